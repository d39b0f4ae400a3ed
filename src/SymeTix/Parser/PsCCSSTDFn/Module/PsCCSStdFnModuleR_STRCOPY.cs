/*
 * Represents the "R_STRCOPY" standard function as a PsCCSStdFnModuleBase subclass holding fourteen
 * string properties. Construct parses a continue block through the base factory, then converts the
 * generic result into this type through the copying constructor. Whenever a module definition is
 * supplied, it is stored before InsertParameterValues runs. Exceptions in constructor bodies and
 * in Construct are reported on the console in red, with the full exception text in black, rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Uses "R_STRCOPY" for both leading base arguments; no other behaviour is added beyond the
    /// base class.
    /// </summary>
    public class PsCCSStdFnModuleR_STRCOPY : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// All slots are strings, including the index, line and field ones, so this class does no
        /// numeric parsing or range checks.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        public string ACTION
        {
            get; set;
        }

        public string EXECUTION
        {
            get; set;
        }

        public string INPUTSTRING
        {
            get; set;
        }

        public string INPUTFILE
        {
            get; set;
        }

        public string IGNORE
        {
            get; set;
        }

        public string LINE_IN_FILE
        {
            get; set;
        }

        /// <summary>
        /// STARTINDEX and STOPINDEX are plain text here; whether they are numbers or in range is
        /// not checked by this class.
        /// </summary>
        public string STARTINDEX
        {
            get; set;
        }

        public string STOPINDEX
        {
            get; set;
        }

        public string FIELDNUMBER
        {
            get; set;
        }

        public string SEPARATOR
        {
            get; set;
        }

        public string OUTPUTSTRING
        {
            get; set;
        }

        public string ERRORFLAG
        {
            get; set;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// A pass-through to the base. The try below cannot catch base constructor failures, since
        /// those happen before the body runs.
        /// </summary>
        public PsCCSStdFnModuleR_STRCOPY( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_STRCOPY", "R_STRCOPY", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCOPY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copies step number, position, activation values, L/B/A parameters and both lists from
        /// the given base object into the new subclass instance.
        /// </summary>
        public PsCCSStdFnModuleR_STRCOPY( PsCCSStdFnModuleBase stdFuncBase ) : base("R_STRCOPY","R_STRCOPY",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                // If this throws, the exception is logged and the caller still gets the instance,
                // with Module_Definition already set.
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCOPY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Builds from a PsCCSStdFnBase via another base overload, with the caller supplying
        /// wiring, parameter values and the definition.
        /// </summary>
        public PsCCSStdFnModuleR_STRCOPY( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_STRCOPY","R_STRCOPY",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCOPY'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Hides the base Construct with new. Any exception from parsing or copying is logged and
        /// turned into a null result. That includes the base factory returning null, because the
        /// copy then dereferences it.
        /// </summary>
        public new static PsCCSStdFnModuleR_STRCOPY Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var StdFnModule = new PsCCSStdFnModuleR_STRCOPY(StdFnModuleBase);

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRCOPY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

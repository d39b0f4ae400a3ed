/*
 * Maps the "R_STRCAT" standard function onto a PsCCSStdFnModuleBase subclass with thirteen string
 * properties: a step and a position slot, ten numbered input strings and one result string.
 * Creation normally goes through Construct. Construct asks the base factory to turn a continue
 * block into a generic module, then wraps it in this type via the copying constructor. The copying
 * constructor and the definition-taking constructor each assign Module_Definition first and then
 * call InsertParameterValues. Errors are printed to the console in red and black instead of being
 * propagated.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Identifies itself to the base as "R_STRCAT" in both name arguments.
    /// </summary>
    public class PsCCSStdFnModuleR_STRCAT : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// Auto-properties without logic; each is null until set from outside this class.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        /// <summary>
        /// ASCIISTRING1 to ASCIISTRING10 are separate properties rather than a collection, so code
        /// that handles them must name each one.
        /// </summary>
        public string ASCIISTRING1
        {
            get; set;
        }

        public string ASCIISTRING2
        {
            get; set;
        }

        public string ASCIISTRING3
        {
            get; set;
        }

        public string ASCIISTRING4
        {
            get; set;
        }

        public string ASCIISTRING5
        {
            get; set;
        }

        public string ASCIISTRING6
        {
            get; set;
        }

        public string ASCIISTRING7
        {
            get; set;
        }

        public string ASCIISTRING8
        {
            get; set;
        }

        public string ASCIISTRING9
        {
            get; set;
        }

        public string ASCIISTRING10
        {
            get; set;
        }

        public string RESULTSTRING
        {
            get; set;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Only forwards to the base. Because the base call precedes the try, a failing base
        /// constructor throws to the caller instead of logging.
        /// </summary>
        public PsCCSStdFnModuleR_STRCAT( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_STRCAT", "R_STRCAT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copies all constructor inputs from an existing base instance, including the wiring and
        /// parameter list references, so this object mirrors it.
        /// </summary>
        public PsCCSStdFnModuleR_STRCAT( PsCCSStdFnModuleBase stdFuncBase ) : base("R_STRCAT","R_STRCAT",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs after Module_Definition is set. If it throws, the message is logged and the
                // constructor still completes normally.
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Alternative path that pairs a PsCCSStdFnBase with explicit lists and a definition
        /// supplied by the caller.
        /// </summary>
        public PsCCSStdFnModuleR_STRCAT( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_STRCAT","R_STRCAT",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRCAT'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Hides the base Construct with new. On a base-factory result of null, the copying
        /// constructor throws while reading StepNum, and this method logs the error and returns
        /// null.
        /// </summary>
        public new static PsCCSStdFnModuleR_STRCAT Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var StdFnModule = new PsCCSStdFnModuleR_STRCAT(StdFnModuleBase);

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRCAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

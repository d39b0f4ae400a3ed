/*
 * Wraps the "R_STROPERATE" standard function in a PsCCSStdFnModuleBase subclass with eight string
 * properties: two input strings, an operator, an input format, an output and an error flag, plus
 * step and position. Construct first runs the base factory over a continue block, then copies the
 * generic module into this type. Module_Definition is set before InsertParameterValues in both
 * non-trivial constructors. Construction errors are logged to the console in red and black instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Both name arguments given to the base are "R_STROPERATE".
    /// </summary>
    public class PsCCSStdFnModuleR_STROPERATE : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// Auto-properties holding raw strings; OPERATOR is not checked against any set of allowed
        /// values in this class.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        public string IN_FORMAT
        {
            get; set;
        }

        public string INPUT_STRING1
        {
            get; set;
        }

        public string OPERATOR
        {
            get; set;
        }

        public string INPUT_STRING2
        {
            get; set;
        }

        public string OUTPUT_STRING
        {
            get; set;
        }

        public string FEHLERFLAG
        {
            get; set;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Straight pass-through to the base; base constructor exceptions surface to the caller
        /// because the try runs only afterwards.
        /// </summary>
        public PsCCSStdFnModuleR_STROPERATE( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_STROPERATE", "R_STROPERATE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STROPERATE'.", ConsoleColor.Red );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }
        }

        /// <summary>
        /// Copies step number, position, activation settings, L/B/A parameters and both lists from
        /// the source module, so the new object matches it.
        /// </summary>
        public PsCCSStdFnModuleR_STROPERATE( PsCCSStdFnModuleBase stdFuncBase ) : base("R_STROPERATE","R_STROPERATE",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                // If this throws, the log shows the reason and the caller still receives the
                // object, with its definition already assigned.
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STROPERATE'.", ConsoleColor.Red );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }
        }

        /// <summary>
        /// Builds from a PsCCSStdFnBase through another base overload, with the caller providing
        /// the module definition.
        /// </summary>
        public PsCCSStdFnModuleR_STROPERATE( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_STROPERATE","R_STROPERATE",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STROPERATE'.", ConsoleColor.Red );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }
        }

        /// <summary>
        /// Hides the base Construct with new. Returns the typed module on success, or null after
        /// logging if the base factory or the copying constructor throws; a null from the base
        /// factory ends this way too.
        /// </summary>
        public new static PsCCSStdFnModuleR_STROPERATE Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct( psccsContinueBlock );

                var StdFnModule = new PsCCSStdFnModuleR_STROPERATE( StdFnModuleBase );

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STROPERATE'.", ConsoleColor.Red );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

/*
 * Gives the "R_STRFORMAT" standard function a dedicated PsCCSStdFnModuleBase subclass with ten
 * string properties covering input, format, length, fill and output slots. The static Construct
 * has the base factory parse a continue block, then copies the generic module into this type. The
 * copying constructor and the definition-taking constructor both set Module_Definition before
 * calling InsertParameterValues. Failures go to the console as a red line and a black reason line,
 * not as exceptions.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Passes "R_STRFORMAT" twice to the base constructor as its two name arguments.
    /// </summary>
    public class PsCCSStdFnModuleR_STRFORMAT : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// String auto-properties with no validation; OUT_LEN and OUT_NACHKOMMA are stored as text,
        /// not as numbers.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        public string INPUT_STRING
        {
            get; set;
        }

        public string IN_FORMAT
        {
            get; set;
        }

        public string OUT_LEN
        {
            get; set;
        }

        public string OUT_NACHKOMMA
        {
            get; set;
        }

        public string OUT_NULLFUELL
        {
            get; set;
        }

        public string OUT_FORMAT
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
        /// Forwards its arguments to the base. An error in the base constructor is not logged here,
        /// because it occurs before this try.
        /// </summary>
        public PsCCSStdFnModuleR_STRFORMAT( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_STRFORMAT", "R_STRFORMAT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRFORMAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Turns a generic base module into this subclass by copying its step, position, activation
        /// data, L/B/A parameters and lists.
        /// </summary>
        public PsCCSStdFnModuleR_STRFORMAT( PsCCSStdFnModuleBase stdFuncBase ) : base("R_STRFORMAT","R_STRFORMAT",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Called after the definition is assigned. A failure is logged and does not stop
                // the object from being returned to the caller.
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRFORMAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Overload for callers that hold a PsCCSStdFnBase plus separate lists and a module
        /// definition.
        /// </summary>
        public PsCCSStdFnModuleR_STRFORMAT( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_STRFORMAT","R_STRFORMAT",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_STRFORMAT'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Hides the base factory with new. A null from the base factory makes the copying
        /// constructor throw, so this method logs the error and returns null; any other exception
        /// ends the same way.
        /// </summary>
        public new static PsCCSStdFnModuleR_STRFORMAT Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var StdFnModule = new PsCCSStdFnModuleR_STRFORMAT(StdFnModuleBase);

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRFORMAT'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

/*
 * Binds the "R_SEEDKEY" standard function to a subclass of PsCCSStdFnModuleBase that carries
 * fourteen string properties. The static Construct first lets the base factory parse a continue
 * block into a generic module. It then copies that module into this type with the single-argument
 * constructor. Both non-trivial constructors set Module_Definition and only afterwards call
 * InsertParameterValues. Any exception in those bodies or in Construct is logged to the console in
 * red and black instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Both name arguments to the base are "R_SEEDKEY"; the subclass adds no fields of its own
    /// beyond the properties below.
    /// </summary>
    public class PsCCSStdFnModuleR_SEEDKEY : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// Fourteen string auto-properties, null by default; they hold text only, and nothing here
        /// converts or checks their values.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        public string MULTIFUNK
        {
            get; set;
        }

        public string S_K_MODUS
        {
            get; set;
        }

        public string PARA_1
        {
            get; set;
        }

        public string PARA_2
        {
            get; set;
        }

        public string PARA_3
        {
            get; set;
        }

        public string PARA_4
        {
            get; set;
        }

        public string SEED
        {
            get; set;
        }

        public string R_ERGEBNIS
        {
            get; set;
        }

        public string ERRORSTRING
        {
            get; set;
        }

        public string ERRORFLAG
        {
            get; set;
        }

        public string SK_MODE
        {
            get; set;
        }

        public string SK_NUM_OF_OP
        {
            get; set;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Everything is handed to the base constructor. An exception there propagates to the
        /// caller, because the try block below starts only after the base call has finished.
        /// </summary>
        public PsCCSStdFnModuleR_SEEDKEY( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_SEEDKEY", "R_SEEDKEY", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_SEEDKEY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Rebuilds a generic base module as this subclass by copying its step number, position,
        /// activation settings, L/B/A parameters, and the wiring and parameter lists.
        /// </summary>
        public PsCCSStdFnModuleR_SEEDKEY( PsCCSStdFnModuleBase stdFuncBase ) : base("R_SEEDKEY","R_SEEDKEY",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is copied before InsertParameterValues runs, keeping the same
                // order as the other constructor.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                // A failure only logs here, so the partly initialised object still reaches whoever
                // called new.
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_SEEDKEY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Gets the function data as one PsCCSStdFnBase, which goes to a different base overload,
        /// and gets the module definition as a separate argument.
        /// </summary>
        public PsCCSStdFnModuleR_SEEDKEY( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_SEEDKEY","R_SEEDKEY",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_SEEDKEY'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Declared with new to hide the base factory of the same name. Returns null after logging
        /// when either the base factory or the copying constructor throws. A null result from the
        /// base factory also ends there, because the copy dereferences it.
        /// </summary>
        public new static PsCCSStdFnModuleR_SEEDKEY Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var StdFnModule = new PsCCSStdFnModuleR_SEEDKEY(StdFnModuleBase);

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_SEEDKEY'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

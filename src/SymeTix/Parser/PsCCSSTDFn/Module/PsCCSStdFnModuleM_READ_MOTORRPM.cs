/*
 * Builds the M_READ_MOTORRPM step object, a subclass of PsCCSStdFnModuleBase, in one of three
 * ways: from loose step values, by copying an already built base module, or from a PsCCSStdFnBase
 * plus wiring, parameter values and a module definition. The static Construct is the path from a
 * PsCCSContinueBlock. The base class first turns the block into a generic module, then the copy
 * constructor re-wraps it under this function's name and runs InsertParameterValues. Each
 * constructor body and Construct catch their own exceptions and write a red failure line and a
 * reason line to the console instead of rethrowing.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// The function name goes to the base twice, as its two leading arguments; this class adds only
    /// the properties below.
    /// </summary>
    public class PsCCSStdFnModuleM_READ_MOTORRPM : PsCCSStdFnModuleBase
    {
        #region  Member Properties

         /// <summary>
         /// Plain string slots with no checks. No code in this class writes them, so they hold null
         /// unless something outside this class sets them.
         /// </summary>
         public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
         public string AXIS_ID { get; set; }
         public string TIMEOUT { get; set; }
         public string DEVICE_OUTPUT { get; set; }
         public string R_MESSWERT { get; set; }
         public string DIMENSION { get; set; }

       #endregion

        #region  Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleM_READ_MOTORRPM"/> class.
        /// </summary>
        public PsCCSStdFnModuleM_READ_MOTORRPM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                               PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_READ_MOTORRPM", "M_READ_MOTORRPM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The try body is empty, so this constructor only forwards its arguments to the base.
            // Unlike the other two, it leaves Module_Definition unset and never calls
            // InsertParameterValues. An exception from the base constructor is thrown before this
            // try and goes straight to the caller.
            try
            {
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_MOTORRPM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// Takes step number, position, activation strings, the L, B and A parameters, the
        /// activation enum and both lists from stdFuncBase. A null stdFuncBase throws while these
        /// arguments are evaluated, which is outside the try below.
        /// </summary>
        public PsCCSStdFnModuleM_READ_MOTORRPM(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_READ_MOTORRPM", "M_READ_MOTORRPM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is copied before InsertParameterValues runs, so that call works
                // on an object that already carries the source module's definition.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                // A failure here is only logged. The partly built object is still handed back, and
                // Construct then returns it rather than null.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_MOTORRPM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// For a caller that already holds a PsCCSStdFnBase. Wiring and parameter values come from
        /// the arguments, and the definition comes from module_Definition rather than from a source
        /// module.
        /// </summary>
        public PsCCSStdFnModuleM_READ_MOTORRPM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_READ_MOTORRPM", "M_READ_MOTORRPM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the copy constructor: definition first, then parameter insertion.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_MOTORRPM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        #endregion

        #region  Construct

        /// <summary>
        /// Constructs the specified psccsContinueBlock.
        /// </summary>
        /// <param name="psccsContinueBlock">The psccsContinueBlock.</param>
        /// <param name="objParm">The object parm.</param>
        /// <returns>PsCCSStdFnModuleM_READ_MOTORRPM.</returns>
        public static PsCCSStdFnModuleM_READ_MOTORRPM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class turns the block into a generic module. If that yields null, the
                // copy constructor throws on stdFuncBase.StepNum, and the catch below logs the
                // error and returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Re-wraps the generic module so it carries this function's name and has its
                // parameter values inserted.
                PsCCSStdFnModuleM_READ_MOTORRPM retModule = new PsCCSStdFnModuleM_READ_MOTORRPM(stdFuncBase);

                return retModule;
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_MOTORRPM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }

            // Reached only after an exception has been logged.
            return null;
        }

        #endregion
    }
}

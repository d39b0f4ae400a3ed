/*
 * Holds the E_VI_PSLOCK standard function as a parsed module, with step number, position,
 * activation data, wiring and parameter values kept in the base class and its own input, output
 * and local parameters kept as properties. The static Construct factory builds a generic
 * PsCCSStdFnModuleBase from a continue block and passes it to the copy constructor. That
 * constructor takes over the base fields and the module definition, then calls
 * InsertParameterValues. The constructors and the factory catch their own exceptions and report
 * each one as two console lines: a red headline, then a black line with the exception text.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Every base constructor call below passes "E_VI_PSLOCK" as both leading name arguments, so
    /// each construction path labels the object the same way.
    /// </summary>
    public class PsCCSStdFnModuleE_VI_PSLOCK : PsCCSStdFnModuleBase
    {
        #region :: Interface Parameter Definition of 'E_VI_PSLOCK' Standard Function

        #region :: User-I/F - Input-Parameter
        /// <summary>
        /// These auto-properties have no initializer, so the strings start as null and the two enum
        /// properties start at their zero value until something assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }
        #endregion
        #region :: User-I/F - Output-Parameter
        /// <summary>
        /// PS_LOCK and PS_MODE are typed with PsCommon enums, unlike the string inputs above.
        /// </summary>
        public PsCommon.Enum.ePS_LOCK PS_LOCK { get; set; }
        #endregion
        #region :: Local-Variable
        public PsCommon.Enum.ePS_MODE PS_MODE { get; set; }
        #endregion

        #endregion

        #region :: Constructor


        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VI_PSLOCK(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_VI_PSLOCK", "E_VI_PSLOCK", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_PSLOCK'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VI_PSLOCK(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_VI_PSLOCK", "E_VI_PSLOCK", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base initializer has already read StepNum, Position, the activation and L/B/A
            // values, the wiring list and the parameter list from stdFuncBase. If stdFuncBase is
            // null, that read throws before this try is entered, so the exception reaches the
            // caller instead of being logged here.
            try
            {
                // Module_Definition is not among the base constructor arguments, so it is carried
                // over separately.
                Module_Definition = stdFuncBase.Module_Definition;

                // Called only after Module_Definition is assigned, so anything it reads from this
                // instance sees the copied definition.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Exceptions from either step are logged and swallowed, and the constructor still
                // returns an instance, so Construct hands back a non-null object even then.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_PSLOCK'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // ex.ToString() carries the exception type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VI_PSLOCK(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_VI_PSLOCK", "E_VI_PSLOCK", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Here the base receives a PsCCSStdFnBase plus separate wiring and parameter lists,
            // and the module definition arrives as its own argument rather than from a module
            // object.
            try
            {
                Module_Definition = module_Definition;

                // Kept after the assignment above for the same ordering reason as in the copy
                // constructor.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_PSLOCK'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Construct Function
        /// </summary>
        public static PsCCSStdFnModuleE_VI_PSLOCK Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_VI_PSLOCK retStdFuncE_VI_PSLOCK = null;

            try
            {
                // The generic base factory turns the continue block into a module object, and its
                // result feeds the copy constructor on the next line.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // If the base factory returned null, the copy constructor's initializer throws a
                // NullReferenceException on stdFuncBase.StepNum, which the catch below logs before
                // the method falls through to return null.
                retStdFuncE_VI_PSLOCK = new PsCCSStdFnModuleE_VI_PSLOCK(stdFuncBase);

                return retStdFuncE_VI_PSLOCK;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_PSLOCK'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // Reached only after an exception lands in the catch above, so callers must check the
            // result for null.
            return null;
        }
        #endregion
    }
}

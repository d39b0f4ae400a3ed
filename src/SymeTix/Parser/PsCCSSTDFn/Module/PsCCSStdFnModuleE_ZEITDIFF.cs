/*
 * Wraps the E_ZEITDIFF standard function as a module object, with three string inputs and one
 * string output. Construct builds a generic module from a continue block, then rebuilds it as this
 * type through the copy constructor. That constructor copies the base fields and
 * Module_Definition, then calls InsertParameterValues. The constructors and the factory report any
 * caught exception as a red console headline followed by the exception text in black.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// All three constructors give the base "E_ZEITDIFF" as both leading name arguments.
    /// </summary>
    public class PsCCSStdFnModuleE_ZEITDIFF : PsCCSStdFnModuleBase
    {
        #region :: Interface Parameter Definition of 'E_ZEITDIFF' Standard Function

        #region :: User-I/F - Input-Parameter
        /// <summary>
        /// These string properties have no initializer, so each is null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string MODUS { get; set; }
        #endregion
        #region :: User-I/F - Output-Parameter
        /// <summary>
        /// ERGEBNIS is the only output parameter. This class has no local-variable properties.
        /// </summary>
        public string ERGEBNIS { get; set; }
        #endregion
        #region :: Local-Variable
        #endregion

        #endregion

        #region :: Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_ZEITDIFF(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_ZEITDIFF", "E_ZEITDIFF", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ZEITDIFF'.",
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
        public PsCCSStdFnModuleE_ZEITDIFF(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_ZEITDIFF", "E_ZEITDIFF", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is dereferenced in the base initializer, which runs before this try, so
            // a null argument escapes to the caller.
            try
            {
                // Copied separately because the module definition is not passed through the base
                // constructor.
                Module_Definition = stdFuncBase.Module_Definition;

                // Runs once the definition is set on this instance.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the constructor still yields an
                // object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ZEITDIFF'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // ex.ToString() adds the exception type and stack trace to the message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_ZEITDIFF(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_ZEITDIFF", "E_ZEITDIFF", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Here the module definition is an explicit argument, and the base is built from a
            // PsCCSStdFnBase and the two lists.
            try
            {
                Module_Definition = module_Definition;

                // Follows the assignment, as in the copy constructor.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ZEITDIFF'.",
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
        public static PsCCSStdFnModuleE_ZEITDIFF Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_ZEITDIFF retStdFuncE_ZEITDIFF = null;

            try
            {
                // Creates the generic module from the continue block, which supplies all base
                // values for the next step.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // A null stdFuncBase throws in the copy constructor's initializer, and the catch
                // below logs it so the method returns null.
                retStdFuncE_ZEITDIFF = new PsCCSStdFnModuleE_ZEITDIFF(stdFuncBase);

                // Returned even if the copy constructor logged a failure internally, because it
                // does not rethrow.
                return retStdFuncE_ZEITDIFF;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ZEITDIFF'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // A null return always means an exception was caught and logged above.
            return null;
        }
        #endregion
    }
}

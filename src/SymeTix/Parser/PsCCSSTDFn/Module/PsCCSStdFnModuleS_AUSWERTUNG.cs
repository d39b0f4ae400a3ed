/*
 * Builds the standard function "S_AUSWERTUNG" on top of PsCCSStdFnModuleBase and adds no members
 * of its own. The static Construct turns a PsCCSContinueBlock into a generic base module, then
 * passes it to the copy constructor. That constructor re-runs the base constructor under this
 * name, copies the module definition and calls InsertParameterValues. The other two constructors
 * take the step data as loose values, or as a PsCCSStdFnBase with separate wiring and parameter
 * lists. Errors are printed to the console rather than rethrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleS_AUSWERTUNG : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Takes the step values one by one and leaves Module_Definition unset; unlike the other
        /// two constructors it does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleS_AUSWERTUNG(
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue
            ) : base("S_AUSWERTUNG", "S_AUSWERTUNG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Exceptions raised by the base constructor call are outside this block and reach the
            // caller; only the body is guarded.
            try
            {}
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Reads every base argument from an existing module. A null stdFuncBase throws
        /// NullReferenceException while these arguments are evaluated, before the try block, so the
        /// caller sees it.
        /// </summary>
        public PsCCSStdFnModuleS_AUSWERTUNG(
                PsCCSStdFnModuleBase stdFuncBase
            ) : base("S_AUSWERTUNG", "S_AUSWERTUNG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The base call receives no module definition, so it is copied across here, before
                // InsertParameterValues is called.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the caller still gets an instance whose
                // definition or parameter values may be only partly set.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Uses the shared fields of a PsCCSStdFnBase but takes the wiring, parameter values and
        /// module definition from the caller.
        /// </summary>
        public PsCCSStdFnModuleS_AUSWERTUNG(
                PsCCSStdFnBase stdFuncBase,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue,
                MacroModuleSkel.PsCCSSkelModuleDef module_Definition
            ) : base("S_AUSWERTUNG", "S_AUSWERTUNG", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Returns the finished module, or null if building it throws.
        /// </summary>
        public static PsCCSStdFnModuleS_AUSWERTUNG Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // If this yields null, the next line throws while reading stdFuncBase.StepNum. The
                // catch below logs that, and the method returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleS_AUSWERTUNG ccsFnModule = new PsCCSStdFnModuleS_AUSWERTUNG(stdFuncBase);

                return ccsFnModule;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                // The exception's ToString output, which includes the stack trace, follows the red
                // headline.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }

            // Only reached after an exception, so callers must test the result for null.
            return null;
        }
    }
}

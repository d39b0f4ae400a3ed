/*
 * Represents the standard function "S_PFK" as a PsCCSStdFnModuleBase subclass with no added
 * members. Construct converts a PsCCSContinueBlock into a plain base module, then rebuilds it
 * through the copy constructor under the "S_PFK" name. Along the way Module_Definition is copied
 * and InsertParameterValues is called. The remaining constructors take loose step values, or a
 * PsCCSStdFnBase with separate wiring, parameter list and definition. Each failure path writes a
 * red headline and the exception text to the console, and none rethrows.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleS_PFK : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Forwards loose values only; no definition is assigned and InsertParameterValues is not
        /// called.
        /// </summary>
        public PsCCSStdFnModuleS_PFK(
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue
            ) : base("S_PFK", "S_PFK", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The base constructor call lies outside this try, so its exceptions are not logged
            // here and reach the caller.
            try
            {}
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_PFK'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Takes all base arguments from an existing module. A null stdFuncBase throws during
        /// argument evaluation, outside the try.
        /// </summary>
        public PsCCSStdFnModuleS_PFK(
                PsCCSStdFnModuleBase stdFuncBase
            ) : base("S_PFK", "S_PFK", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is not handed to the base constructor, so it is copied here
                // before InsertParameterValues.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // No rethrow, so the new object is still returned even if the parameter values
                // were not fully inserted.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_PFK'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Takes the wiring, parameter values and module definition from the caller instead of from
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleS_PFK(
                PsCCSStdFnBase stdFuncBase,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue,
                MacroModuleSkel.PsCCSSkelModuleDef module_Definition
            ) : base("S_PFK", "S_PFK", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_PFK'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Returns the built S_PFK module, or null when any step throws.
        /// </summary>
        public static PsCCSStdFnModuleS_PFK Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // If this returns null, the next line throws while reading stdFuncBase.StepNum,
                // and the catch below turns that into a null result.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleS_PFK ccsFnModule = new PsCCSStdFnModuleS_PFK(stdFuncBase);

                return ccsFnModule;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_PFK'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                // Writes the exception's ToString output, with stack trace, below the headline.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }

            // Only reached on failure; callers must check for null.
            return null;
        }
    }
}

/*
 * Wraps the NVH_CONTROL standard function macro as a subclass of PsCCSStdFnMacroMsBase that adds
 * no state or behavior. Both constructors forward to a base constructor and pass "NVH_CONTROL" as
 * both of the base's leading name arguments. The static Construct is the entry point used during
 * parsing. The base class reads the continue block into a generic macro, and the wrapping
 * constructor then turns that macro into an NVH_CONTROL instance. Exceptions on that path are
 * logged to the console at error level and yield null.
 */
using System;

using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    // ========================================================================
    // ========================================================================
    // ========================================================================
    /// <summary>
    /// "NVH_CONTROL"에 대한 'std function macro' class 입니다.
    /// </summary>
    public class PsCCSStdFnMacroNVH_CONTROL : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards every argument unchanged to the base constructor, which stores and checks them;
        /// the only value added here is the function name.
        /// </summary>
        public PsCCSStdFnMacroNVH_CONTROL(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
        : base("NVH_CONTROL", "NVH_CONTROL", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base(...) initializer runs first, so an exception it raises bypasses this try
            // and reaches the caller.
            try
            {
                
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'NVH_CONTROL'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        /// <summary>
        /// Re-types a base-parsed macro as NVH_CONTROL; what is copied from stdFuncMsBase is
        /// decided in the base constructor.
        /// </summary>
        public PsCCSStdFnMacroNVH_CONTROL(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("NVH_CONTROL", "NVH_CONTROL", stdFuncMsBase)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'NVH_CONTROL'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        public static PsCCSStdFnMacroNVH_CONTROL Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The whole continue block is parsed by the base class.
                PsCCSStdFnMacroMsBase psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Either this call or the one above may throw, and both are handled by the catch
                // below.
                PsCCSStdFnMacroNVH_CONTROL psccsStdFnMacroNVH_CONTROL = new PsCCSStdFnMacroNVH_CONTROL(psccsStdFnMacroMsBase);

                return psccsStdFnMacroNVH_CONTROL;
            }
            catch (Exception ex)
            {
                // Writes a red headline at error level, then a second line holding the exception's
                // full ToString text.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'NVH_CONTROL'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);

                // A null return is the only failure signal, so callers must test for it.
                return null;
            }
        }
    }
}

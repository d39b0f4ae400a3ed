/*
 * Wraps the GETDATA_STDCSV standard function macro as a subclass of PsCCSStdFnMacroMsBase that
 * adds no state or logic. Both constructors only forward to a base constructor and pass
 * "GETDATA_STDCSV" as both of the base's leading name arguments. The static Construct is the
 * parsing entry point. The base class builds a generic macro from the continue block, and the
 * wrapping constructor gives that macro this concrete type. Any exception raised on that path is
 * logged to the console at error level and becomes a null return.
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
    /// "GETDATA_STDCSV"에 대한 'std function macro' class 입니다.
    /// </summary>
    public class PsCCSStdFnMacroGETDATA_STDCSV : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Fixes the function name and passes every argument unchanged to the base constructor,
        /// which owns how they are stored and checked.
        /// </summary>
        public PsCCSStdFnMacroGETDATA_STDCSV(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
        : base("GETDATA_STDCSV", "GETDATA_STDCSV", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Exceptions from the base(...) initializer occur before this try starts and so
            // propagate to the caller.
            try
            {
                
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'GETDATA_STDCSV'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        /// <summary>
        /// Used by Construct to give a base-parsed macro this concrete type; which members carry
        /// over is decided by the base constructor.
        /// </summary>
        public PsCCSStdFnMacroGETDATA_STDCSV(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("GETDATA_STDCSV", "GETDATA_STDCSV", stdFuncMsBase)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'GETDATA_STDCSV'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        public static PsCCSStdFnMacroGETDATA_STDCSV Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // No parsing specific to GETDATA_STDCSV happens here; the base class reads the
                // whole continue block.
                PsCCSStdFnMacroMsBase psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // If this call or the one above throws, control moves to the catch below.
                PsCCSStdFnMacroGETDATA_STDCSV psccsStdFnMacroGETDATA_STDCSV = new PsCCSStdFnMacroGETDATA_STDCSV(psccsStdFnMacroMsBase);

                return psccsStdFnMacroGETDATA_STDCSV;
            }
            catch (Exception ex)
            {
                // Logs a red error headline, then a second line with the exception's full ToString
                // text, stack trace included.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'GETDATA_STDCSV'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);

                // Returning null here means the caller sees a failed parse only as a null result.
                return null;
            }
        }
    }
}

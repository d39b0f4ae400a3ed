/*
 * Wraps the COMBLOCK1 standard function macro as a subclass of PsCCSStdFnMacroMsBase. It also
 * carries an enum that names positions in the function's parameter list. Each constructor forwards
 * to a base constructor and passes "COMBLOCK1" as both of the base's leading name arguments. The
 * static Construct lets the base class parse a continue block into a generic macro, then re-wraps
 * it as this type. Errors in Construct are logged to the console and returned as null.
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
    /// "COMBLOCK"에 대한 'std function macro' class 입니다.
    /// </summary>
    public class PsCCSStdFnMacroCOMBLOCK1 : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// All arguments go straight to the base constructor, which stores and checks them; only
        /// the name "COMBLOCK1" is supplied here.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK1(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
        : base("COMBLOCK1", "COMBLOCK1", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                // The console text names 'COMBLOCK', not 'COMBLOCK1', so a log search for
                // COMBLOCK1 will not match these lines.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'COMBLOCK'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        /// <summary>
        /// Re-types a macro already built by the base parser; the base constructor decides what is
        /// taken over from stdFuncMsBase.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK1(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("COMBLOCK1", "COMBLOCK1", stdFuncMsBase)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'COMBLOCK'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
            }
        }

        public static PsCCSStdFnMacroCOMBLOCK1 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Parsing of the continue block is done entirely in the base class.
                PsCCSStdFnMacroMsBase psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // An exception from either call, including one from a base constructor, is caught
                // below.
                PsCCSStdFnMacroCOMBLOCK1 psccsStdFnMacroCOMBLOCK1 = new PsCCSStdFnMacroCOMBLOCK1(psccsStdFnMacroMsBase);

                return psccsStdFnMacroCOMBLOCK1;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to construct the standard function 'COMBLOCK'."), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CM_DEF_DEBUG_LOG_ERROR);

                // A failed parse returns null and is not rethrown, so callers must test the
                // result.
                return null;
            }
        }

        /// <summary>
        /// Names parameter positions by number, for example (int)FuncParms.FLAG_LC is 3.
        /// </summary>
        public enum FuncParms
        {
            /// <summary>
            /// The values are set explicitly, so adding a member between these two does not shift
            /// FLAG_LC.
            /// </summary>
            DATA = 0,

            /// <summary>
            /// Positions 1 and 2 have no name in this enum.
            /// </summary>
            FLAG_LC = 3
        }
    }
}

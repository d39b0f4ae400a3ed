/*
 * Defines the KONSTDEF standard function as a PsCCSStdFnMacroMsBase subclass with no state of its
 * own. It passes two different strings to the base, "KONSTDEF" first and "CONSTDEF" second, and
 * its log messages use the second. Construct lets the base class parse a continue block, then
 * rewraps the result as KONSTDEF through the single-argument constructor.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroKONSTDEF : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards all parsed values unchanged to the base, after the two differing name strings.
        /// </summary>
        public PsCCSStdFnMacroKONSTDEF(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsMP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            : base("KONSTDEF", "CONSTDEF", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue) //Base class constructor.
        {
            // This try only guards the constructor body; exceptions from the base initializer
            // reach the caller.
            try
            {
            }
            catch (System.Exception e)
            {
                // Prints a red headline and a black line with e.ToString() at PsPrintLog1, then
                // lets construction finish.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONSTDEF'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Used by Construct; the same pair of names is passed here as in the long constructor.
        /// </summary>
        public PsCCSStdFnMacroKONSTDEF(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("KONSTDEF", "CONSTDEF", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONSTDEF'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Returns null after logging when the base parse or the wrapping constructor throws, so
        /// callers must test for null.
        /// </summary>
        public static PsCCSStdFnMacroKONSTDEF Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                PsCCSStdFnMacroKONSTDEF retMacro = new PsCCSStdFnMacroKONSTDEF(stdFuncMsBase);
                return retMacro;
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONSTDEF'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
            return null;
        }
    }
}

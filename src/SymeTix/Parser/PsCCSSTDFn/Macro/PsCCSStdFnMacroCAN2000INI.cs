/*
 * Supplies the CAN2000INI standard function as a subclass of PsCCSStdFnMacroMsBase that holds no
 * state beyond the base. Construct lets the base class parse a continue block into a generic
 * instance. It then feeds that instance to the one-argument constructor to obtain a CAN2000INI.
 * The long constructor receives all parsed values directly. Both constructors pass "CAN2000INI" as
 * both names to the base.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCAN2000INI : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Arguments are passed on in the order they arrive, after the two name strings, so a
        /// change to the base signature means changing this call too.
        /// </summary>
        public PsCCSStdFnMacroCAN2000INI(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsMP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            : base("CAN2000INI", "CAN2000INI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base initializer is outside this try block, so its exceptions go to the caller.
            try
            {
            }
            catch (System.Exception e)
            {
                // Logs at PsPrintLog1 as a red headline and a black line holding the whole
                // exception text; the exception is swallowed.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        public PsCCSStdFnMacroCAN2000INI(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("CAN2000INI", "CAN2000INI", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Returns the new macro, or null after logging when either the base parse or the
        /// constructor throws.
        /// </summary>
        public static PsCCSStdFnMacroCAN2000INI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // The generic base instance is passed on as one argument rather than field by
                // field.
                PsCCSStdFnMacroCAN2000INI retMacro = new PsCCSStdFnMacroCAN2000INI(stdFuncMsBase);
                return retMacro;
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
            return null;
        }
    }
}

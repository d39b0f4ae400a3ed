/*
 * Wraps the BITOP standard function in a subclass of PsCCSStdFnMacroMsBase with no fields or
 * overrides of its own. Construct asks the base class to parse a continue block into a generic
 * instance. It then passes that instance to the second constructor so the result carries this
 * type. The first constructor takes every parsed value directly. Either way the base receives
 * "BITOP" as both name arguments.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroBITOP : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Passes all arguments through to the base in the order they arrive, preceded by the two
        /// name strings.
        /// </summary>
        public PsCCSStdFnMacroBITOP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsMP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            : base("BITOP", "BITOP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Only code inside this try body is covered; a failure in the base initializer
            // propagates out of the constructor.
            try
            {
            }
            catch (System.Exception e)
            {
                // Failures are printed to the console at log level PsPrintLog1, red for the
                // headline and black for the full exception text.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BITOP'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        public PsCCSStdFnMacroBITOP(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BITOP", "BITOP", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BITOP'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Yields the new macro, or null after logging any exception, including one from
        /// PsCCSStdFnMacroMsBase.Construct.
        /// </summary>
        public static PsCCSStdFnMacroBITOP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // The generic base instance is handed as a single argument to the base constructor
                // together with the name, which gives the result the BITOP type.
                PsCCSStdFnMacroBITOP retMacro = new PsCCSStdFnMacroBITOP(stdFuncMsBase);
                return retMacro;
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BITOP'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
            return null;
        }
    }
}

/*
 * Represents the BREAK standard function by subclassing PsCCSStdFnMacroMsBase without adding
 * fields or behaviour. The static Construct delegates parsing of a continue block to the base
 * class. It then rewraps the generic result as BREAK via the one-argument constructor. The long
 * constructor builds directly from parsed values. In both paths the base gets "BREAK" for both
 * name arguments.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroBREAK : PsCCSStdFnMacroMsBase
    {
        public PsCCSStdFnMacroBREAK(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsMP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            : base("BREAK", "BREAK", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue) //Base class constructor.
        {
            // The base call completes before this body starts, so exceptions thrown by the base
            // constructor are not caught by this try.
            try
            {
            }
            catch (System.Exception e)
            {
                // Errors go to the console at PsPrintLog1 as a red summary, then a black line with
                // the exception and stack trace; the object is still created.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BREAK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Lets Construct turn an already built base instance into a BREAK.
        /// </summary>
        public PsCCSStdFnMacroBREAK(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BREAK", "BREAK", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BREAK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// The result is null whenever building fails, so each caller must guard against null.
        /// </summary>
        public static PsCCSStdFnMacroBREAK Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                PsCCSStdFnMacroBREAK retMacro = new PsCCSStdFnMacroBREAK(stdFuncMsBase);
                return retMacro;
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BREAK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
            // Only reached after the catch has logged the failure.
            return null;
        }
    }
}

/*
 * Declares CANBLOCK as a PsCCSStdFnMacroMsBase subclass whose behaviour all lives in the base
 * class. The usual route is Construct. There, the base class parses a continue block and the
 * result is rewrapped as CANBLOCK through the single-argument constructor. The long constructor
 * serves callers that pass every field themselves. The base receives "CANBLOCK" in both name
 * positions from either constructor.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCANBLOCK : PsCCSStdFnMacroMsBase
    {
        public PsCCSStdFnMacroCANBLOCK(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsMP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsSerialArray arstdSerialParmsP, SymeTix.Parser.PsCCSSTDFn.Parameters.PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            : base("CANBLOCK", "CANBLOCK", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Base construction finishes before this block is entered, so any exception from the
            // base initializer bypasses this try.
            try
            {
            }
            catch (System.Exception e)
            {
                // A red headline and then a black reason line with e.ToString() go to the console
                // at PsPrintLog1; the constructor returns normally afterwards.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CANBLOCK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Used by Construct to give a base instance built from a continue block the CANBLOCK type.
        /// </summary>
        public PsCCSStdFnMacroCANBLOCK(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("CANBLOCK", "CANBLOCK", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CANBLOCK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
        }

        /// <summary>
        /// Never propagates an exception; on failure it logs and yields null.
        /// </summary>
        public static PsCCSStdFnMacroCANBLOCK Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The continue block is read only here, by the base class; this type adds nothing
                // to the parse.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                PsCCSStdFnMacroCANBLOCK retMacro = new PsCCSStdFnMacroCANBLOCK(stdFuncMsBase);
                return retMacro;
            }
            catch (System.Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CANBLOCK'.",
                    System.ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    System.ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsPrintLog1);
            }
            return null;
        }
    }
}

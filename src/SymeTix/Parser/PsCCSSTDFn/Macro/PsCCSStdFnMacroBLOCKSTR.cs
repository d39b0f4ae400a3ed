/*
 * Represents the BLOCKSTR macro as a PsCCSStdFnMacroMsBase subclass whose only addition is the
 * fixed name "BLOCKSTR" given to the base. It can be created directly from step data through the
 * long constructor. It can also be created from a PsCCSContinueBlock through the static Construct,
 * which first creates a generic base object from the block and then wraps it under this name. Any
 * exception in Construct is logged to the console and the method returns null.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    using System;
    using System.Collections.Generic;

    using PsCpUtility;

    using SymeTix.Parser.PsCCSSTDFn.Parameters;

    using PsCommon;
    using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

    /// <summary>
    /// PsCCSStdFnMacroBLOCKSTR 
    /// </summary>
    public class PsCCSStdFnMacroBLOCKSTR : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards all step data unchanged and in order to the base constructor, supplying
        /// "BLOCKSTR" as both of the two name arguments; any validation of these values happens in
        /// the base.
        /// </summary>
        public PsCCSStdFnMacroBLOCKSTR(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("BLOCKSTR"
                 , "BLOCKSTR"
                 , nStepNum
                 , nPosition
                 , strParmActivate
                 , strParm_L
                 , strParm_B
                 , strParm_A
                 , eParmActivate
                 , lstWiring
                 , strM0
                 , arstdSerialParmsMP
                 , arstdSerialParmsP
                 , arstdPairedParmsMinMax
                 , eUnit
                 , strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKSTR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                
            }
        }

        /// <summary>
        /// Creates a BLOCKSTR object from an already built base instance; the base constructor
        /// decides how its contents are taken over.
        /// </summary>
        public PsCCSStdFnMacroBLOCKSTR(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BLOCKSTR"
                 , "BLOCKSTR"
                 , stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKSTR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);

            }
        }

        /// <summary>
        /// Gives null on failure rather than propagating the exception, so callers must test for
        /// null.
        /// </summary>
        public static PsCCSStdFnMacroBLOCKSTR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The generic base object is produced from the block before the BLOCKSTR name
                // exists on it, and the next line supplies that name.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                PsCCSStdFnMacroBLOCKSTR stdFunc = new PsCCSStdFnMacroBLOCKSTR(stdFuncMsBase);

                return stdFunc;
            }
            catch (Exception e)
            {
                // Logs a red header and then a black line with e.ToString(), which carries the
                // exception type, message and stack trace, both at level Log_L2.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKSTR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
            }

            // Only reached when the try block threw, since a successful build returns from inside
            // it.
            return null;
        }
    }
}

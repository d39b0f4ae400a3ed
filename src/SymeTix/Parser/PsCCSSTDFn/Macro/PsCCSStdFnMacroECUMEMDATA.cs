/*
 * Represents the ECUMEMDATA macro as a PsCCSStdFnMacroMsBase subclass with no state or logic of
 * its own beyond the name "ECUMEMDATA" handed to the base. Callers create it either from explicit
 * step data through the long constructor or from a PsCCSContinueBlock through the static
 * Construct. Construct first builds a generic base object from the block and then rebinds it under
 * the ECUMEMDATA name. Any exception there is logged to the console, and Construct returns null.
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
    /// PsCCSStdFnMacroECUMEMDATA 
    /// </summary>
    public class PsCCSStdFnMacroECUMEMDATA : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards all arguments unchanged and in the same order to the base constructor,
        /// supplying "ECUMEMDATA" for both name arguments, so the base class alone validates and
        /// stores the step data.
        /// </summary>
        public PsCCSStdFnMacroECUMEMDATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("ECUMEMDATA"
                 , "ECUMEMDATA"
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                
            }
        }

        /// <summary>
        /// Builds an ECUMEMDATA object from an existing base instance; which values carry over from
        /// stdFuncMsBase is decided by the base constructor.
        /// </summary>
        public PsCCSStdFnMacroECUMEMDATA(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("ECUMEMDATA"
                 , "ECUMEMDATA"
                 , stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);

            }
        }

        /// <summary>
        /// Yields null rather than an exception when either step fails, so callers must check the
        /// result for null.
        /// </summary>
        public static PsCCSStdFnMacroECUMEMDATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The continue block becomes a generic base object first, and only the wrap on the
                // next line gives it the ECUMEMDATA name.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                PsCCSStdFnMacroECUMEMDATA stdFunc = new PsCCSStdFnMacroECUMEMDATA(stdFuncMsBase);

                return stdFunc;
            }
            catch (Exception e)
            {
                // Both messages are printed at log level Log_L2, and e.ToString() adds the
                // exception type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Log_L2);
            }

            // Reached only after an exception, because a successful build returns from inside the
            // try block.
            return null;
        }
    }
}

/*
 * Represents the STRCMP macro standard function as a subclass of PsCCSStdFnMacroMsBase that
 * contributes only its name, "STRCMP", given twice to every base constructor call. Construct is
 * the way in from parsing: the base factory converts a continue block into a generic base object,
 * which the second constructor then wraps as an STRCMP instance. Each constructor and the factory
 * catch exceptions and print them to the console at ERROR level, and the factory then returns
 * null.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;

using SymeTix.Parser;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroSTRCMP : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Use this overload when every field is already known; nothing is checked or changed
        /// before it goes to the base.
        /// </summary>
        public PsCCSStdFnMacroSTRCMP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            :base("STRCMP", "STRCMP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Base-constructor exceptions fall outside this try because the initializer runs
            // before the body, so they surface to the caller unlogged here.
            try
            {
            }
            catch (Exception e)
            {
                // Two console lines per failure: a red summary naming the function, then the
                // exception text with its stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRCMP'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        /// <summary>
        /// Converts a generic parsed base object into an STRCMP object; the factory below relies on
        /// it.
        /// </summary>
        public PsCCSStdFnMacroSTRCMP(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("STRCMP", "STRCMP", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRCMP'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        public static PsCCSStdFnMacroSTRCMP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {

                // Parsing happens only inside the base factory, and this step comes first because
                // the wrapping constructor needs its output.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroSTRCMP stdFuncSTRCMP = new PsCCSStdFnMacroSTRCMP(stdFuncMsBase);

                return stdFuncSTRCMP;
            }
            catch (Exception e)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRCMP'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);

                // Returning null keeps the exception from spreading, so callers must treat null as
                // a failed parse.
                return null;
            }
        }
    }
}

/*
 * Declares the PRINTINT macro standard function as a subclass of PsCCSStdFnMacroMsBase with no
 * fields or overrides of its own, so all its data and behaviour come from the base. Both
 * constructors hand everything to the base along with the name "PRINTINT" given twice. Construct
 * is the parsing entry point: the base factory reads the continue block, and the result is wrapped
 * as a PRINTINT object. Errors are logged to the console, and the factory reports them by
 * returning null.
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
    public class PsCCSStdFnMacroPRINTINT : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// The full-argument form, for callers that already hold every field; each argument goes to
        /// the base exactly as given.
        /// </summary>
        public PsCCSStdFnMacroPRINTINT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            :base("PRINTINT", "PRINTINT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Only exceptions from the empty body would reach this catch; a throw inside the base
            // constructor call propagates past it to the caller.
            try
            {
            }
            catch (Exception e)
            {
                // The logged name matches the one passed to the base, so console errors can be
                // traced back to this function.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTINT'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        /// <summary>
        /// Wraps a generic base object produced by parsing, giving it the PRINTINT name; this is
        /// the overload the factory uses.
        /// </summary>
        public PsCCSStdFnMacroPRINTINT(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("PRINTINT", "PRINTINT", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTINT'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        public static PsCCSStdFnMacroPRINTINT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {

                // The continue block is parsed once, by the base factory, before the typed object
                // is built.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroPRINTINT stdFuncPRINTINT = new PsCCSStdFnMacroPRINTINT(stdFuncMsBase);

                return stdFuncPRINTINT;
            }
            catch (Exception e)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTINT'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);

                // A null return is the only failure signal, because the exception has already been
                // logged and is not rethrown.
                return null;
            }
        }
    }
}

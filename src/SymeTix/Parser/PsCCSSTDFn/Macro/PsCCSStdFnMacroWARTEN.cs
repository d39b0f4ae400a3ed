/*
 * Provides the WARTEN macro standard function as a subclass of PsCCSStdFnMacroMsBase with no
 * members of its own. Unlike the sibling macro classes, it passes two different strings to the
 * base, "WARTEN" and then "WAIT", so the two name slots do not hold the same value. Construct has
 * the base factory parse a continue block and then wraps the result through the second
 * constructor. Failures are logged to the console under the name 'WARTEN', and the factory then
 * returns null.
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
    public class PsCCSStdFnMacroWARTEN : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// The first name argument is "WARTEN" and the second is "WAIT"; keep this order when
        /// changing the call, since the base receives them in distinct positions.
        /// </summary>
        public PsCCSStdFnMacroWARTEN(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            :base("WARTEN", "WAIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base initializer runs before this try, so exceptions from it propagate to the
            // caller instead of being logged here.
            try
            {
            }
            catch (Exception e)
            {
                // Messages use 'WARTEN', the first of the two names given to the base, not 'WAIT'.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WARTEN'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        /// <summary>
        /// Applies the same "WARTEN" and "WAIT" pair when wrapping an already parsed base object.
        /// </summary>
        public PsCCSStdFnMacroWARTEN(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("WARTEN", "WAIT", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WARTEN'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        public static PsCCSStdFnMacroWARTEN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {

                // The continue block is parsed into a base object first, which the WARTEN
                // constructor then renames.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroWARTEN stdFuncWAIT = new PsCCSStdFnMacroWARTEN(stdFuncMsBase);

                return stdFuncWAIT;
            }
            catch (Exception e)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WARTEN'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);

                // Null is returned after logging, so callers must check for it before using the
                // result.
                return null;
            }
        }
    }
}

/*
 * Provides the PRINTOUT macro standard function, a subclass of PsCCSStdFnMacroMsBase that only
 * supplies the name "PRINTOUT", twice, to the base and adds nothing else. The parsing path goes
 * through Construct: the base factory reads a continue block into a generic object, and the
 * copy-style constructor turns it into a PRINTOUT instance. Each failure path writes two console
 * lines at ERROR level. The messages call the function 'PrintOut', while the name given to the
 * base is the upper-case "PRINTOUT".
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
    public class PsCCSStdFnMacroPRINTOUT : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// All arguments except the two fixed names go straight to the base constructor, so the
        /// stored values are whatever the base keeps.
        /// </summary>
        public PsCCSStdFnMacroPRINTOUT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, PsCommon.CpSpecDimension eUnit, string strReturnValue)
            :base("PRINTOUT", "PRINTOUT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base initializer runs before this try is entered, so it cannot catch errors
            // thrown there.
            try
            {
            }
            catch (Exception e)
            {
                // The log text uses 'PrintOut' in mixed case, so searches of the console output
                // should match that form rather than the base name.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PrintOut'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
        }


        /// <summary>
        /// Takes an existing parsed base object and builds this type from it under the PRINTOUT
        /// name.
        /// </summary>
        public PsCCSStdFnMacroPRINTOUT(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("PRINTOUT", "PRINTOUT", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PrintOut'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
            }
            
        }


        public static PsCCSStdFnMacroPRINTOUT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {

                // The block is turned into a base object first, because the typed constructor
                // below accepts only that form and not the raw block.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroPRINTOUT stdFuncPrintOut = new PsCCSStdFnMacroPRINTOUT(stdFuncMsBase);

                return stdFuncPrintOut;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PrintOut'."
                                                        , ConsoleColor.Red
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString()
                                                        , ConsoleColor.Black
                                                        , PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ProgLogLevelERROR);

                // Callers see null for any failure in either step, with the reason only in the
                // console log.
                return null;
            }
        }
    }
}

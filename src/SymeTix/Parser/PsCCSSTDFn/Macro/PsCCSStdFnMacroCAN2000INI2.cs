/*
 * Represents the CAN2000INI2 macro step as a PsCCSStdFnMacroMsBase subtype with no extra fields or
 * behaviour. Construct runs the generic macro parse on a continue block and passes the result to
 * the copy constructor, which stamps the name CAN2000INI2 into both name slots of the base. The
 * other constructor takes the parsed values one by one and forwards them in the same order to the
 * base.
 */
using System;
using System.Collections.Generic;



using PsCommon;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCAN2000INI2 : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// All fourteen values go straight to the base constructor. An exception there escapes this
        /// constructor, because the catch below guards only the body.
        /// </summary>
        public PsCCSStdFnMacroCAN2000INI2(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue) : base("CAN2000INI2", "CAN2000INI2", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
                
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Builds the typed step from the generic object produced by
        /// PsCCSStdFnMacroMsBase.Construct, replacing both of its names with CAN2000INI2.
        /// </summary>
        public PsCCSStdFnMacroCAN2000INI2(PsCCSStdFnMacroMsBase stdFuncMsBase) : base("CAN2000INI2", "CAN2000INI2", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Converts a continue block into this macro type. Any exception raised by the base parse
        /// or by the copy constructor's base call is logged to the console and turned into a null
        /// return.
        /// </summary>
        public static PsCCSStdFnMacroCAN2000INI2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The result here is untyped; the next line gives it the CAN2000INI2 identity.
                PsCCSStdFnMacroMsBase stdFuncBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroCAN2000INI2 stdFuncObj = new PsCCSStdFnMacroCAN2000INI2(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CAN2000INI'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

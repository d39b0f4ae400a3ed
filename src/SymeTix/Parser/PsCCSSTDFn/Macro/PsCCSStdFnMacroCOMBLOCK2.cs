/*
 * Defines the COMBLOCK2 macro step, a PsCCSStdFnMacroMsBase subclass whose only contribution is
 * the fixed name "COMBLOCK2" handed to the base class. The usual path is the static Construct
 * method: the base class first builds a generic step from a PsCCSContinueBlock, and the wrapping
 * constructor then receives that step. Any exception on that path is written to the console, and
 * Construct returns null.
 */
using System;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCOMBLOCK2 : PsCCSStdFnMacroMsBase
    {
        #region Constructor
        /// <summary>
        /// Forwards every step setting unchanged to the base constructor and puts "COMBLOCK2" in
        /// both leading name arguments.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK2(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("COMBLOCK2", "COMBLOCK2", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK2'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.NONE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.NONE);
            }
        }

        /// <summary>
        /// Wraps an already built base-class step under the COMBLOCK2 name; Construct calls this
        /// with the result of the base parse.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK2(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("COMBLOCK2", "COMBLOCK2", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK2'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.NONE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.NONE);
            }
        }
        #endregion

        #region Create Instance
        /// <summary>
        /// Returns null instead of throwing when building fails, so a caller must check the result
        /// before using it.
        /// </summary>
        public static PsCCSStdFnMacroCOMBLOCK2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If the base parse of the continue block throws, the wrapping constructor below
                // never runs and control goes to the catch.
                var stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                var stdFnMacro = new PsCCSStdFnMacroCOMBLOCK2(stdFuncMsBase);

                return stdFnMacro;
            }
            catch (Exception e)
            {
                // Logs a red headline, then the exception's ToString text (type, message and stack
                // trace), and falls through to return null.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK2'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.NONE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.NONE);
            }

            return null;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroRTIMEAB : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroRTIMEAB
        /// <summary>
        /// All parameters flow through to the base untouched. Only the two leading name arguments
        /// are supplied by this class, both "RTIMEAB".
        /// </summary>
        public PsCCSStdFnMacroRTIMEAB(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "RTIMEAB",
                      "RTIMEAB",
                      nStepNum,
                      nPosition,
                      strParmActivate,
                      strParm_L,
                      strParm_B,
                      strParm_A,
                      eParmActivate,
                      lstWiring,
                      strM0,
                      arstdSerialParmsMP,
                      arstdSerialParmsP,
                      arstdPairedParmsMinMax,
                      eUnit,
                      strReturnValue
                      )
        {
            // Exceptions thrown by the base(...) call above happen before this try begins, so they
            // pass to the caller without the console message below.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEAB'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Turns a base instance filled by the base parser into an RTIMEAB object, setting the name
        /// to "RTIMEAB" in the process.
        /// </summary>
        public PsCCSStdFnMacroRTIMEAB(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RTIMEAB", "RTIMEAB", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEAB'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroRTIMEAB using data read from file
        /// <summary>
        /// Gives back the built macro, or null after logging if anything throws, so a null return
        /// means the block could not be turned into an RTIMEAB.
        /// </summary>
        public static PsCCSStdFnMacroRTIMEAB Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base parser is called first so that the copying constructor always receives
                // a populated instance; a failure in either call ends in the catch below.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroRTIMEAB here.
                PsCCSStdFnMacroRTIMEAB retMacro = new PsCCSStdFnMacroRTIMEAB(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEAB'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

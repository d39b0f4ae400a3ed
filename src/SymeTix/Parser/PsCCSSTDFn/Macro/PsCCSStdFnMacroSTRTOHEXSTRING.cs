using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroSTRTOHEXSTRING : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroSTRTOHEXSTRING
        /// <summary>
        /// Hands the caller's values to the base unchanged after the hard-coded name, so this type
        /// differs from its base only by that name.
        /// </summary>
        public PsCCSStdFnMacroSTRTOHEXSTRING(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "STRTOHEXSTRING",
                      "STRTOHEXSTRING",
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
            // The base(...) initializer runs before this try, so the catch below cannot report a
            // failure there; that exception reaches the caller.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRTOHEXSTRING'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Converts an existing base instance, normally one from the base parser, into a
        /// STRTOHEXSTRING object with the matching name.
        /// </summary>
        public PsCCSStdFnMacroSTRTOHEXSTRING(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("STRTOHEXSTRING", "STRTOHEXSTRING", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRTOHEXSTRING'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroSTRTOHEXSTRING using data read from file
        /// <summary>
        /// Returns the new macro, or null after the reason has been printed, when parsing or
        /// conversion throws. Callers must handle null.
        /// </summary>
        public static PsCCSStdFnMacroSTRTOHEXSTRING Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The block is parsed before the copy is made. An exception from the parser or
                // from the base copying constructor is caught by this method's catch.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroSTRTOHEXSTRING here.
                PsCCSStdFnMacroSTRTOHEXSTRING retMacro = new PsCCSStdFnMacroSTRTOHEXSTRING(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRTOHEXSTRING'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

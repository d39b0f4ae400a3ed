using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroSEEDKEY : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroSEEDKEY
        /// <summary>
        /// Supplies the fixed name pair and then hands every caller argument to the base in order,
        /// so any validation of these values happens in the base.
        /// </summary>
        public PsCCSStdFnMacroSEEDKEY(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "SEEDKEY",
                      "SEEDKEY",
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
            // Only the empty body is guarded. A base-constructor exception is raised before this
            // try and so propagates to the caller unlogged.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SEEDKEY'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Used by Construct to give an already-parsed base object the SEEDKEY type and name.
        /// </summary>
        public PsCCSStdFnMacroSEEDKEY(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("SEEDKEY", "SEEDKEY", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SEEDKEY'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroSEEDKEY using data read from file
        /// <summary>
        /// Catches every exception, logs it and returns null, so a null result is the only failure
        /// signal a caller gets.
        /// </summary>
        public static PsCCSStdFnMacroSEEDKEY Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class reads the block. Its output goes directly into the copying
                // constructor, and an exception in either step is handled by the catch below.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroSEEDKEY here.
                PsCCSStdFnMacroSEEDKEY retMacro = new PsCCSStdFnMacroSEEDKEY(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SEEDKEY'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroRDCVTRG_2 : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroRDCVTRG_2
        /// <summary>
        /// Each of the fourteen caller values reaches the base in the same order, after the
        /// hard-coded name pair; this class stores nothing itself.
        /// </summary>
        public PsCCSStdFnMacroRDCVTRG_2(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "RDCVTRG_2",
                      "RDCVTRG_2",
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
            // The try encloses only the constructor body. A failure inside the base(...)
            // initializer above escapes to whoever called new.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG_2'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Takes an instance the base parser has already filled and hands it to the base along with
        /// the name "RDCVTRG_2", producing the typed object.
        /// </summary>
        public PsCCSStdFnMacroRDCVTRG_2(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RDCVTRG_2", "RDCVTRG_2", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG_2'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroRDCVTRG_2 using data read from file
        /// <summary>
        /// Yields null, not an exception, when reading or wrapping fails, so a caller that skips
        /// the null test will meet the failure later.
        /// </summary>
        public static PsCCSStdFnMacroRDCVTRG_2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Parsing comes first and wrapping second. Any exception from either step,
                // including one from the base constructor, is caught here.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroRDCVTRG_2 here.
                PsCCSStdFnMacroRDCVTRG_2 retMacro = new PsCCSStdFnMacroRDCVTRG_2(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG_2'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroREAD_DATA : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroREAD_DATA
        /// <summary>
        /// The caller's values are handed to the base in their given order, behind the literal name
        /// used twice, so no field is set or changed here.
        /// </summary>
        public PsCCSStdFnMacroREAD_DATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "READ_DATA",
                      "READ_DATA",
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
            // This block covers only the empty body, so an exception from the base constructor
            // call is never logged here and goes up to the caller.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'READ_DATA'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Lets Construct promote a generic, already-filled base instance to this type while
        /// setting its name to "READ_DATA".
        /// </summary>
        public PsCCSStdFnMacroREAD_DATA(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("READ_DATA", "READ_DATA", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'READ_DATA'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroREAD_DATA using data read from file
        /// <summary>
        /// On success returns a new READ_DATA macro; on any exception it logs two console lines and
        /// returns null, so check the result.
        /// </summary>
        public static PsCCSStdFnMacroREAD_DATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base static Construct turns the block into a base object. Doing this before
                // the wrap means a parse failure never reaches the constructor and is caught
                // below.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroREAD_DATA here.
                PsCCSStdFnMacroREAD_DATA retMacro = new PsCCSStdFnMacroREAD_DATA(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'READ_DATA'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

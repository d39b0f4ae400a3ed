/*
 * Builds the RANDOM1 standard-function macro as a PsCCSStdFnMacroMsBase whose name is fixed to
 * "RANDOM1" and which adds no behaviour of its own. Construct has the base class parse a continue
 * block into a generic instance, then copies it into this type through the one-argument
 * constructor. The fourteen-argument constructor builds the same object from values the caller has
 * already split out. Failures are logged to the console instead of being thrown.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroRANDOM1 : PsCCSStdFnMacroMsBase
    {
        #region ==> [Constructor] of PsCCSStdFnMacroRANDOM1
        /// <summary>
        /// Passes every argument unchanged to the base, preceded by "RANDOM1" as both of its first
        /// two arguments, so callers cannot choose the name.
        /// </summary>
        public PsCCSStdFnMacroRANDOM1(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP,
                                      PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(
                      "RANDOM1",
                      "RANDOM1",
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
            // An exception from the base constructor call happens before this try is entered, so
            // it goes to the caller and not to this catch.
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM1'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copies the state of an already-parsed base instance while setting the name to "RANDOM1";
        /// Construct relies on this overload.
        /// </summary>
        public PsCCSStdFnMacroRANDOM1(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RANDOM1", "RANDOM1", stdFuncMsBase)
        {
            try
            {
                // Do Nothing
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM1'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }
        }
        #endregion

        #region ==> [Static Method] Construct PsCCSStdFnMacroRANDOM1 using data read from file
        /// <summary>
        /// Returns the new macro, or null if parsing or copying throws. The exception is only
        /// logged, so callers must test the result for null.
        /// </summary>
        public static PsCCSStdFnMacroRANDOM1 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class does all of the block reading. Its result goes straight to the
                // copying constructor, so an exception in either step reaches the catch below.
                PsCCSStdFnMacroMsBase hStdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Construct PsCCSStdFnMacroRANDOM1 here.
                PsCCSStdFnMacroRANDOM1 retMacro = new PsCCSStdFnMacroRANDOM1(hStdFuncMsBase);

                // Return
                return retMacro;
            }
            catch (Exception hException)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM1'.");
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + hException.ToString(), ConsoleColor.Black);
            }

            return null;
        }
        #endregion
    }
}

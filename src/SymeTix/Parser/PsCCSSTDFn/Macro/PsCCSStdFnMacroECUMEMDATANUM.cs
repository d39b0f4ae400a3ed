/*
 * Builds a standard-function object named 'ECUMEMDATANUM' from a parsed continue block, as a
 * subclass of PsCCSStdFnMacroMsBase. The static Construct parses the block into a generic base
 * object first, then passes it to the wrapping constructor, which hands it to the base class
 * together with the name. The other constructor takes each parsed value separately and forwards
 * them in the order received. Construct writes any exception to the console as two lines and
 * returns null instead of throwing.
 */
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>
    /// The same name string fills both leading arguments of every base constructor call. The class
    /// declares no fields of its own, so all of its state sits in the base class.
    /// </summary>
    public class PsCCSStdFnMacroECUMEMDATANUM : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Used when the caller already holds each value separately. The values reach the base
        /// unchanged, from step number and position through to the return value. The base
        /// initializer runs before this body, so an exception it throws is not caught below and
        /// goes to the caller.
        /// </summary>
        public PsCCSStdFnMacroECUMEMDATANUM(
        int nStepNum,                                           //! Step Num
                int nPosition,                                         //! Position

                string strParmActivate,                                //! Parameter Activate
                string strParm_L,                                      //! Parameter 'L'
                string strParm_B,                                      //! Parameter 'B'
                string strParm_A,                                      //! Parameter 'A'

                PsCCSDefineEnumActivate eParmActivate,                  //! Parameter Activate eParmActivate

                List<PsCCSStdWiring> lstWiring,

                string strM0,                                          //! m0
                PsCCSParamsSerialArray arstdSerialParmsMP,              //! Serial parameter between MP and MP
                PsCCSParamsSerialArray arstdSerialParmsP,               //! Serial parameter between P and P
                PsCCSParamsPairMinMax arstdPairedParmsMinMax,           //! Paired parameter between MIN and MAX
                CpSpecDimension eUnit,                                  //! Unit

                string strReturnValue                                   //! Return Value

        ) : base("ECUMEMDATANUM", "ECUMEMDATANUM",
        nStepNum, nPosition,
        strParmActivate, strParm_L, strParm_B, strParm_A,
        eParmActivate, lstWiring,
        strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // The header prints in red and the reason in black, both at the Base log level.
                // e.ToString() adds the exception type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATANUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Base);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Base);
            }
        }

        /// <summary>
        /// Takes an already-built base object, such as the one Construct makes, and passes it to
        /// the base constructor with the name.
        /// </summary>
        public PsCCSStdFnMacroECUMEMDATANUM(PsCCSStdFnMacroMsBase stdFuncMsBase)
                : base("ECUMEMDATANUM", "ECUMEMDATANUM", stdFuncMsBase)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATANUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Base);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Base);
            }
        }

        /// <summary>
        /// This is the parser's entry point for this function. It returns the typed object, or null
        /// if any step throws, so callers must test for null.
        /// </summary>
        public static PsCCSStdFnMacroECUMEMDATANUM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // This step must come first, because the wrapping constructor on the next step
                // needs this object as its input.
                PsCCSStdFnMacroMsBase stdFnMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // An exception from this constructor's base initializer is caught by this method's
                // catch, not by the constructor's own.
                PsCCSStdFnMacroECUMEMDATANUM stdFnECUMEMDATANUM = new PsCCSStdFnMacroECUMEMDATANUM(stdFnMsBase);

                return stdFnECUMEMDATANUM;
            }
            catch (Exception e)
            {
                // The same two lines as the constructors print here, so the console shows which
                // function failed to build.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ECUMEMDATANUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Base);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Base);
            }

            // This line is reached only after the catch has run, because the success path returns
            // from inside the try.
            return null;
        }

    }
}

/*
 * Introduces the PULSE_EDGECOUNT macro as a PsCCSStdFnMacroMsBase subclass with no extra members
 * or logic. Each constructor passes "PULSE_EDGECOUNT" as both of the base's name arguments and
 * forwards the rest of its inputs untouched. Construct first has the base build an instance from a
 * PsCCSContinueBlock through the base's static Construct, then re-wraps that instance with the
 * single-argument constructor. Any error is logged to the console in two lines, and Construct
 * reports it by returning null.
 */
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroPULSE_EDGECOUNT : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Passes all fourteen remaining arguments to the base in their original order, after the
        /// name string that fills the base's first two parameters.
        /// </summary>
        public PsCCSStdFnMacroPULSE_EDGECOUNT
            (
                int nStepNum,
                int nPosition,

                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,

                PsCCSDefineEnumActivate eParmActivate,

                System.Collections.Generic.List<PsCCSStdWiring> lstWiring,

                string strM0,
                PsCCSParamsSerialArray arstdSerialParmsMP,
                PsCCSParamsSerialArray arstdSerialParmsP,

                PsCCSParamsPairMinMax arstdPairedParmsMinMax,

                CpSpecDimension eUnit,
                string strReturnValue
            )
            : base("PULSE_EDGECOUNT", "PULSE_EDGECOUNT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // This body runs only after the base initializer has completed, so an exception thrown
            // there reaches the caller. The catch below applies only to code added inside this
            // try.
            try
            {

            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_EDGECOUNT'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // The second log line prints Exception.ToString, which adds the type and stack
                // trace to the message under the red summary.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates a PULSE_EDGECOUNT from a base instance that has already been built, using the
        /// base copying constructor. This is the step Construct uses to produce its result.
        /// </summary>
        public PsCCSStdFnMacroPULSE_EDGECOUNT(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("PULSE_EDGECOUNT", "PULSE_EDGECOUNT", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_EDGECOUNT'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        //---------------------------------------------------------------
        // Construct Method
        public static PsCCSStdFnMacroPULSE_EDGECOUNT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                //--- These methods are not modification. ---
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // This new is inside the try, so an exception thrown by the base copy is caught
                // below and produces null instead of reaching the caller.
                PsCCSStdFnMacroPULSE_EDGECOUNT retMacro = new PsCCSStdFnMacroPULSE_EDGECOUNT(stdFuncMsBase);

                return retMacro;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_EDGECOUNT'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Callers must handle null here, because the exception has been logged and is not
                // rethrown.
                return null;
            }
        }
    }
}

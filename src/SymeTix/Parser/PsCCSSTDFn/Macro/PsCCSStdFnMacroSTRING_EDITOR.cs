/*
 * Defines the STRING_EDITOR macro as a subclass of PsCCSStdFnMacroMsBase that adds nothing to the
 * base's state or behaviour. Each constructor supplies "STRING_EDITOR" for both of the base's name
 * parameters and forwards the remaining arguments untouched. Construct obtains a base instance
 * built from a PsCCSContinueBlock through the base's static Construct, then copies it into this
 * type through the single-argument constructor. Errors are written to the console in two lines,
 * and Construct returns null on failure.
 */
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroSTRING_EDITOR : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards every one of the fourteen arguments unchanged and in order, after the name
        /// string that fills the base's first two parameters.
        /// </summary>
        public PsCCSStdFnMacroSTRING_EDITOR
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
            : base("STRING_EDITOR", "STRING_EDITOR", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Anything thrown by the base initializer reaches the caller, because that initializer
            // runs before this body. Only code added to this try is handled by the catch below.
            try
            {

            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRING_EDITOR'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Printing Exception.ToString adds the exception type and stack trace to the
                // message, below the red summary line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Converts a base instance that has already been built into a STRING_EDITOR through the
        /// base copying constructor. Construct depends on this step.
        /// </summary>
        public PsCCSStdFnMacroSTRING_EDITOR(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("STRING_EDITOR", "STRING_EDITOR", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRING_EDITOR'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        //---------------------------------------------------------------
        // Construct Method
        public static PsCCSStdFnMacroSTRING_EDITOR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                //--- These methods are not modification. ---
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // The new call is inside the try, so an exception during the base copy is caught
                // below and results in a null return.
                PsCCSStdFnMacroSTRING_EDITOR retMacro = new PsCCSStdFnMacroSTRING_EDITOR(stdFuncMsBase);

                return retMacro;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'STRING_EDITOR'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Callers must check for null, since the exception is logged and not rethrown.
                return null;
            }
        }
    }
}

/*
 * Wraps the CONVERT_TYPE macro in its own type derived from PsCCSStdFnMacroMsBase, adding nothing
 * to the base's state or behaviour. The name "CONVERT_TYPE" fills both of the base's name
 * parameters in each constructor, and the remaining arguments are forwarded unchanged. Construct
 * obtains a base instance built from a PsCCSContinueBlock, then copies it into this type through
 * the single-argument constructor. Errors are printed to the console in two lines, and Construct
 * returns null on any exception.
 */
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCONVERT_TYPE : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Every one of the fourteen arguments is forwarded unchanged and in order, after the name
        /// string that fills the base's first two parameters.
        /// </summary>
        public PsCCSStdFnMacroCONVERT_TYPE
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
            : base("CONVERT_TYPE", "CONVERT_TYPE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Any exception from the base initializer escapes to the caller, because that
            // initializer completes before this body runs. Only code placed in this try reaches
            // the handler below.
            try
            {

            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONVERT_TYPE'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Printing Exception.ToString gives the exception type, message and stack trace
                // beneath the red summary line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns an existing base instance into a CONVERT_TYPE by passing it to the base copying
        /// constructor. Construct relies on this.
        /// </summary>
        public PsCCSStdFnMacroCONVERT_TYPE(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("CONVERT_TYPE", "CONVERT_TYPE", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONVERT_TYPE'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        //---------------------------------------------------------------
        // Construct Method
        public static PsCCSStdFnMacroCONVERT_TYPE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                //--- These methods are not modification. ---
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // The new call sits in the try, so if the base copy throws, control goes to the
                // catch below and the method returns null.
                PsCCSStdFnMacroCONVERT_TYPE retMacro = new PsCCSStdFnMacroCONVERT_TYPE(stdFuncMsBase);

                return retMacro;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'CONVERT_TYPE'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Returning null is the only failure signal, since the exception is logged here
                // and not rethrown.
                return null;
            }
        }
    }
}

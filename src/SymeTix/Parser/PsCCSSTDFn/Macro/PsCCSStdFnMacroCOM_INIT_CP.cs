/*
 * Adds the COM_INIT_CP macro as a PsCCSStdFnMacroMsBase subclass that carries no logic beyond what
 * the base provides. Both constructors pass the name "COM_INIT_CP" twice, together with their own
 * arguments, straight to the base. Construct builds a base instance from a PsCCSContinueBlock
 * through the base's static Construct, then copies it into this type with the single-argument
 * constructor. Failures go to the console as a red summary plus the exception text, and Construct
 * returns null on failure.
 */
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCOM_INIT_CP : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards all fourteen arguments to the base in their given order, after the name string
        /// used for the base's first two parameters.
        /// </summary>
        public PsCCSStdFnMacroCOM_INIT_CP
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
            : base("COM_INIT_CP", "COM_INIT_CP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base initializer runs before this body, so anything it throws goes to the
            // caller. The catch below covers only work added inside this try.
            try
            {

            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_INIT'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Exception.ToString includes the exception type and stack trace as well as the
                // message, giving the full detail under the summary line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies an already built base instance into a COM_INIT_CP. This is the conversion step
        /// Construct uses.
        /// </summary>
        public PsCCSStdFnMacroCOM_INIT_CP(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("COM_INIT_CP", "COM_INIT_CP", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_INIT_CP'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        //---------------------------------------------------------------
        // Construct Method
        public static PsCCSStdFnMacroCOM_INIT_CP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                //--- These methods are not modification. ---
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // This new is inside the try, so an exception raised during the base copy is
                // caught below and becomes a null return.
                PsCCSStdFnMacroCOM_INIT_CP retMacro = new PsCCSStdFnMacroCOM_INIT_CP(stdFuncMsBase);

                return retMacro;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_INIT_CP'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // A failure is logged, not rethrown, so every caller has to test the result for
                // null.
                return null;
            }
        }
    }
}

/*
 * Gives the COMBLOCK_CP macro its own type on top of PsCCSStdFnMacroMsBase, with no added fields
 * or logic. Each constructor supplies the name "COMBLOCK_CP" for both of the base's name
 * parameters and forwards everything else. To create one from parsed input, Construct has the base
 * build an instance from a PsCCSContinueBlock and then wraps it through the copying constructor.
 * Errors are written to the console in two lines, and Construct returns null when one occurs.
 */
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroCOMBLOCK_CP : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// The name string fills the base's first two parameters. The fourteen arguments after it
        /// are passed on as received, in the same order.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK_CP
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
            : base("COMBLOCK_CP", "COMBLOCK_CP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Exceptions from the base initializer are not caught here, because it runs before
            // this body. Only statements placed in this try are covered by the handler below.
            try
            {

            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK_CP'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // This second line follows the red summary and holds Exception.ToString, which
                // includes the type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes a finished base instance and hands it to the base copying constructor under the
        /// COMBLOCK_CP name. Construct depends on this step.
        /// </summary>
        public PsCCSStdFnMacroCOMBLOCK_CP(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("COMBLOCK_CP", "COMBLOCK_CP", stdFuncMsBase)
        {
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK_CP'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
            }
            finally
            {
            }
        }

        //---------------------------------------------------------------
        // Construct Method
        public static PsCCSStdFnMacroCOMBLOCK_CP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                //--- These methods are not modification. ---
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Because this new expression is inside the try, a throw from the base copy lands
                // in the catch below and yields null.
                PsCCSStdFnMacroCOMBLOCK_CP retMacro = new PsCCSStdFnMacroCOMBLOCK_CP(stdFuncMsBase);

                return retMacro;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COMBLOCK_CP'.", System.ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), System.ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelSimple);
                // Null is the only failure signal here; the exception has already been logged and
                // is not rethrown.
                return null;
            }
        }
    }
}

/*
 * Gives the K2000START macro its own type on top of PsCCSStdFnMacroMsBase, using "K2000START" for
 * both base name arguments. Its long constructor takes strM0 before lstWiring, the reverse of the
 * sibling macros, and swaps them back when calling the base. Construct builds a base object from a
 * PsCCSContinueBlock, wraps it, and on any exception logs two console lines and returns null.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>
    /// Declares no fields, so its data is what the base constructors store.
    /// </summary>
    public class PsCCSStdFnMacroK2000START : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Positional callers must put strM0 seventh-from-last before lstWiring here. The base call
        /// passes lstWiring first, matching the other macros.
        /// </summary>
        public PsCCSStdFnMacroK2000START(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            string strM0,
            List<PsCCSStdWiring> lstWiring,
            PsCCSParamsSerialArray arstdSerialParmsMP,
            PsCCSParamsSerialArray arstdSerialParmsP,
            PsCCSParamsPairMinMax arstdPairedParmsMinMax,
            CpSpecDimension eUnit,
            string strReturnValue
        )
            : base(
                "K2000START",
                "K2000START",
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
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'K2000START'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
        }

        /// <summary>
        /// Re-types a base object for Construct; this path has no parameter order to watch.
        /// </summary>
        public PsCCSStdFnMacroK2000START(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(
                "K2000START",
                "K2000START",
                stdFuncMsBase
            )
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'K2000START'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
        }

        /// <summary>
        /// The new modifier hides the base factory, so callers get a PsCCSStdFnMacroK2000START or
        /// null.
        /// </summary>
        public new static PsCCSStdFnMacroK2000START Construct(
            PsCCSContinueBlock psccsContinueBlock,
            object objParm = null
        )
        {
            try
            {
                // The base factory reads the continue block; this method only wraps the result.
                var psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // An exception from the base constructor is caught by this method because the call
                // sits inside the try.
                var psccsStdFnMacroK2000START = new PsCCSStdFnMacroK2000START(
                    psccsStdFnMacroMsBase
                );
                return psccsStdFnMacroK2000START;
            }
            catch (Exception e)
            {
                // The headline is identical to the constructors' messages, so the log does not
                // show the failing stage.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'K2000START'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                // Carries Exception.ToString, so the stack trace shows where the failure arose.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
            // Returned only after a logged exception.
            return null;
        }
    }
}

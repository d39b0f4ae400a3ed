/*
 * Gives the COM_KONSTDEF macro its own type on top of PsCCSStdFnMacroMsBase. Unlike the sibling
 * macros, it passes two different strings to the base name arguments: "COM_KONSTDEF" first and
 * "COM_CONSTDEF" second. An instance comes either from the full parameter list or from an existing
 * base object. Construct builds the base object from a PsCCSContinueBlock, then wraps it. Errors
 * inside Construct are logged as two console lines and yield null.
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
    /// Adds no state, so the data it carries is whatever the base constructors store.
    /// </summary>
    public class PsCCSStdFnMacroCOM_KONSTDEF : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Passes the arguments straight through in their given order. Any exception from the base
        /// constructor escapes this constructor, because the try covers only the body.
        /// </summary>
        public PsCCSStdFnMacroCOM_KONSTDEF(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            string strM0,
            PsCCSParamsSerialArray arstdSerialParmsMP,
            PsCCSParamsSerialArray arstdSerialParmsP,
            PsCCSParamsPairMinMax arstdPairedParmsMinMax,
            CpSpecDimension eUnit,
            string strReturnValue
        )
            : base(
                "COM_KONSTDEF",
                "COM_CONSTDEF",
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
                    "Failed to construct the standard function 'COM_KONSTDEF'.",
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
        /// Lets Construct re-type a parsed base object, using the same pair of names as the other
        /// constructor.
        /// </summary>
        public PsCCSStdFnMacroCOM_KONSTDEF(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(
                "COM_KONSTDEF",
                "COM_CONSTDEF",
                stdFuncMsBase
            )
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'COM_KONSTDEF'.",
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
        /// Hides the base Construct with new, so the return type here is
        /// PsCCSStdFnMacroCOM_KONSTDEF. A failure comes back as null, not as an exception.
        /// </summary>
        public new static PsCCSStdFnMacroCOM_KONSTDEF Construct(
            PsCCSContinueBlock psccsContinueBlock,
            object objParm = null
        )
        {
            try
            {
                // Reading the continue block is left entirely to the base factory; this method
                // only adds the concrete type.
                var psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // Because this call is inside the try, an exception from the base constructor is
                // caught and logged below.
                var psccsStdFnMacroCOM_KONSTDEF = new PsCCSStdFnMacroCOM_KONSTDEF(
                    psccsStdFnMacroMsBase
                );
                return psccsStdFnMacroCOM_KONSTDEF;
            }
            catch (Exception e)
            {
                // A red headline naming the function is followed by a black line with the
                // exception details.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'COM_KONSTDEF'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                // The leading tab and "- Reason :" set the detail line under the headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
            // Only a failed build reaches this line.
            return null;
        }
    }
}

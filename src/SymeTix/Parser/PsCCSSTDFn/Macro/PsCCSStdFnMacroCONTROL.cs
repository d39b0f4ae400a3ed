/*
 * Gives the CONTROL macro its own type on top of PsCCSStdFnMacroMsBase and adds two settable
 * properties: BranchType and PairControlFnStepNum. Neither constructor nor Construct assigns them.
 * They keep their default values, 0 for the int and the zero value of eVERZWEIGUNG, until some
 * caller sets them. Construct builds a base object from a PsCCSContinueBlock and wraps it. On
 * error it logs two console lines and returns null.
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
    public class PsCCSStdFnMacroCONTROL : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Holds the zero value of eVERZWEIGUNG after construction; nothing in this class writes to
        /// it.
        /// </summary>
        public eVERZWEIGUNG BranchType
        { get; set; }

        /// <summary>
        /// Starts at 0 after either constructor, so code that reads it must tell "unset" apart from
        /// a real step number.
        /// </summary>
        public int PairControlFnStepNum
        { get; set; }

        /// <summary>
        /// Forwards the full parameter list to the base in the same order, with "CONTROL" for both
        /// names. The two properties are left untouched.
        /// </summary>
        public PsCCSStdFnMacroCONTROL(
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
                "CONTROL",
                "CONTROL",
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
                    "Failed to construct the standard function 'CONTROL'.",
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
        /// Copy path for Construct. The properties are not taken from the source object, because
        /// the base type has no such members in this class.
        /// </summary>
        public PsCCSStdFnMacroCONTROL(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(
                "CONTROL",
                "CONTROL",
                stdFuncMsBase
            )
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'CONTROL'.",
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
        /// The new modifier hides the base factory, so callers get a PsCCSStdFnMacroCONTROL or
        /// null.
        /// </summary>
        public new static PsCCSStdFnMacroCONTROL Construct(
            PsCCSContinueBlock psccsContinueBlock,
            object objParm = null
        )
        {
            try
            {
                // Parsing happens in the base factory; its result is the only input to the
                // wrapping constructor.
                var psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // An exception from the base constructor is caught by this method's catch, because
                // the call runs inside the try.
                var psccsStdFnMacroCONTROL = new PsCCSStdFnMacroCONTROL(
                    psccsStdFnMacroMsBase
                );
                return psccsStdFnMacroCONTROL;
            }
            catch (Exception e)
            {
                // The text matches the constructors' messages, so the log does not show which
                // stage failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'CONTROL'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                // The detail line carries Exception.ToString, which includes the stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
            // Reached only after the catch has logged the error.
            return null;
        }
    }
}

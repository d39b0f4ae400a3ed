/*
 * Gives the GETDATASTR macro its own type on top of PsCCSStdFnMacroMsBase, passing "GETDATASTR"
 * for both base name arguments and declaring nothing else. Objects come from the full parameter
 * list or from an already built base object. Construct parses a PsCCSContinueBlock through the
 * base factory and re-types the result. An exception along that path produces a two-line console
 * report and a null return.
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
    /// Has no state beyond what the base constructors store.
    /// </summary>
    public class PsCCSStdFnMacroGETDATASTR : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards its arguments in the same order to the base. The try below covers only the
        /// body, so an exception from the base call is not logged here.
        /// </summary>
        public PsCCSStdFnMacroGETDATASTR(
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
                "GETDATASTR",
                "GETDATASTR",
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
                    "Failed to construct the standard function 'GETDATASTR'.",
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
        /// Wrapping constructor that Construct uses after the base factory has parsed the block.
        /// </summary>
        public PsCCSStdFnMacroGETDATASTR(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(
                "GETDATASTR",
                "GETDATASTR",
                stdFuncMsBase
            )
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'GETDATASTR'.",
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
        /// Hides the base Construct with new, so the result is typed as PsCCSStdFnMacroGETDATASTR.
        /// Callers must treat null as failure.
        /// </summary>
        public new static PsCCSStdFnMacroGETDATASTR Construct(
            PsCCSContinueBlock psccsContinueBlock,
            object objParm = null
        )
        {
            try
            {
                // Reading the block is delegated entirely; this method adds only the type.
                var psccsStdFnMacroMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // Because this runs inside the try, an exception from the base constructor lands
                // in the catch below.
                var psccsStdFnMacroGETDATASTR = new PsCCSStdFnMacroGETDATASTR(
                    psccsStdFnMacroMsBase
                );
                return psccsStdFnMacroGETDATASTR;
            }
            catch (Exception e)
            {
                // Same headline text as the constructors, printed in red.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'GETDATASTR'.",
                    ConsoleColor.Red,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );

                // Tab-indented detail line holding Exception.ToString, stack trace included.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString(),
                    ConsoleColor.Black,
                    PsCmDefineEnumDebugPrintLogLevel.PROGRESS_OUTPUT
                );
            }
            // Reached only after the catch has run.
            return null;
        }
    }
}

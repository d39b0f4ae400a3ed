/*
 * Builds the 'PRINTFLOAT' standard function on top of PsCCSStdFnMacroMsBase, and adds nothing
 * beyond its constructors and Construct. Data moves in one direction. Construct lets the base
 * class parse a PsCCSContinueBlock, then wraps that base object through the copying constructor
 * under the name 'PRINTFLOAT'. The wide constructor instead forwards each parameter unchanged to
 * the base, with the name passed as both of the first two arguments. Errors are written to the
 * console at ERROR level, not rethrown.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;


namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>Constrcut the 'PRINTFLOAT' standard function object.</summary>
    public class PsCCSStdFnMacroPRINTFLOAT : PsCCSStdFnMacroMsBase
    {
        #region Constructors
        /// <summary>Construct the elements only using the parameter of PsCCSStdFnMacroPRINTFLOAT class type.</summary>
        public PsCCSStdFnMacroPRINTFLOAT(int nStepNum, int nPosition,
                                         string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                         PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0,
                                         PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                         CpSpecDimension eUnit, string strReturnValue)
        : base("PRINTFLOAT", "PRINTFLOAT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0,
        arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // Only statements inside this try are covered by the catch below; the base(...) call
            // has already finished or thrown before it.
            try
            {
            }
            catch (Exception ex)
            {
                // Logging and swallowing here means the constructor returns normally even when
                // something in the try fails.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTFLOAT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }

        /// <summary>Construct the elements using the parameter of PsCCSStdFnMacroMsBase class type.</summary>
        public PsCCSStdFnMacroPRINTFLOAT(PsCCSStdFnMacroMsBase stdFuncMsBase) : base("PRINTFLOAT", "PRINTFLOAT", stdFuncMsBase)
        {
            // The base constructor receives stdFuncMsBase before this block runs, so any exception
            // it throws passes through to the caller.
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTFLOAT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }
        #endregion //Constructors


        // Define the static methods.
        /// <summary>Construct the standard function using the parameters of PsCCSContinueBlock class type.</summary>
        public static PsCCSStdFnMacroPRINTFLOAT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Parsing of the continue block is left entirely to the base class; this method adds
            // only the PRINTFLOAT wrapping.
            try
            {
                // 1. To begin with
                PsCCSStdFnMacroMsBase stdFnMacro_MsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Wraps the parsed base object by passing it to the copying constructor, which
                // supplies the name 'PRINTFLOAT'.
                PsCCSStdFnMacroPRINTFLOAT stdFuncMacro_PRINTFLOAT = new PsCCSStdFnMacroPRINTFLOAT(stdFnMacro_MsBase);

                return stdFuncMacro_PRINTFLOAT;
            }
            catch (Exception ex)
            {
                // Either step failing lands here and produces two console lines: a red headline,
                // then the full exception text, both at ERROR level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PRINTFLOAT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }

            // Only reachable when the try threw, so null is the failure signal callers must test
            // for.
            return null;
        }
    }
}

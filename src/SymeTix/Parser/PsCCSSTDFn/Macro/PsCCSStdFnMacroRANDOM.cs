/*
 * Builds the 'RANDOM' standard function as a thin PsCCSStdFnMacroMsBase subclass with no members
 * of its own. Construct sends a PsCCSContinueBlock through the base class's parser, which yields a
 * plain base object. It then passes that object to the copying constructor, which hands it to the
 * base with the name 'RANDOM'. The wide constructor forwards all parameters directly to the base,
 * with the name used twice. Each failure is logged to the console, not thrown.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;


namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>Constrcut the 'RANDOM' standard function object.</summary>
    public class PsCCSStdFnMacroRANDOM : PsCCSStdFnMacroMsBase
    {
        #region Constructors
        /// <summary>Construct the elements only using the parameter of PsCCSStdFnMacroRANDOM class type.</summary>
        public PsCCSStdFnMacroRANDOM(int nStepNum, int nPosition,
                                     string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                     PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0,
                                     PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                     CpSpecDimension eUnit, string strReturnValue)
        : base("RANDOM", "RANDOM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0,
        arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base(...) call has finished or thrown before this try starts, so its exceptions
            // are not caught here.
            try
            {
            }
            catch (Exception ex)
            {
                // Logging and swallowing lets construction complete, so no exception leaves from
                // inside this try.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }

        /// <summary>Construct the elements using the parameter of PsCCSStdFnMacroMsBase class type.</summary>
        public PsCCSStdFnMacroRANDOM(PsCCSStdFnMacroMsBase stdFuncMsBase) : base("RANDOM", "RANDOM", stdFuncMsBase)
        {
            // stdFuncMsBase is used by the base constructor ahead of this block, so failures there
            // go to the caller.
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }
        #endregion //Constructors


        // Define the static methods.
        /// <summary>Construct the standard function using the parameters of PsCCSContinueBlock class type.</summary>
        public static PsCCSStdFnMacroRANDOM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The two steps run in order: base parsing of the continue block, then wrapping the
            // result as RANDOM.
            try
            {
                // 1. To begin with
                PsCCSStdFnMacroMsBase stdFnMacro_MsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Passes the parsed base object to the copying constructor, which adds the name
                // 'RANDOM' for the base.
                PsCCSStdFnMacroRANDOM stdFuncMacro_RANDOM = new PsCCSStdFnMacroRANDOM(stdFnMacro_MsBase);

                return stdFuncMacro_RANDOM;
            }
            catch (Exception ex)
            {
                // Catches failures from both steps and writes a red headline, then ex.ToString()
                // with the type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RANDOM'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }

            // Reached only after a caught failure, so callers get null and must test for it before
            // use.
            return null;
        }
    }
}

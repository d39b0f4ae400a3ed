/*
 * Builds the 'PULSE_W' standard function as a PsCCSStdFnMacroMsBase subclass with no state of its
 * own. Its static Construct first asks the base class to parse a PsCCSContinueBlock into a plain
 * base object. It then passes that object to the copying constructor, which hands it to the base
 * along with the name 'PULSE_W'. The wide constructor sends all of its parameters straight to the
 * base, with the name given twice. Errors go to the console at ERROR level.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;


namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>Constrcut the 'PULSE_W' standard function object.</summary>
    public class PsCCSStdFnMacroPULSE_W : PsCCSStdFnMacroMsBase
    {
        #region Constructors
        /// <summary>Construct the elements only using the parameter of PsCCSStdFnMacroPULSE_W class type.</summary>
        public PsCCSStdFnMacroPULSE_W(int nStepNum, int nPosition,
                                      string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0,
                                      PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                      CpSpecDimension eUnit, string strReturnValue)
        : base("PULSE_W", "PULSE_W", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0,
        arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base(...) call runs before this body, so an exception it throws is not covered
            // by the catch below.
            try
            {
            }
            catch (Exception ex)
            {
                // Logging without rethrowing lets the constructor finish, so the caller still
                // receives the object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_W'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }

        /// <summary>Construct the elements using the parameter of PsCCSStdFnMacroMsBase class type.</summary>
        public PsCCSStdFnMacroPULSE_W(PsCCSStdFnMacroMsBase stdFuncMsBase) : base("PULSE_W", "PULSE_W", stdFuncMsBase)
        {
            // stdFuncMsBase is consumed by the base constructor before this try, so failures there
            // propagate to the caller.
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_W'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }
        }
        #endregion //Constructors


        // Define the static methods.
        /// <summary>Construct the standard function using the parameters of PsCCSContinueBlock class type.</summary>
        public static PsCCSStdFnMacroPULSE_W Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // All parsing of the continue block happens in the base class; this method only adds
            // the PULSE_W wrapping.
            try
            {
                // 1. To begin with
                PsCCSStdFnMacroMsBase stdFnMacro_MsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Passes the parsed base object to the copying constructor, which gives the name
                // 'PULSE_W' to the base.
                PsCCSStdFnMacroPULSE_W stdFuncMacro_PULSE_W = new PsCCSStdFnMacroPULSE_W(stdFnMacro_MsBase);

                return stdFuncMacro_PULSE_W;
            }
            catch (Exception ex)
            {
                // Catches failures from both steps and logs a red headline, then ex.ToString()
                // with the type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PULSE_W'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ERROR);
            }

            // Reached only when the try threw, so null is the failure result callers must check
            // for.
            return null;
        }
    }
}

/*
 * Gives the shared standard-function module machinery the fixed name R_PAM2SERVER by passing that
 * string as both name arguments of PsCCSStdFnModuleBase. Three constructors cover creation from
 * raw step data, from a parsed module base, and from a PsCCSStdFnBase with explicit wiring,
 * parameters and definition. Construct is the parsing entry point: it lets the base class read a
 * continue block, then feeds the result to the copying constructor. Exceptions anywhere in this
 * path are printed to the console and never propagate.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using static SymeTix.Parser.PsCCS;
    using SymeTix.Parser.MacroModuleSkel;
    using PsCommon.PsCmDefineEnum;
    using PsCpUtility;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'R_PAM2SERVER' Standard Function Module Class
    /// </summary>
    public class PsCCSStdFnModuleR_PAM2SERVER : PsCCSStdFnModuleBase
    {
        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAM2SERVER" /> class.</summary>
        /// <param name="nStepNum">Pruefschritt Number</param>
        /// <param name="nPosition">Position Number</param>
        /// <param name="strParmActivate">Activate Bit</param>
        /// <param name="strParm_L">Parameter Left</param>
        /// <param name="strParm_B">Parameter Middle</param>
        /// <param name="strParm_A">Parameter Right</param>
        /// <param name="eParmActivate">Activate Option</param>
        /// <param name="lstWiring">Module Wiring List</param> 
        /// <param name="lstParameterWithValue">Parameter Entry List</param>
        public PsCCSStdFnModuleR_PAM2SERVER(int nStepNum, int nPosition, string strParmActivate, string strParm_L,
           string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
           : base("R_PAM2SERVER", "R_PAM2SERVER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // After the base call this overload does no work of its own: Module_Definition is not
            // assigned here and InsertParameterValues is not called.
            try
            {
            }
            catch (Exception ex)
            {
                // Logging replaces rethrowing, so construction finishes even on failure. The
                // function name goes out in red, followed by the exception text in black, both at
                // the exception-error level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAM2SERVER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAM2SERVER" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        public PsCCSStdFnModuleR_PAM2SERVER(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_PAM2SERVER", "R_PAM2SERVER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
            stdFuncBase.LstParameterWithValue)
        {
            try
            {
                    // The base call above receives step number, position, activation, the three
                    // parameter strings, wiring and parameter values, but not the definition, so
                    // the definition is taken over from the source object here.
                    base.Module_Definition = stdFuncBase.Module_Definition;
                    // This must come after the assignment above. A failure here is logged below,
                    // and the object is returned without its parameter values filled in.
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAM2SERVER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAM2SERVER" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        /// <param name="lstWiring">The LST wiring.</param>
        /// <param name="lstParameterWithValue">The LST parameter with value.</param>
        public PsCCSStdFnModuleR_PAM2SERVER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
          List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
          : base("R_PAM2SERVER", "R_PAM2SERVER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                    // Here the definition is supplied by the caller as module_Definition rather
                    // than read from stdFuncBase.
                    base.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAM2SERVER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary> Constructs the specified PSCCS continue block.</summary>
        /// <param name="psccsContinueBlock">The PSCCS continue block.</param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public new static PsCCSStdFnModuleR_PAM2SERVER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            try
            {
                // Parsing of the continue block is left to the base class. Its generic result is
                // then rewrapped by the single-argument constructor so that the returned object
                // carries the R_PAM2SERVER name.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If stdFuncBase is null, the constructor's base-call arguments throw before its
                // own try block is entered, and that exception lands in the catch below.
                return new PsCCSStdFnModuleR_PAM2SERVER(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAM2SERVER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
            // This is the failure result: null is returned only after an exception was caught and
            // logged.
            return null;
        }


    }
}

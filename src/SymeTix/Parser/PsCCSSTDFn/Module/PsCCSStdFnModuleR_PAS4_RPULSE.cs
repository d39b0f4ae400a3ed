/*
 * Ties the common standard-function module behaviour to the fixed name R_PAS4_RPULSE, which is
 * given as both name arguments to PsCCSStdFnModuleBase. Objects come from raw step fields, from an
 * existing parsed module base, or from a PsCCSStdFnBase combined with explicit wiring, parameter
 * and definition arguments. Construct first has the base class parse a continue block, then copies
 * that outcome into this type through the single-argument constructor. Errors are reported on the
 * console with the function name, and no exception leaves any of these members.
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
    /// 'R_PAS4_RPULSE' Standard Function Module Class
    /// </summary>
    public class PsCCSStdFnModuleR_PAS4_RPULSE : PsCCSStdFnModuleBase
    {
        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAS4_RPULSE" /> class.</summary>
        /// <param name="nStepNum">Pruefschritt Number</param>
        /// <param name="nPosition">Position Number</param>
        /// <param name="strParmActivate">Activate Bit</param>
        /// <param name="strParm_L">Parameter Left</param>
        /// <param name="strParm_B">Parameter Middle</param>
        /// <param name="strParm_A">Parameter Right</param>
        /// <param name="eParmActivate">Activate Option</param>
        /// <param name="lstWiring">Module Wiring List</param> 
        /// <param name="lstParameterWithValue">Parameter Entry List</param>
        public PsCCSStdFnModuleR_PAS4_RPULSE(int nStepNum, int nPosition, string strParmActivate, string strParm_L,
           string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
           : base("R_PAS4_RPULSE", "R_PAS4_RPULSE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The body adds nothing to the base constructor call: no definition is stored here and
            // no parameter values are inserted, in contrast to the other overloads.
            try
            {
            }
            catch (Exception ex)
            {
                // Because the exception is only printed, the new object is still handed back. The
                // header line is red, the detail line is black, and both use the exception-error
                // print level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS4_RPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAS4_RPULSE" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        public PsCCSStdFnModuleR_PAS4_RPULSE(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_PAS4_RPULSE", "R_PAS4_RPULSE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
            stdFuncBase.LstParameterWithValue)
        {
            try
            {
                    // Module_Definition is not among the values forwarded to the base constructor
                    // above, so it is carried over from stdFuncBase here.
                    base.Module_Definition = stdFuncBase.Module_Definition;
                    // This is called once the definition is in place. If it throws, the error is
                    // logged below and construction still completes.
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS4_RPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PAS4_RPULSE" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        /// <param name="lstWiring">The LST wiring.</param>
        /// <param name="lstParameterWithValue">The LST parameter with value.</param>
        public PsCCSStdFnModuleR_PAS4_RPULSE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
          List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
          : base("R_PAS4_RPULSE", "R_PAS4_RPULSE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                    // The definition is the explicit module_Definition argument, independent of
                    // whatever stdFuncBase holds.
                    base.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS4_RPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary> Constructs the specified PSCCS continue block.</summary>
        /// <param name="psccsContinueBlock">The PSCCS continue block.</param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public new static PsCCSStdFnModuleR_PAS4_RPULSE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            try
            {
                // The base class turns the continue block into a generic module. That module's
                // step data, wiring, parameter values and definition are then used to build the
                // R_PAS4_RPULSE object.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null or faulty stdFuncBase fails while the constructor's base-call arguments
                // are evaluated, before that constructor's own try block, so the exception is
                // handled here.
                return new PsCCSStdFnModuleR_PAS4_RPULSE(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS4_RPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
            // Callers receive null only on the error path above, after the exception text has been
            // printed.
            return null;
        }


    }
}

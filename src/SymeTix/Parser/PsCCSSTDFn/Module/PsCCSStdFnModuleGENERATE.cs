/*
 * Represents the 'GENERATE' standard function: a PsCCSStdFnModuleBase subclass carrying nine
 * string properties that begin as null. Building from parsed input takes two steps. Construct
 * turns a continue block into a generic base module, and the copy constructor re-creates it under
 * the 'GENERATE' name, then sets Module_Definition and calls InsertParameterValues in that order.
 * Errors raised inside the constructor bodies and Construct are logged to the console rather than
 * propagated, and Construct turns them into a null return.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleGENERATE
    public class PsCCSStdFnModuleGENERATE : PsCCSStdFnModuleBase {
        /// <summary>
        /// No member of this class writes these properties; each holds null until code outside this
        /// class sets it.
        /// </summary>
        public string PRUEFSCHRITT { get; set; } = null;
        public string POSITION { get; set; } = null;
        public string GEN_MODULE { get; set; } = null;
        public string GEN_COMMAND { get; set; } = null;
        public string GEN_PARAM1 { get; set; } = null;
        public string GEN_PARAM2 { get; set; } = null;
        public string GEN_PARAM3 { get; set; } = null;
        public string GEN_PARAM4 { get; set; } = null;
        public string RETURN_WERT { get; set; } = null;
        /// <summary>
        /// Forwards its arguments to the base constructor, with 'GENERATE' as both name arguments.
        /// It leaves Module_Definition alone and skips InsertParameterValues, which the other two
        /// constructors both do.
        /// </summary>
        public PsCCSStdFnModuleGENERATE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("GENERATE", "GENERATE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'GENERATE'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleGENERATE(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Copies the step number, position, activation strings, L/B/A parameters, activation enum,
        /// wiring and parameter values of stdFuncBase into a new module named 'GENERATE'. Because
        /// these reads sit in the base initializer and not in the try, a null argument throws
        /// NullReferenceException out of the constructor unlogged.
        /// </summary>
        public PsCCSStdFnModuleGENERATE(PsCCSStdFnModuleBase stdFuncBase)
            : base("GENERATE", "GENERATE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // The definition must be in place before InsertParameterValues is called; with the
                // two lines swapped, that call would run against the earlier Module_Definition
                // value.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // The failure is written as two console lines, a red one naming 'GENERATE' and one
                // with the full exception text. Construction then carries on with whatever state
                // was reached before the throw.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'GENERATE'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleGENERATE(stdFuncBase);

        /// <summary>
        /// Variant for callers holding a PsCCSStdFnBase with its wiring, parameter values and
        /// definition kept apart. The base receives stdFuncBase whole, and Module_Definition is
        /// taken from the module_Definition argument.
        /// </summary>
        public PsCCSStdFnModuleGENERATE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("GENERATE", "GENERATE", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'GENERATE'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleGENERATE(stdFuncBase);

        /// <summary>
        /// Turns a continue block into a 'GENERATE' module. It returns null if building the base
        /// module or the copy throws.
        /// </summary>
        public static PsCCSStdFnModuleGENERATE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // A null result here makes the copy constructor's base initializer throw
                // NullReferenceException, which the catch below logs before null is returned.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleGENERATE module = new PsCCSStdFnModuleGENERATE(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'GENERATE'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // Only the catch path gets here, so a null result always means an error was logged
            // first.
            return null;
        } // end of PsCCSStdFnModuleGENERATE Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleGENERATE : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleGENERATE
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

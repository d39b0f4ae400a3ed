/*
 * Defines the 'F_UGEBR_ZUSATZ' standard function as a PsCCSStdFnModuleBase subclass whose own
 * state is ten string properties that start out null. The usual path starts from a parsed continue
 * block. The static Construct first asks the base class for a generic module. The copy constructor
 * then rebuilds that module under this function's name, takes over its Module_Definition and calls
 * InsertParameterValues. Every constructor body and Construct catch their own exceptions and
 * report them on the console instead of throwing, so a failure shows up as log lines and, for
 * Construct, as a null result.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleF_UGEBR_ZUSATZ
    public class PsCCSStdFnModuleF_UGEBR_ZUSATZ : PsCCSStdFnModuleBase {
        /// <summary>
        /// These properties start as null and nothing in this class assigns them, so a reader
        /// should expect null unless code elsewhere has set them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; } = null;
        public string POSITION { get; set; } = null;
        public string ANSTEUER_UNIT { get; set; } = null;
        public string REFERENZ { get; set; } = null;
        public string REFERENZ_PIN { get; set; } = null;
        public string MAX_U_REF { get; set; } = null;
        public string SENSING { get; set; } = null;
        public string SENSE_HIGH { get; set; } = null;
        public string SENSE_LOW { get; set; } = null;
        public string OUTPUT_MODE { get; set; } = null;
        /// <summary>
        /// Passes the function name as both of the first two base arguments and forwards every
        /// other argument unchanged. Unlike the other two constructors, it neither sets
        /// Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleF_UGEBR_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_UGEBR_ZUSATZ", "F_UGEBR_ZUSATZ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'F_UGEBR_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleF_UGEBR_ZUSATZ(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Rebuilds a module from an existing one, as Construct does: step number, position,
        /// activation strings, L/B/A parameters, activation enum, wiring list and parameter-value
        /// list are read from stdFuncBase, while both name arguments come from this class. Those
        /// reads happen in the base initializer, outside the try below, so a null stdFuncBase
        /// throws NullReferenceException to the caller instead of being logged here.
        /// </summary>
        public PsCCSStdFnModuleF_UGEBR_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
            : base("F_UGEBR_ZUSATZ", "F_UGEBR_ZUSATZ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // Module_Definition is assigned before InsertParameterValues runs, so that call
                // sees the definition taken from stdFuncBase and not the value held before this
                // line.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // Reporting is console-only: a red headline naming the function, then the
                // exception's ToString text, which holds its type, message and stack trace. The
                // exception is not rethrown, so the constructor still completes and the object may
                // have had its parameter values only partly inserted.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'F_UGEBR_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleF_UGEBR_ZUSATZ(stdFuncBase);

        /// <summary>
        /// Takes the step data as a PsCCSStdFnBase, which goes to the base constructor whole, while
        /// wiring, parameter values and the module definition arrive as separate arguments; the
        /// definition therefore comes from module_Definition, not from stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleF_UGEBR_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("F_UGEBR_ZUSATZ", "F_UGEBR_ZUSATZ", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'F_UGEBR_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleF_UGEBR_ZUSATZ(stdFuncBase);

        /// <summary>
        /// Returns a module built from the continue block, or null when any step inside throws.
        /// </summary>
        public static PsCCSStdFnModuleF_UGEBR_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // The generic base module supplies the step data, wiring and parameter values that
                // the copy constructor then reads. If this returns null, the copy constructor's
                // base initializer dereferences it, and the resulting NullReferenceException lands
                // in the catch below, which yields null.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleF_UGEBR_ZUSATZ module = new PsCCSStdFnModuleF_UGEBR_ZUSATZ(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'F_UGEBR_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // Reached only after the catch has logged an error, so callers must check the result
            // for null.
            return null;
        } // end of PsCCSStdFnModuleF_UGEBR_ZUSATZ Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleF_UGEBR_ZUSATZ : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleF_UGEBR_ZUSATZ
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

/*
 * Defines the 'L_6220_ZUSATZ' standard function as a PsCCSStdFnModuleBase subclass holding seven
 * string properties that start as null. For parsed input, Construct first gets a generic module
 * from the base class for a continue block. It then hands that module to the copy constructor,
 * which rebuilds it under this name, assigns Module_Definition and calls InsertParameterValues.
 * Exceptions in constructor bodies and Construct are caught and written to the console, and
 * Construct gives null after one.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleL_6220_ZUSATZ
    public class PsCCSStdFnModuleL_6220_ZUSATZ : PsCCSStdFnModuleBase {
        /// <summary>
        /// All null at creation and never assigned within this class, so code reading them must
        /// allow for null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; } = null;
        public string POSITION { get; set; } = null;
        public string ANSTEUER_UNIT { get; set; } = null;
        public string MESSPROG { get; set; } = null;
        public string SPANNUNG_MAX { get; set; } = null;
        public string STROM_MAX { get; set; } = null;
        public string GRUNDLAST { get; set; } = null;
        /// <summary>
        /// Forwards the step data, activation settings, wiring and parameter values to the base
        /// constructor, naming the function 'L_6220_ZUSATZ' in both name slots. This path sets no
        /// Module_Definition and does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleL_6220_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("L_6220_ZUSATZ", "L_6220_ZUSATZ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6220_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6220_ZUSATZ(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Copy-style constructor used by Construct: reads the step number, position, activation
        /// strings, L/B/A parameters, activation enum, wiring and parameter values from
        /// stdFuncBase. These reads run in the base initializer, before the try, so a null
        /// stdFuncBase throws straight to the caller.
        /// </summary>
        public PsCCSStdFnModuleL_6220_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
            : base("L_6220_ZUSATZ", "L_6220_ZUSATZ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // InsertParameterValues comes after this assignment so it runs with the source
                // module's definition, not with the value held before.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // Swallows the exception after two console lines, a red one with the function name
                // and one with the exception's type, message and stack trace. The object is still
                // constructed, possibly with parameter insertion incomplete.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6220_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6220_ZUSATZ(stdFuncBase);

        /// <summary>
        /// Takes a PsCCSStdFnBase for the base constructor and supplies wiring, parameter values
        /// and module_Definition separately; Module_Definition is set from that argument.
        /// </summary>
        public PsCCSStdFnModuleL_6220_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("L_6220_ZUSATZ", "L_6220_ZUSATZ", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6220_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6220_ZUSATZ(stdFuncBase);

        /// <summary>
        /// Builds an 'L_6220_ZUSATZ' module from a continue block, returning null if the base
        /// factory or the copy constructor throws.
        /// </summary>
        public static PsCCSStdFnModuleL_6220_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // The copy constructor reads this module's members in its base initializer. A null
                // returned here therefore raises NullReferenceException there, which the catch
                // below turns into a log entry and a null result.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleL_6220_ZUSATZ module = new PsCCSStdFnModuleL_6220_ZUSATZ(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6220_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // Reachable only after the catch, so null means the failure was reported on the
            // console.
            return null;
        } // end of PsCCSStdFnModuleL_6220_ZUSATZ Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleL_6220_ZUSATZ : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleL_6220_ZUSATZ
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

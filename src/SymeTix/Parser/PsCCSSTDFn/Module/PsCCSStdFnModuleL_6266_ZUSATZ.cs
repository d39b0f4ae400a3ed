/*
 * Models the 'L_6266_ZUSATZ' standard function as a PsCCSStdFnModuleBase subclass with eleven
 * string properties, all null when created. Construct feeds a parsed continue block to the base
 * factory and passes the resulting generic module to the copy constructor. That constructor
 * re-creates the module under this name, sets Module_Definition and then calls
 * InsertParameterValues. Exceptions inside constructor bodies and Construct are printed to the
 * console instead of being rethrown, and Construct returns null after one.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleL_6266_ZUSATZ
    public class PsCCSStdFnModuleL_6266_ZUSATZ : PsCCSStdFnModuleBase {
        /// <summary>
        /// Each starts as null, and no code in this class writes to them, so any value they receive
        /// is set outside the class.
        /// </summary>
        public string PRUEFSCHRITT { get; set; } = null;
        public string POSITION { get; set; } = null;
        public string ANSTEUER_UNIT { get; set; } = null;
        public string MESSKANAL { get; set; } = null;
        public string RELAIS_1 { get; set; } = null;
        public string RELAIS_14 { get; set; } = null;
        public string RELAIS_13 { get; set; } = null;
        public string RELAIS_3 { get; set; } = null;
        public string RELAIS_15 { get; set; } = null;
        public string RELAIS_4 { get; set; } = null;
        public string RELAIS_5 { get; set; } = null;
        /// <summary>
        /// Hands its arguments to the base constructor unchanged, using 'L_6266_ZUSATZ' for both
        /// name arguments. Module_Definition stays untouched and InsertParameterValues is not run.
        /// </summary>
        public PsCCSStdFnModuleL_6266_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("L_6266_ZUSATZ", "L_6266_ZUSATZ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6266_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6266_ZUSATZ(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Re-creates a base module as 'L_6266_ZUSATZ' by reading its step number, position,
        /// activation strings, L/B/A parameters, activation enum, wiring and parameter values.
        /// Since these reads belong to the base initializer, a null stdFuncBase throws before the
        /// try and is not logged here.
        /// </summary>
        public PsCCSStdFnModuleL_6266_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
            : base("L_6266_ZUSATZ", "L_6266_ZUSATZ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // Set ahead of InsertParameterValues; reversing the two lines would have that call
                // see the earlier Module_Definition value instead of the one from stdFuncBase.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // Logs a red headline naming the function and a second line with the exception's
                // ToString text. The constructor then completes, so the module may hold only part
                // of its parameter values.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6266_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6266_ZUSATZ(stdFuncBase);

        /// <summary>
        /// For callers with a PsCCSStdFnBase whose wiring, parameter values and definition are held
        /// separately. stdFuncBase goes to the base constructor whole, and the definition comes
        /// from module_Definition.
        /// </summary>
        public PsCCSStdFnModuleL_6266_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("L_6266_ZUSATZ", "L_6266_ZUSATZ", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6266_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleL_6266_ZUSATZ(stdFuncBase);

        /// <summary>
        /// Creates an 'L_6266_ZUSATZ' module for a continue block; any exception inside makes it
        /// return null.
        /// </summary>
        public static PsCCSStdFnModuleL_6266_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // Nothing checks this result for null. If it is null, the copy constructor's base
                // initializer throws NullReferenceException, which the catch below logs before
                // falling through to return null.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleL_6266_ZUSATZ module = new PsCCSStdFnModuleL_6266_ZUSATZ(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'L_6266_ZUSATZ'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // The path here always passes through the catch, so callers receive null only after a
            // logged error.
            return null;
        } // end of PsCCSStdFnModuleL_6266_ZUSATZ Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleL_6266_ZUSATZ : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleL_6266_ZUSATZ
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

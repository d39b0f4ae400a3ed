/*
 * Models the 'LOOKUP' standard function as a PsCCSStdFnModuleBase subclass with five string
 * properties, all null at start. Construct builds a generic base module from a parsed continue
 * block and then passes it to the copy constructor. That constructor re-creates the module under
 * the 'LOOKUP' name, assigns the source's Module_Definition and runs InsertParameterValues.
 * Exceptions thrown inside constructor bodies or inside Construct are caught and printed to the
 * console, and Construct answers null after one.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleLOOKUP
    public class PsCCSStdFnModuleLOOKUP : PsCCSStdFnModuleBase {
        /// <summary>
        /// Initialised to null; nothing shown in this class assigns them afterwards.
        /// </summary>
        public string PRUEFSCHRITT { get; set; } = null;
        public string POSITION { get; set; } = null;
        public string LOOKUP_MODUS { get; set; } = null;
        public string RESULT_NUMMER1 { get; set; } = null;
        public string RESULT_NUMMER2 { get; set; } = null;
        /// <summary>
        /// Hands every argument to the base constructor unchanged, with 'LOOKUP' as both name
        /// arguments. No Module_Definition is set and InsertParameterValues is not called on this
        /// path.
        /// </summary>
        public PsCCSStdFnModuleLOOKUP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("LOOKUP", "LOOKUP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LOOKUP'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLOOKUP(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Builds a 'LOOKUP' module from the step data, activation settings, wiring and parameter
        /// values of an existing base module. A null stdFuncBase fails in the base initializer,
        /// before the try below is entered, so the exception reaches the caller.
        /// </summary>
        public PsCCSStdFnModuleLOOKUP(PsCCSStdFnModuleBase stdFuncBase)
            : base("LOOKUP", "LOOKUP", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // The order matters: InsertParameterValues is meant to run after Module_Definition
                // holds the source module's definition, not before.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // Catches anything the two lines above throw. It prints a red headline and then
                // the exception's ToString output, and lets the constructor finish without
                // rethrowing.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LOOKUP'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLOOKUP(stdFuncBase);

        /// <summary>
        /// Accepts a PsCCSStdFnBase together with separate wiring, parameter-value and definition
        /// arguments. The base overload that takes stdFuncBase whole is used, and the definition
        /// set below comes from module_Definition.
        /// </summary>
        public PsCCSStdFnModuleLOOKUP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("LOOKUP", "LOOKUP", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LOOKUP'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLOOKUP(stdFuncBase);

        /// <summary>
        /// Gives a 'LOOKUP' module for a continue block, or null when construction throws.
        /// </summary>
        public static PsCCSStdFnModuleLOOKUP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // Should this base Construct return null, the copy constructor throws
                // NullReferenceException while reading stdFuncBase.StepNum, and the catch below
                // logs it and falls through to return null.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleLOOKUP module = new PsCCSStdFnModuleLOOKUP(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LOOKUP'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // Only reached through the catch, after the failure has been logged.
            return null;
        } // end of PsCCSStdFnModuleLOOKUP Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleLOOKUP : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleLOOKUP
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

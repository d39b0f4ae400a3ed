/*
 * Represents the 'LUDWIG' standard function as a PsCCSStdFnModuleBase subclass that adds no
 * properties or fields of its own, only constructors and a factory. Construct obtains a generic
 * base module from a continue block and re-creates it through the copy constructor under the
 * 'LUDWIG' name. That constructor then sets Module_Definition before calling
 * InsertParameterValues. Failures inside constructor bodies and Construct are logged to the
 * console rather than thrown, and Construct returns null after one.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
#region Class : PsCCSStdFnModuleLUDWIG
    public class PsCCSStdFnModuleLUDWIG : PsCCSStdFnModuleBase {
        /// <summary>
        /// Passes 'LUDWIG' twice and every argument straight on to the base constructor. It leaves
        /// Module_Definition unset and does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleLUDWIG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("LUDWIG", "LUDWIG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {
            try {
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LUDWIG'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLUDWIG(nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, );
        
        /// <summary>
        /// Creates a 'LUDWIG' module from the properties of another base module. All of them are
        /// read in the base initializer, which lies outside the try, so a null stdFuncBase escapes
        /// as NullReferenceException.
        /// </summary>
        public PsCCSStdFnModuleLUDWIG(PsCCSStdFnModuleBase stdFuncBase)
            : base("LUDWIG", "LUDWIG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {
            try {
                // Assigned first so that the InsertParameterValues call on the next line runs with
                // the source module's definition already in place.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                // Two console lines report the failure: a red headline naming 'LUDWIG' and the
                // exception's full ToString text. The constructor then returns normally.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LUDWIG'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLUDWIG(stdFuncBase);

        /// <summary>
        /// Uses the base overload that receives the PsCCSStdFnBase whole. The module definition is
        /// taken from its own argument, not from stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleLUDWIG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("LUDWIG", "LUDWIG", stdFuncBase, lstWiring, lstParameterWithValue) {
            try {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();

            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LUDWIG'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch
        } // end of PsCCSStdFnModuleLUDWIG(stdFuncBase);

        /// <summary>
        /// Produces a 'LUDWIG' module from a continue block, or null if anything inside throws.
        /// </summary>
        public static PsCCSStdFnModuleLUDWIG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {
            try {
                // A null here is not checked. The copy constructor's base initializer dereferences
                // it, and the NullReferenceException ends in the catch below.
                PsCCSStdFnModuleBase baseModule = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleLUDWIG module = new PsCCSStdFnModuleLUDWIG(baseModule);

                return module;
                
            } catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"Failed to construct the standard function 'LUDWIG'.",
                    ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_DEFAULT);
            } // end of try catch

            // Reached after a logged failure only, so a null result always has a console report
            // behind it.
            return null;
        } // end of PsCCSStdFnModuleLUDWIG Construct(psccsContinueBlock);
    } // end of class PsCCSStdFnModuleLUDWIG : PsCCSStdFnModuleBase
#endregion // end of Class : PsCCSStdFnModuleLUDWIG
} // end of namespace SymeTix.Parser.PsCCSSTDFn.Module

/*
 * Builds the P_VERFOLGUNG module object from parsed parameter data, passing the step values to
 * PsCCSStdFnModuleBase under the fixed name "P_VERFOLGUNG". Construct first turns a continue block
 * into a generic base module and then re-wraps it through the copying constructor. That
 * constructor adopts the module definition before calling InsertParameterValues. Each constructor
 * body and Construct catch their own exceptions and log them to the console instead of rethrowing,
 * so a failure is visible only as console text or a null return.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// All three constructors pass "P_VERFOLGUNG" as both of the first two base-constructor
    /// arguments.
    /// </summary>
    public class PsCCSStdFnModuleP_VERFOLGUNG : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String auto-properties that start as null; no code in this class writes them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string MODUS { get; set; }
        public string BEFEHL { get; set; }
        /// <summary>
        /// DATUM0 stands apart from the numbered DATUM1 to DATUM8 further down; all of them are
        /// plain strings, so no format or range is checked here.
        /// </summary>
        public string DATUM0 { get; set; }
        public string STANDTYP_1_8 { get; set; }
        public string OFFSET_1_8 { get; set; }
        public string DATUM1 { get; set; }
        public string DATUM2 { get; set; }
        public string DATUM3 { get; set; }
        public string DATUM4 { get; set; }
        public string DATUM5 { get; set; }
        public string DATUM6 { get; set; }
        public string DATUM7 { get; set; }
        public string DATUM8 { get; set; }
        /// <summary>
        /// Eight H_TUG/H_TOG pairs numbered 1 to 8; like every other property here they are
        /// unvalidated strings, and the class does not tie them to the DATUM entries in code.
        /// </summary>
        public string H_TUG1 { get; set; }
        public string H_TOG1 { get; set; }
        public string H_TUG2 { get; set; }
        public string H_TOG2 { get; set; }
        public string H_TUG3 { get; set; }
        public string H_TOG3 { get; set; }
        public string H_TUG4 { get; set; }
        public string H_TOG4 { get; set; }
        public string H_TUG5 { get; set; }
        public string H_TOG5 { get; set; }
        public string H_TUG6 { get; set; }
        public string H_TOG6 { get; set; }
        public string H_TUG7 { get; set; }
        public string H_TOG7 { get; set; }
        public string H_TUG8 { get; set; }
        public string H_TOG8 { get; set; }
        public string DIMENSION { get; set; }
        public string ZEIGER_ANF { get; set; }
        public string ZEIGER_END { get; set; }
        public string ERGEBNIS { get; set; }
        /// <summary>
        /// TUG_RET and TOG_RET are separate properties from the numbered H_TUG/H_TOG pairs above.
        /// </summary>
        public string TUG_RET { get; set; }
        public string TOG_RET { get; set; }
        public string FEHLERFLAG { get; set; }






        /// <summary>
        /// Only hands its arguments to the base constructor; it sets no Module_Definition and skips
        /// InsertParameterValues, unlike the other two constructors.
        /// </summary>
        public PsCCSStdFnModuleP_VERFOLGUNG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
            base("P_VERFOLGUNG", "P_VERFOLGUNG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Any exception from the base constructor call is raised before this try block and
            // reaches the caller.
            try
            {



            }
            catch (Exception ex)
            {
                // First a red headline, then the full exception text including stack trace on a
                // black line, both at debug level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_VERFOLGUNG'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }


        /// <summary>
        /// Reads step number, position, activation string, L/B/A parameters, activation enum,
        /// wiring and parameter list from an already parsed generic module, fixing both name
        /// arguments to "P_VERFOLGUNG". A null stdFuncBase fails in this argument list, outside the
        /// try.
        /// </summary>
        public PsCCSStdFnModuleP_VERFOLGUNG(PsCCSStdFnModuleBase stdFuncBase) :
            base("P_VERFOLGUNG",
                "P_VERFOLGUNG",
                stdFuncBase.StepNum,
                stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {

                // The definition is assigned before InsertParameterValues so it is in place when
                // that call runs.
                Module_Definition = stdFuncBase.Module_Definition;

                // If this throws, the error is logged only and the caller still receives the
                // object with whatever values were set before the failure.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_VERFOLGUNG'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }

        /// <summary>
        /// Gets the wiring, parameter values and module definition as separate arguments rather
        /// than from a single module object.
        /// </summary>
        public PsCCSStdFnModuleP_VERFOLGUNG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("P_VERFOLGUNG",
                "P_VERFOLGUNG",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Definition first, then InsertParameterValues, matching the copying constructor.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_VERFOLGUNG'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }



        /// <summary>
        /// Returns null if parsing the block or building the module throws; that null is the only
        /// failure signal.
        /// </summary>
        public static PsCCSStdFnModuleP_VERFOLGUNG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_VERFOLGUNG retModule = null;
            try
            {
                // The continue block is parsed generically first, then the result is re-wrapped as
                // P_VERFOLGUNG.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_VERFOLGUNG(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_VERFOLGUNG'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }

            // retModule stays null when either step above threw.
            return retModule;
        }
    }

}

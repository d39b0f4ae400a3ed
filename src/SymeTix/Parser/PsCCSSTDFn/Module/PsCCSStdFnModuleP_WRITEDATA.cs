/*
 * Builds the P_WRITEDATA module object from parsed parameter data by handing the step values to
 * PsCCSStdFnModuleBase under the fixed name "P_WRITEDATA". Construct parses a continue block into
 * a generic base module and re-wraps it through the copying constructor. That constructor takes
 * over the module definition and then calls InsertParameterValues. Each constructor body and
 * Construct log their own exceptions to the console rather than rethrowing, so failures appear
 * only as console text or a null return.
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
    /// All three constructors pass "P_WRITEDATA" as both of the first two base-constructor
    /// arguments.
    /// </summary>
    public class PsCCSStdFnModuleP_WRITEDATA : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String auto-properties that start as null; this class never assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string WriteType { get; set; }
        public string WriteMode { get; set; }
        public string INPUTDATA { get; set; }
        public string TIMEOUT { get; set; }
        public string WRITTING_RESULT { get; set; }






        /// <summary>
        /// Only forwards its arguments to the base; it leaves Module_Definition unset and does not
        /// call InsertParameterValues, unlike the other two constructors.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
            base("P_WRITEDATA", "P_WRITEDATA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // An exception from the base constructor call occurs before this try block and is not
            // caught here.
            try
            {



            }
            catch (Exception ex)
            {
                // Logs a red headline and then the full exception text with stack trace in black,
                // both at debug level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }


        /// <summary>
        /// Takes step number, position, activation string, L/B/A parameters, activation enum,
        /// wiring and parameter list from an already parsed generic module, with both name
        /// arguments fixed to "P_WRITEDATA". A null stdFuncBase fails before the try.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA(PsCCSStdFnModuleBase stdFuncBase) :
            base("P_WRITEDATA",
                "P_WRITEDATA",
                stdFuncBase.StepNum,
                stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {

                // Set before InsertParameterValues so the definition already exists when that call
                // runs.
                Module_Definition = stdFuncBase.Module_Definition;

                // A throw here is logged and swallowed, leaving a constructed but possibly partly
                // filled object.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }

        /// <summary>
        /// Accepts the wiring, parameter values and module definition as separate arguments instead
        /// of from one module object.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("P_WRITEDATA",
                "P_WRITEDATA",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the copying constructor: definition first, then
                // InsertParameterValues.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }



        /// <summary>
        /// Returns null when parsing or construction throws, so a null result is the caller's only
        /// failure signal.
        /// </summary>
        public static PsCCSStdFnModuleP_WRITEDATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_WRITEDATA retModule = null;
            try
            {
                // Generic parse of the block; the specific module is built from this result on the
                // next line.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_WRITEDATA(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }

            // Still null if an exception was caught above.
            return retModule;
        }
    }

}

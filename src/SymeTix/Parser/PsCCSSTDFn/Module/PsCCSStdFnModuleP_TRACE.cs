/*
 * Builds the P_TRACE module object from parsed parameter data by handing the step values to
 * PsCCSStdFnModuleBase under the fixed name "P_TRACE". Construct parses a continue block into a
 * generic base module and then re-wraps it through the copying constructor. That constructor takes
 * over the module definition and then calls InsertParameterValues. Each constructor body and
 * Construct catch their own exceptions and write them to the console instead of rethrowing, so a
 * failure shows up only as log text or a null result.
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
    /// All three constructors pass "P_TRACE" as both of the first two base-constructor arguments.
    /// </summary>
    public class PsCCSStdFnModuleP_TRACE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String auto-properties that start as null; no code in this class assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string FILENAME { get; set; }
        public string FILESIZE { get; set; }
        public string TR_INTERFACE { get; set; }
        public string TRACE_MODE { get; set; }
        public string CAN_ID { get; set; }
        public string CAN_IDLEN { get; set; }
        public string MAXTIME { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }






        /// <summary>
        /// Only forwards its arguments to the base constructor; unlike the other two constructors
        /// it sets no Module_Definition and does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleP_TRACE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
            base("P_TRACE", "P_TRACE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // An exception thrown by the base constructor call happens before this try block and
            // is not caught here.
            try
            {



            }
            catch (Exception ex)
            {
                // The headline is written in red and the full exception text, stack trace
                // included, follows on a second black line; both use the debug log level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRACE'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }


        /// <summary>
        /// Re-wraps an already parsed generic module: step number, position, activation string,
        /// L/B/A parameters, activation enum, wiring and parameter lists are read from stdFuncBase,
        /// while the two name arguments are fixed to "P_TRACE". A null stdFuncBase fails in this
        /// argument list, outside the try.
        /// </summary>
        public PsCCSStdFnModuleP_TRACE(PsCCSStdFnModuleBase stdFuncBase) :
            base("P_TRACE",
                "P_TRACE",
                stdFuncBase.StepNum,
                stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {

                // The definition is taken over first, so it is already set when
                // InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;

                // If this call throws, the exception is only logged and the caller still receives
                // the object in whatever state it reached.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRACE'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }

        /// <summary>
        /// Takes the wiring, parameter values and module definition as separate arguments instead
        /// of reading them from one module object.
        /// </summary>
        public PsCCSStdFnModuleP_TRACE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("P_TRACE",
                "P_TRACE",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues, the same order as in the copying
                // constructor.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRACE'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }



        /// <summary>
        /// Returns null when parsing the block or building the module throws, so a null result is
        /// the only failure signal a caller gets.
        /// </summary>
        public static PsCCSStdFnModuleP_TRACE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_TRACE retModule = null;
            try
            {
                // The block is parsed into a generic module first; the P_TRACE object is then
                // built from that result.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_TRACE(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRACE'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }

            // retModule is still null here if either step above threw.
            return retModule;
        }
    }

}

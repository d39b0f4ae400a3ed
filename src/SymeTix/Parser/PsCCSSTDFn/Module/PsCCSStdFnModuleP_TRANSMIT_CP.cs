/*
 * Builds the P_TRANSMIT_CP module object from parsed parameter data by passing the step values to
 * PsCCSStdFnModuleBase under the fixed name "P_TRANSMIT_CP". Construct turns a continue block into
 * a generic base module and re-wraps it through the copying constructor. That constructor adopts
 * the module definition and then calls InsertParameterValues. Each constructor body and Construct
 * log their own exceptions to the console rather than rethrowing, so callers see failures only as
 * console text or a null return.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser;
using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// All three constructors pass "P_TRANSMIT_CP" as both of the first two base-constructor
    /// arguments.
    /// </summary>
    public class PsCCSStdFnModuleP_TRANSMIT_CP : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String auto-properties that start as null; nothing in this class assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string DataTx { get; set; }
        public string DataRx { get; set; }
        public string TIMEOUT { get; set; }
        /// <summary>
        /// These two are enum-typed, so unlike the string properties they start at the enum's
        /// default value instead of null.
        /// </summary>
        public eEOIonW EOIonW { get; set; }
        public eEOSonR EOSonR { get; set; }
        public string ERRORFLAG { get; set; }






        /// <summary>
        /// Only forwards its arguments to the base; it neither sets Module_Definition nor calls
        /// InsertParameterValues, which the other two constructors do.
        /// </summary>
        public PsCCSStdFnModuleP_TRANSMIT_CP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
            base("P_TRANSMIT_CP", "P_TRANSMIT_CP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Exceptions from the base constructor call occur before this try block and propagate
            // to the caller.
            try
            {



            }
            catch (Exception ex)
            {
                // Red headline first, then the complete exception text with stack trace on a black
                // line, both at debug level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRANSMIT_CP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }


        /// <summary>
        /// Copies step number, position, activation string, L/B/A parameters, activation enum,
        /// wiring and parameter list from an already parsed generic module into the base call, with
        /// both name arguments fixed to "P_TRANSMIT_CP". A null argument fails here, before the
        /// try.
        /// </summary>
        public PsCCSStdFnModuleP_TRANSMIT_CP(PsCCSStdFnModuleBase stdFuncBase) :
            base("P_TRANSMIT_CP",
                "P_TRANSMIT_CP",
                stdFuncBase.StepNum,
                stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {

                // Set first so the definition is present when InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;

                // A throw here is logged and swallowed; construction still completes and the
                // object is returned in a partly filled state.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRANSMIT_CP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }

        /// <summary>
        /// Receives the wiring, parameter values and module definition as separate arguments rather
        /// than taking them from one module object.
        /// </summary>
        public PsCCSStdFnModuleP_TRANSMIT_CP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("P_TRANSMIT_CP",
                "P_TRANSMIT_CP",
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
                    "Failed to construct the standard function 'P_TRANSMIT_CP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }



        /// <summary>
        /// Yields null when either parsing or construction throws; callers have only that null to
        /// detect failure.
        /// </summary>
        public static PsCCSStdFnModuleP_TRANSMIT_CP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_TRANSMIT_CP retModule = null;
            try
            {
                // Generic parse of the continue block; its result feeds the specific constructor
                // on the next line.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_TRANSMIT_CP(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_TRANSMIT_CP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }

            // Still null here if an exception was caught above.
            return retModule;
        }
    }

}

/*
 * Builds the P_WRITEDATA_EEP module object from parsed parameter data, passing the step values to
 * PsCCSStdFnModuleBase under the fixed name "P_WRITEDATA_EEP". Construct parses a continue block
 * into a generic base module and then re-wraps it through the copying constructor. That
 * constructor adopts the module definition before calling InsertParameterValues. Each constructor
 * body and Construct catch their own exceptions and write them to the console instead of
 * rethrowing, so a failure is visible only in the log or as a null return.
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
    /// All three constructors pass "P_WRITEDATA_EEP" as both of the first two base-constructor
    /// arguments.
    /// </summary>
    public class PsCCSStdFnModuleP_WRITEDATA_EEP : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String auto-properties that start as null; no code in this class assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string WriteType { get; set; }
        public string DieChannel { get; set; }
        public string Calculation_Parm { get; set; }
        public string Data_Parm_First { get; set; }
        public string Data_Parm_Level { get; set; }
        public string PWM_Parm_Read_Freq { get; set; }
        public string PWM_Parm_Read_Code { get; set; }
        public string PWM_Parm_Change_Freq { get; set; }
        public string UserID_or_Memory_Loc_EEPROM_Code { get; set; }
        /// <summary>
        /// TUG, TOG and DIMENSION are plain strings like the rest, so no numeric range or ordering
        /// between them is checked here.
        /// </summary>
        public string TUG { get; set; }
        public string TOG { get; set; }
        public string DIMENSION { get; set; }
        public string WRITTING_RESULT { get; set; }
        public string TIMEOUT { get; set; }






        /// <summary>
        /// Only forwards its arguments to the base constructor; it neither sets Module_Definition
        /// nor calls InsertParameterValues, which the other two constructors do.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA_EEP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
            base("P_WRITEDATA_EEP", "P_WRITEDATA_EEP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Exceptions thrown by the base constructor call happen before this try block and
            // propagate to the caller.
            try
            {



            }
            catch (Exception ex)
            {
                // Writes a red headline and then the complete exception text with stack trace on a
                // black line, both at debug level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA_EEP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }


        /// <summary>
        /// Copies step number, position, activation string, L/B/A parameters, activation enum,
        /// wiring and parameter list from an already parsed generic module into the base call,
        /// fixing both name arguments to "P_WRITEDATA_EEP". A null argument fails here, outside the
        /// try.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA_EEP(PsCCSStdFnModuleBase stdFuncBase) :
            base("P_WRITEDATA_EEP",
                "P_WRITEDATA_EEP",
                stdFuncBase.StepNum,
                stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {

                // The definition is taken over first, so it is set by the time
                // InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;

                // If this throws, the error is only logged and the caller still gets the object in
                // whatever state it reached.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA_EEP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }

        /// <summary>
        /// Receives the wiring, parameter values and module definition as separate arguments rather
        /// than reading them from one module object.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEDATA_EEP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("P_WRITEDATA_EEP",
                "P_WRITEDATA_EEP",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Definition first, then InsertParameterValues, as in the copying constructor.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA_EEP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }
        }



        /// <summary>
        /// Returns null if parsing the block or building the module throws; callers can detect
        /// failure only through that null.
        /// </summary>
        public static PsCCSStdFnModuleP_WRITEDATA_EEP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_WRITEDATA_EEP retModule = null;
            try
            {
                // Parses the block into a generic module first; the EEP module is then built from
                // it.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_WRITEDATA_EEP(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_WRITEDATA_EEP'."
                    , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + ex.ToString()
                    , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.EN_DEBUGPRINTLOGLEVEL_DEBUG);
            }

            // retModule remains null here when either step above threw.
            return retModule;
        }
    }

}

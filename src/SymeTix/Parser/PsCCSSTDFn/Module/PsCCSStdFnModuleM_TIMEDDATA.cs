using System;
using System.Collections.Generic;
using System.Linq;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class contains information of the M_TIMEDDATA function block.
    /// </summary>
    public class PsCCSStdFnModuleM_TIMEDDATA : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Define the enum of each parameters here  **
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Every parameter except MESS_MODUS is stored as a string, so values such as DMM_RANGE,
        /// DMM_TRG_COUNT or OFFSET_VALUE are not parsed or range-checked in this class.
        /// </summary>
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string Channels { get; set; }
        public string DMM_RANGE { get; set; }
        public string TOTAL_DURATION { get; set; }
        public string MEAS_START_TIME { get; set; }
        public string MEAS_DURATION { get; set; }
        public string TRG_SRC { get; set; }
        public string DMM_TRG_COUNT { get; set; }
        public string DMM_TRG_DELAY { get; set; }
        public string DMM_MASKE { get; set; }
        public string DMM_TIMEOUT { get; set; }
        public string OFFSET_VALUE { get; set; }
        /// <summary>
        /// MESS_MODUS is the only enum-typed parameter of this module.
        /// </summary>
        public eMESS_MODUS MESS_MODUS { get; set; }
        public string RETURN_TIME_VAR { get; set; }
        public string RETURN_VALUE_VAR { get; set; }
        public string DIMENSION { get; set; }
        

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_TIMEDDATA class without definition in skel file.
        /// </summary>
        /// <param name="nStepNum">Step number. Commonly is 0.</param>
        /// <param name="nPosition">Position of this standard function in list instance of a subplan.</param>
        /// <param name="strParmActivate">Activate parameter that must be TRUE to run this standard function.</param>
        /// <param name="strParm_L">Define the pass flags.</param>
        /// <param name="strParm_B">Define the break flags.</param>
        /// <param name="strParm_A">Define the abort flags.</param>
        /// <param name="eParmActivate">Enum define the state of parameter activate.</param>
        /// <param name="lstWiring">List all wiring in this standard function.</param>
        /// <param name="lstParameterWithValue">List all parameters in this standard function.</param>
        public PsCCSStdFnModuleM_TIMEDDATA(int nStepNum, int nPosition,
                                    string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate,
                                    List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_TIMEDDATA", "M_TIMEDDATA",
                nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue)
        {
            // This overload does not set Module_Definition or call InsertParameterValues, so the
            // parameter properties are left to other code.
            try
            {
            }
            catch (System.Exception e)
            {
                // This module logs at DIERR1_DEBUG_PRINT_FUNCTION_STATE, while the sibling modules
                // log at Sub.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TIMEDDATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_TIMEDDATA class without definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnModuleBase instance that has been already constructed.</param>
        public PsCCSStdFnModuleM_TIMEDDATA(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_TIMEDDATA", "M_TIMEDDATA",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // A null stdFuncBase throws while the base arguments above are evaluated, before this
            // try, so that error is not logged here.
            try
            {
                // Must be set before InsertParameterValues so that the call uses this definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The exception is logged and not rethrown, so the instance exists even if
                // InsertParameterValues failed partway through.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TIMEDDATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_TIMEDDATA class with definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnBase instance that has been already constructed.</param>
        /// <param name="lstWiring">List all wiring in this standard function</param>
        /// <param name="lstParameterWithValue">List all parameters in this standard function.</param>
        /// <param name="module_Definition">Module Definition in skel file.</param>
        public PsCCSStdFnModuleM_TIMEDDATA(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_TIMEDDATA", "M_TIMEDDATA",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Errors in the assignment or in InsertParameterValues are logged below and the object
            // is still created.
            try
            {
                // from default : only one line of comment in skel file
                Module_Definition = module_Definition;

                // fill and update some parameters in mapping process by last update from Module_Definition
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TIMEDDATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_TIMEDDATA class from PsCCSContinueBlock that wait to be replaced with this standard function.
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock that wait to be replaced with this standard function.</param>
        /// <param name="objParm">User's parameter to pass in construct process.</param>
        public static PsCCSStdFnModuleM_TIMEDDATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // A failure in PsCCSStdFnModuleBase.Construct, or a null base that makes the
            // constructor throw, is logged here and leads to the null return.
            try
            {
                // Construct as StdFnModuleBase first
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Then construct to M_TIMEDDATA
                PsCCSStdFnModuleM_TIMEDDATA res = new PsCCSStdFnModuleM_TIMEDDATA(stdFuncBase);
                // Errors raised inside the constructor body are caught by the constructor itself,
                // so a non-null result may still be incompletely filled.
                return res;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'stdFuncMsM_TIMEDDATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
            // Callers receive null on failure and must check for it before use.
            return null;
        }
    }

}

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
    /// This class contains information of the M_DMM_CP function block.
    /// </summary>
    public class PsCCSStdFnModuleM_DMM_CP : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Define the enum of each parameters here  **
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Nothing in this file assigns these properties. Strings stay null and enum-typed ones
        /// stay at value 0 until something else sets them.
        /// </summary>
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string DMM_RANGE { get; set; }
        public string DMM_DURATION { get; set; }
        public string INTERVAL { get; set; }
        public string TRG_SRC { get; set; }
        public string DMM_TRG_COUNT { get; set; }
        public string DMM_TRG_DELAY { get; set; }
        public string DMM_SMP_SOURCE { get; set; }
        public string DMM_SMP_COUNT { get; set; }
        public string DMM_SMP_PERIOD { get; set; }
        /// <summary>
        /// DMM_AUTOZERO, DMM_OFFSET_COM and MESS_MODUS are enums, so they default to 0 even if no
        /// member carries that value.
        /// </summary>
        public eDMM_AUTOZERO DMM_AUTOZERO { get; set; }
        public eDMM_OFFSET_COM DMM_OFFSET_COM { get; set; }
        public string DMM_MASKE { get; set; }
        public string DMM_TIMEOUT { get; set; }
        public eMESS_MODUS MESS_MODUS { get; set; }
        public string R_MESSWERT { get; set; }
        public string DIMENSION { get; set; }
        public string TIMEOUT { get; set; }


        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_DMM_CP class without definition in skel file.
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
        public PsCCSStdFnModuleM_DMM_CP(int nStepNum, int nPosition,
                                    string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate,
                                    List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DMM_CP", "M_DMM_CP",
                nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue)
        {
            // This overload leaves Module_Definition unset here and never calls
            // InsertParameterValues.
            try
            {
            }
            catch (System.Exception e)
            {
                // Messages use level DIERR1_DEBUG_PRINT_FUNCTION_STATE. e.ToString() carries the
                // stack trace and inner exceptions.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM_CP'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_DMM_CP class without definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnModuleBase instance that has been already constructed.</param>
        public PsCCSStdFnModuleM_DMM_CP(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DMM_CP", "M_DMM_CP",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base call reads stdFuncBase before entering this try, so a null stdFuncBase
            // throws NullReferenceException past this catch and into Construct.
            try
            {
                // This is set before InsertParameterValues so that the insertion uses the
                // definition carried over from stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The exception is swallowed, so the constructed object is returned even if
                // parameter insertion failed midway.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM_CP'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_DMM_CP class with definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnBase instance that has been already constructed.</param>
        /// <param name="lstWiring">List all wiring in this standard function</param>
        /// <param name="lstParameterWithValue">List all parameters in this standard function.</param>
        /// <param name="module_Definition">Module Definition in skel file.</param>
        public PsCCSStdFnModuleM_DMM_CP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_DMM_CP", "M_DMM_CP",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The definition here comes from the module_Definition argument, not from stdFuncBase.
            // Wiring and parameter lists likewise come from the arguments.
            try
            {
                // from default : only one line of comment in skel file
                Module_Definition = module_Definition;

                // fill and update some parameters in mapping process by last update from Module_Definition
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // As in the other constructors, failures are logged only and the object is still
                // created.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM_CP'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_DMM_CP class from PsCCSContinueBlock that wait to be replaced with this standard function.
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock that wait to be replaced with this standard function.</param>
        /// <param name="objParm">User's parameter to pass in construct process.</param>
        public static PsCCSStdFnModuleM_DMM_CP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // A null return from PsCCSStdFnModuleBase.Construct makes the next constructor throw
            // NullReferenceException while reading stdFuncBase.StepNum. The catch below turns that
            // into a null result.
            try
            {
                // Construct as StdFnModuleBase first
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Then construct to M_DMM_CP
                PsCCSStdFnModuleM_DMM_CP res = new PsCCSStdFnModuleM_DMM_CP(stdFuncBase);
                return res;
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM_CP'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
            // This is reached only after a caught exception. The method's sole failure signal is a
            // null return.
            return null;
        }
    }

}

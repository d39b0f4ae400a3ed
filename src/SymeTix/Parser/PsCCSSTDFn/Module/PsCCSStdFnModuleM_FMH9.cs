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
    /// This class contains information of the M_FMH9 function block.
    /// </summary>
    public class PsCCSStdFnModuleM_FMH9 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Define the enum of each parameters here  **
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Apart from FMH9_MODE, every parameter is held as a raw string and is not validated in
        /// this class.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// FMH9_MODE is an enum, unlike the other parameters. If the mapping never assigns it, it
        /// keeps the enum's zero value, which cannot be told apart from an explicitly mapped zero.
        /// </summary>
        public eFMH9_MODE FMH9_MODE { get; set; }
        public string PARA_0 { get; set; }
        public string PARA_1 { get; set; }
        public string PARA_2 { get; set; }
        public string PARA_3 { get; set; }
        public string PARA_4 { get; set; }
        public string PARA_5 { get; set; }
        public string PARA_6 { get; set; }
        public string ERRORFLAG { get; set; }


        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_FMH9 class without definition in skel file.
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
        public PsCCSStdFnModuleM_FMH9(int nStepNum, int nPosition,
                                    string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate,
                                    List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_FMH9", "M_FMH9",
                nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue)
        {
            // This body sets no Module_Definition and does not call InsertParameterValues, so
            // these properties are not filled from it.
            try
            {
            }
            catch (System.Exception e)
            {
                // Failures are logged and swallowed, so construction still completes.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_FMH9'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_FMH9 class without definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnModuleBase instance that has been already constructed.</param>
        public PsCCSStdFnModuleM_FMH9(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_FMH9", "M_FMH9",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Exceptions from the base initializer arise before this try and propagate to the
            // caller. One example is a null stdFuncBase, whose StepNum is read there.
            try
            {
                // This must stay before InsertParameterValues so that the definition is already
                // assigned when the mapping runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The instance is still returned to the `new` expression, possibly with unset
                // properties.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_FMH9'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                // e.ToString() carries the stack trace and inner exceptions, not just the message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_FMH9 class with definition in skel file.
        /// </summary>
        /// <param name="stdFuncBase">A PsCCSStdFnBase instance that has been already constructed.</param>
        /// <param name="lstWiring">List all wiring in this standard function</param>
        /// <param name="lstParameterWithValue">List all parameters in this standard function.</param>
        /// <param name="module_Definition">Module Definition in skel file.</param>
        public PsCCSStdFnModuleM_FMH9(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_FMH9", "M_FMH9",
                stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The definition comes from the argument here rather than from stdFuncBase, but the
            // order is the same: assign first, then map.
            try
            {
                // from default : only one line of comment in skel file
                Module_Definition = module_Definition;

                // fill and update some parameters in mapping process by last update from Module_Definition
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // Mapping failures stop here and never reach the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_FMH9'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
        }

        /// <summary>
        /// Constructor of PsCCSStdFnModuleM_FMH9 class from PsCCSContinueBlock that wait to be replaced with this standard function.
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock that wait to be replaced with this standard function.</param>
        /// <param name="objParm">User's parameter to pass in construct process.</param>
        public static PsCCSStdFnModuleM_FMH9 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // This catch sees only failures from PsCCSStdFnModuleBase.Construct or from the base
            // initializer of the derived constructor.
            try
            {
                // Construct as StdFnModuleBase first
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Then construct to M_FMH9
                PsCCSStdFnModuleM_FMH9 res = new PsCCSStdFnModuleM_FMH9(stdFuncBase);
                // A non-null instance can still carry unmapped parameters, because the constructor
                // swallows its own exceptions.
                return res;
            }
            catch (System.Exception e)
            {
                // A null base from PsCCSStdFnModuleBase.Construct lands here, because reading
                // StepNum in the derived constructor's initializer throws.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_FMH9'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DIERR1_DEBUG_PRINT_FUNCTION_STATE);
            }
            // Reached only after a logged failure, so callers must handle null.
            return null;
        }
    }
}

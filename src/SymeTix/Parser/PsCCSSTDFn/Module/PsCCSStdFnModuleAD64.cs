using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard function module "AD64", passed to the base as both of its first two arguments.
    /// Every setting is a string except TRIG_MODUS, and none has an initializer, so a setting stays
    /// null (TRIG_MODUS keeps the enum default) until something assigns it.
    /// </summary>
    public class PsCCSStdFnModuleAD64 : PsCCSStdFnModuleBase
    {
        /// <summary>   Gets the prüfschritt. </summary>
        /// <value> The prüfschritt. </value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>   Gets the position. </summary>
        /// <value> The position. </value>
        public string POSITION { get; set; }

        /// <summary>   Gets the repeat. </summary>
        /// <value> The repeat. </value>
        public string WIEDERHOLEN { get; set; }

        /// <summary>   Gets the label end. </summary>
        /// <value> The label end. </value>
        public string LABEL_END { get; set; }

        /// <summary>   Gets the stop. </summary>
        /// <value> The stop. </value>
        public string STOP { get; set; }

        /// <summary>   Gets the module. </summary>
        /// <value> The module. </value>
        public string MODUL { get; set; }

        /// <summary>   Gets the d ad function. </summary>
        /// <value> The d ad function. </value>
        public string AD_FUNKTION { get; set; }

        /// <summary>   Gets the measured value. </summary>
        /// <value> The measured value. </value>
        public string MESSWERT { get; set; }

        /// <summary>   Gets the n messwert. </summary>
        /// <value> The n messwert. </value>
        public string N_MESSWERT { get; set; }

        /// <summary>   Gets the resolution. </summary>
        /// <value> The resolution. </value>
        public string RESOLUTION { get; set; }

        /// <summary>   Gets the trig modus. </summary>
        /// <value> The trig modus. </value>
        public PsCommon.Enum.eTRIG_MODUS TRIG_MODUS { get; set; }

        /// <summary>   Gets the trig period. </summary>
        /// <value> The trig period. </value>
        public string TRIG_PERIOD { get; set; }

        /// <summary>   Gets the trig count. </summary>
        /// <value> The trig count. </value>
        public string TRIG_COUNT { get; set; }

        /// <summary>   Gets the list listing. </summary>
        /// <value> The list listing. </value>
        public string LIST_LISTS { get; set; }

        /// <summary>   Gets the list period. </summary>
        /// <value> The list period. </value>
        public string LIST_PERIOD { get; set; }

        /// <summary>   Gets the scan period. </summary>
        /// <value> The scan period. </value>
        public string SCAN_PERIOD { get; set; }

        /// <summary>   Gets the scan 1 list. </summary>
        /// <value> The scan 1 list. </value>
        public string SCAN_1_LIST { get; set; }

        /// <summary>   Gets the scan 1 tol. </summary>
        /// <value> The scan 1 tol. </value>
        public string SCAN_1_TOL { get; set; }

        /// <summary>   Gets the scan 1 dim. </summary>
        /// <value> The scan 1 dim. </value>
        public string SCAN_1_DIM { get; set; }

        /// <summary>   Gets the scan 2 list. </summary>
        /// <value> The scan 2 list. </value>
        public string SCAN_2_LIST { get; set; }

        /// <summary>   Gets the scan 2 tol. </summary>
        /// <value> The scan 2 tol. </value>
        public string SCAN_2_TOL { get; set; }

        /// <summary>   Gets the scan 2 dim. </summary>
        /// <value> The scan 2 dim. </value>
        public string SCAN_2_DIM { get; set; }

        /// <summary>   Gets the scan 3 list. </summary>
        /// <value> The scan 3 list. </value>
        public string SCAN_3_LIST { get; set; }

        /// <summary>   Gets the scan 3 tol. </summary>
        /// <value> The scan 3 tol. </value>
        public string SCAN_3_TOL { get; set; }

        /// <summary>   Gets the scan 3 dim. </summary>
        /// <value> The scan 3 dim. </value>
        public string SCAN_3_DIM { get; set; }

        /// <summary>   Gets the scan 4 list. </summary>
        /// <value> The scan 4 list. </value>
        public string SCAN_4_LIST { get; set; }

        /// <summary>   Gets the scan 4 tol. </summary>
        /// <value> The scan 4 tol. </value>
        public string SCAN_4_TOL { get; set; }

        /// <summary>   Gets the scan 4 dim. </summary>
        /// <value> The scan 4 dim. </value>
        public string SCAN_4_DIM { get; set; }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleAD64" /> class. </summary>
        /// <param name="nStepNum">         Number of steps. </param>
        /// <param name="nPosition">        The position. </param>
        /// <param name="strParmActivate">  The parm activate. </param>
        /// <param name="strParm_L">        The parm l. </param>
        /// <param name="strParm_B">        The parm b. </param>
        /// <param name="strParm_A">        The parm a. </param>
        /// <param name="eParmActivate">    The parm activate. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleAD64(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue)
            : base("AD64", "AD64", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This constructor neither sets Module_Definition nor calls InsertParameterValues, so
            // the AD64 settings keep their default values here.
            try
            {
                // This module is constructed by total value setting.
                ;
            }
            catch(Exception e)
            {
                // The exception is logged and not rethrown, so the caller still receives the
                // instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleAD64" /> class. </summary>
        /// <param name="stdFuncBase"> The STD function base. </param>
        public PsCCSStdFnModuleAD64(PsCCSStdFnModuleBase stdFuncBase)
            : base("AD64", "AD64", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            // The base constructor call and its argument reads happen before this try. A null
            // stdFuncBase therefore throws NullReferenceException out of the constructor instead
            // of being logged here.
            try
            {
                // Module_Definition is assigned before InsertParameterValues runs, so that call
                // sees the copied definition rather than the value left by the base constructor.
                // Keep this order.
                Module_Definition = stdFuncBase.Module_Definition;

                // If this throws partway, the settings already assigned stay set and the rest keep
                // their defaults. The error is only logged, so a partly filled instance is
                // returned.
                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                // Logged and swallowed, so the object is still returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleAD64" /> class. </summary>
        /// <param name="stdFuncBase">      The STD function base. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleAD64(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
                                    MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("AD64", "AD64", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // As in the other constructor, stdFuncBase is used by the base call outside this try,
            // so failures there reach the caller.
            try
            {
                // Here the definition comes from the explicit parameter, not from stdFuncBase.
                Module_Definition = module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Constructs. </summary>
        /// <param name="psccsContinueBlock">   The psccs continue block. </param>
        /// <param name="objParm">              The object parm. </param>
        public static new PsCCSStdFnModuleAD64 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Hides the base Construct (static new), so callers get the AD64 type. Constructor
            // errors are swallowed inside the constructor. The catch here mainly sees exceptions
            // from PsCCSStdFnModuleBase.Construct or from the base constructor call.
            try
            {
                PsCCSStdFnModuleBase stdFuncBase        = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If stdFuncBase is null, reading its members in the base call throws. That
                // exception is caught below, and null is returned.
                PsCCSStdFnModuleAD64 buildFunction    = new PsCCSStdFnModuleAD64(stdFuncBase);

                return buildFunction;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }

            // Reached only after an exception, so callers must handle a null result.
            return null;
        }
    }
}

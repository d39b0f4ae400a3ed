/*
 * Describes the E_INIT_USBTRIG standard function as four parallel blocks of properties suffixed A
 * to D, followed by four TRIG_IN_TTL values. Each block repeats TRG_NAME, TRIG_MODE, TIME,
 * HYSTERESE, TRIG_GATE, SPIKEFILT, OUT_TRG and three RESERVE fields. Construct derives a generic
 * PsCCSStdFnModuleBase from a PsCCSContinueBlock and passes it to the copy constructor, which
 * copies the step data, sets Module_Definition and then calls InsertParameterValues. Failures in
 * constructor bodies and in Construct are logged, not thrown.
 */
using PsCommon;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// All three constructors pass "E_INIT_USBTRIG" for both name arguments of the base, and the
    /// same text appears in every error message.
    /// </summary>
    public class PsCCSStdFnModuleE_INIT_USBTRIG : PsCCSStdFnModuleBase
    {
        // E_INIT_USBTRIG
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string VXI_GERAET { get; set; }
        /// <summary>
        /// The A block sets the pattern: ten properties, each name ending in _A or A1 to A3. Blocks
        /// B, C and D repeat it in the same order.
        /// </summary>
        public string TRG_NAME_A { get; set; }
        public string TRIG_MODE_A { get; set; }
        public string TIME_A { get; set; }
        public string HYSTERESE_A { get; set; }
        public string TRIG_GATE_A { get; set; }
        public string SPIKEFILT_A { get; set; }
        public string OUT_TRG_A { get; set; }
        public string RESERVE_A1 { get; set; }
        public string RESERVE_A2 { get; set; }
        public string RESERVE_A3 { get; set; }
        public string TRG_NAME_B { get; set; }
        public string TRIG_MODE_B { get; set; }
        public string TIME_B { get; set; }
        public string HYSTERESE_B { get; set; }
        public string TRIG_GATE_B { get; set; }
        public string SPIKEFILT_B { get; set; }
        public string OUT_TRG_B { get; set; }
        public string RESERVE_B1 { get; set; }
        public string RESERVE_B2 { get; set; }
        public string RESERVE_B3 { get; set; }
        public string TRG_NAME_C { get; set; }
		/// <summary>
		/// Unlike TRIG_MODE_A, TRIG_MODE_B and TRIG_MODE_D, which are strings, this property has
		/// the enum type eTRIG_MODE_C. It starts at that enum's zero value instead of null, and a
		/// string cannot be assigned to it directly.
		/// </summary>
		public eTRIG_MODE_C TRIG_MODE_C { get; set; }
		public string TIME_C { get; set; }
        public string HYSTERESE_C { get; set; }
        public string TRIG_GATE_C { get; set; }
        public string SPIKEFILT_C { get; set; }
        public string OUT_TRG_C { get; set; }
        public string RESERVE_C1 { get; set; }
        public string RESERVE_C2 { get; set; }
        public string RESERVE_C3 { get; set; }
        public string TRG_NAME_D { get; set; }
        public string TRIG_MODE_D { get; set; }
        public string TIME_D { get; set; }
        public string HYSTERESE_D { get; set; }
        public string TRIG_GATE_D { get; set; }
        public string SPIKEFILT_D { get; set; }
        public string OUT_TRG_D { get; set; }
        public string RESERVE_D1 { get; set; }
        public string RESERVE_D2 { get; set; }
        public string RESERVE_D3 { get; set; }
        /// <summary>
        /// The four TRIG_IN_TTL values stand apart from the lettered blocks and carry no A to D
        /// suffix.
        /// </summary>
        public string TRIG_IN_TTL_1 { get; set; }
        public string TRIG_IN_TTL_2 { get; set; }
        public string TRIG_IN_TTL_3 { get; set; }
        public string TRIG_IN_TTL_4 { get; set; }
        
        /// <summary>
        /// Forwards the raw fields to the base and does nothing else, so neither Module_Definition
        /// nor the parameter values are filled in here.
        /// </summary>
        public PsCCSStdFnModuleE_INIT_USBTRIG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : 
            base("E_INIT_USBTRIG", "E_INIT_USBTRIG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring,  lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INIT_USBTRIG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }
        /// <summary>
        /// The base initializer reads nine members of stdFuncBase before the body's try starts. A
        /// null argument therefore throws out of this constructor rather than being logged.
        /// </summary>
        public PsCCSStdFnModuleE_INIT_USBTRIG(PsCCSStdFnModuleBase stdFuncBase) : 
            base("E_INIT_USBTRIG", "E_INIT_USBTRIG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // SETTING
                Module_Definition = stdFuncBase.Module_Definition;

                // Insert Parameter Values
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INIT_USBTRIG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        /// <summary>
        /// Gets its definition as an explicit argument rather than from stdFuncBase, and assigns it
        /// before calling InsertParameterValues, in the same order as the copy constructor.
        /// </summary>
        public PsCCSStdFnModuleE_INIT_USBTRIG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("E_INIT_USBTRIG", "E_INIT_USBTRIG", stdFuncBase, lstWiring,  lstParameterWithValue)
        {
            try
            {
                // SETTING
                Module_Definition = module_Definition;

                // Insert Parameter Values
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // A failure here is only printed at debug level. The constructor still completes,
                // and the object keeps whatever state was reached.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INIT_USBTRIG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public static new PsCCSStdFnModuleE_INIT_USBTRIG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Construction takes two steps: this generic build, then a typed copy. An
                // exception in either goes to the catch below, and the method returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleE_INIT_USBTRIG(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INIT_USBTRIG'.",ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                return null;
            }
        }

    }
}

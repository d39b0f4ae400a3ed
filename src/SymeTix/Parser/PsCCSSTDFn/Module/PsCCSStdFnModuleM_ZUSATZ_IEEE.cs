using System;
using System.Collections.Generic;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;
using System.ComponentModel;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard Fn PsCCS_StdFunc_Module_M_ZUSATZ_IEEE class
    /// </summary>
    public class PsCCSStdFnModuleM_ZUSATZ_IEEE : PsCCSStdFnModuleBase
    {
        #region Property
        /// <summary>
        /// Test Step Serial Number
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PRUEFSCHRITT"), DefaultValue("0")]
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Position Number
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("POSITION"), DefaultValue("0")]
        public string POSITION { get; set; }
        /// <summary>
        /// Device Name
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("DEVICENAME"), DefaultValue("IEEE")]
        public string DEVICENAME { get; set; }
        /// <summary>
        /// IEEE Test command declared 1 line at the beginning of the instrument command
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("START_TEST_IEE"), DefaultValue("0")]
        public string START_TEST_IEE { get; set; }
        /// <summary>
        /// IEEE Test command declared 1 line at the end of the instrument command ( MAX:35Byte, 35 or smaller character string )
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("END_TEST_IEEE"), DefaultValue("0")]
        public string END_TEST_IEEE { get; set; }
        /// <summary>
        /// Timeout period for commands declared at the beginning of the IEEE test
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("START_TIMEOUT"), DefaultValue("0")]
        public string START_TIMEOUT { get; set; }
        /// <summary>
        /// Number of send ( MIN:0 MAX:128 )
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("END_SEND"), DefaultValue("0")]
        public string END_SEND { get; set; }
        /// <summary>
        /// Number of receive ( MIN : 0 MAX : 128 ) : USE AS LAST STATUS OF EACH SEND
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("END_RECEIVE"), DefaultValue("0")]
        public string END_RECEIVE { get; set; }
        /// <summary>
        /// DELIMITER IN CASE OF MULTIPLE COMMAND ORDERS ( SINGLE CHARACTER STRING )
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("DELIMITER"), DefaultValue("0")]
        public string DELIMITER { get; set; }
        /// <summary>
        /// QUERY "*ESR?" AFTER COMMAND AUTO FLAG(0: NO EXECUTE, 1: EXCUTION)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("ESR_TEST"), DefaultValue("0")]
        public string ESR_TEST { get; set; }
        /// <summary>
        /// OPEN,CLOSE DEFINED INTERFACE FLAG(0 : NO EXECUTE, 1 : EXECUTION)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("OPEN_MODE"), DefaultValue("0")]
        public string OPEN_MODE { get; set; }
        /// <summary>
        /// CLEAR ALL POOTING LOGS
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("DEVICE_CLEAR"), DefaultValue("0")]
        public string DEVICE_CLEAR { get; set; }
        /// <summary>
        /// ERROR FLAG
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("ERRORFLAG"), DefaultValue("0")]
        public string ERRORFLAG { get; set; }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nStepNum">Step Number</param>
        /// <param name="nPosition">Position</param>
        /// <param name="strParmActivate">ParmID : The object's string expression</param>
        /// <param name="strParm_L">ParmID : The object's string expression</param>
        /// <param name="strParm_B">ParmID : The object's string expression</param>
        /// <param name="strParm_A">ParmID : The object's string expression</param>
        /// <param name="eParmActivate">ParmID : The Activate Enum Value</param>
        /// <param name="lstWiring">PsCCSStdWiring List</param>
        /// <param name="lstParameterWithValue">ParameterWithValue List</param>
        public PsCCSStdFnModuleM_ZUSATZ_IEEE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                               string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                               List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                               : base("M_ZUSATZ_IEEE", "M_ZUSATZ_IEEE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only exceptions inside this block are caught. Failures in the base constructor call
            // reach the caller. This overload neither assigns Module_Definition nor calls
            // InsertParameterValues, so START_TEST_IEE, END_SEND, DELIMITER and the other
            // properties are not filled here. The DefaultValue attributes assign nothing.
            try
            {

            }
            catch (Exception ex)
            {
                // The error is logged and the constructor still returns normally, leaving the
                // caller an instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUSATZ_IEEE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // ex.ToString() includes type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnModuleBase</param>
        public PsCCSStdFnModuleM_ZUSATZ_IEEE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_ZUSATZ_IEEE", "M_ZUSATZ_IEEE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                                                               stdFuncBase.Parm_A, stdFuncBase.Activate,
                                                               stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // A failure in InsertParameterValues is caught and logged here, so the instance
            // survives with its parameters possibly only partly filled.
            try
            {
                // The base call does not carry the definition, only step fields, activate values
                // and lists, so it is copied from stdFuncBase here.
                this.Module_Definition = stdFuncBase.Module_Definition;

                // This must stay after the Module_Definition assignment. Nothing in this class
                // checks the limits given in the property comments (END_SEND and END_RECEIVE 0 to
                // 128, END_TEST_IEEE up to 35 bytes, a single-character DELIMITER). The values
                // stay strings.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUSATZ_IEEE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnBase</param>
        /// <param name="lstWiring">PsCCSStdWiring List</param>
        /// <param name="lstParameterWithValue">ParameterWithValue List</param>
        /// <param name="module_Definition">Module Definition</param>
        public PsCCSStdFnModuleM_ZUSATZ_IEEE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                                               List<PsCCSStdParmValue> lstParameterWithValue,
                                                               PsCCSSkelModuleDef module_Definition)
            : base("M_ZUSATZ_IEEE", "M_ZUSATZ_IEEE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The base gets stdFuncBase directly, together with the lists passed here rather than
            // those held by stdFuncBase.
            try
            {
                // The definition comes from the module_Definition argument, not from stdFuncBase.
                this.Module_Definition = module_Definition;

                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUSATZ_IEEE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Function
        /// <summary>
        /// Construct the standard function 'M_ZUSATZ_IEEE'.
        /// </summary>
        /// <param name="psccsContinueBlock">Test Plan Continue Block</param>
        /// <param name="objParm">Optional Parameter</param>
        /// <returns>Created Standard Module Function</returns>
        public static PsCCSStdFnModuleM_ZUSATZ_IEEE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Returns null whenever an exception reaches the catch below; callers must check for
            // it.
            try
            {
                // A null result here makes stdFn.StepNum throw in the constructor's base call.
                // That happens outside the constructor's try block, so the catch below handles it.
                PsCCSStdFnModuleBase stdFn = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // A non-null instance may still lack parameter values, because the constructor
                // swallows InsertParameterValues failures.
                PsCCSStdFnModuleM_ZUSATZ_IEEE psccsStdFnModuleM_ZUSATZ_IEEE = new PsCCSStdFnModuleM_ZUSATZ_IEEE(stdFn);

                return psccsStdFnModuleM_ZUSATZ_IEEE;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUSATZ_IEEE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);

                // Null is the only failure signal returned.
                return null;
            }
        }
        #endregion
    }
}

/*
 * Models the M_WT3000 step of a parsed test plan as a standard module function, and every
 * constructor passes the literal "M_WT3000" as both of the base class's name arguments. The string
 * properties PRUEFSCHRITT, POSITION, DEVICENAME, WT3000_MODE, TIMEOUT, PARA_0 through PARA_14 and
 * FEHLERFLAG carry System.ComponentModel attributes. Those attributes only describe them to tools
 * such as a property grid: DefaultValue assigns nothing, so each property starts as null until
 * something sets it. Objects are normally made by the static Construct, which lets the base
 * factory read a continue block and then rebuilds the result as this type through the copy
 * constructor. The two constructors that take an existing function set Module_Definition before
 * calling InsertParameterValues, while the one taking raw values does neither, and all failures
 * are logged to the console instead of being thrown.
 */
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
    /// Standard Fn PsCCS_StdFunc_Module_M_WT3000 class
    /// </summary>
    public class PsCCSStdFnModuleM_WT3000 : PsCCSStdFnModuleBase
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
        /// wt3000 Command
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("WT3000_MODE"), DefaultValue("0")]
        public string WT3000_MODE { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("TIMEOUT"), DefaultValue("0")]
        public string TIMEOUT { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_0"), DefaultValue("0")]
        public string PARA_0 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_1"), DefaultValue("0")]
        public string PARA_1 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_2"), DefaultValue("0")]
        public string PARA_2 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_3"), DefaultValue("0")]
        public string PARA_3 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_4"), DefaultValue("0")]
        public string PARA_4 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_5"), DefaultValue("0")]
        public string PARA_5 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_6"), DefaultValue("0")]
        public string PARA_6 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_7"), DefaultValue("0")]
        public string PARA_7 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_8"), DefaultValue("0")]
        public string PARA_8 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_9"), DefaultValue("0")]
        public string PARA_9 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_10"), DefaultValue("0")]
        public string PARA_10 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_11"), DefaultValue("0")]
        public string PARA_11 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_12"), DefaultValue("0")]
        public string PARA_12 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_13"), DefaultValue("0")]
        public string PARA_13 { get; set; }
        /// <summary>
        /// (OPTIONAL VALUE)
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA_14"), DefaultValue("0")]
        public string PARA_14 { get; set; }
        /// <summary>
        /// Error Flag
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("FEHLERFLAG"), DefaultValue("0")]
        public string FEHLERFLAG { get; set; }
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
        public PsCCSStdFnModuleM_WT3000(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                               string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                               List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                               : base("M_WT3000", "M_WT3000", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The base initializer runs before this body, so an exception raised while evaluating
            // its arguments or inside the base constructor is not caught here and reaches the
            // caller. With the body empty, the base constructor alone sets up the object on this
            // path: Module_Definition is not assigned and InsertParameterValues is not called.
            try
            {

            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging, so the new expression still hands back
                // the object. A caller cannot tell from the result that construction failed and
                // has to read the console output.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_WT3000'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // ex.ToString() writes the exception type, message and stack trace, not only the
                // message. The red line above names the function and this line gives the cause.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnModuleBase</param>
        public PsCCSStdFnModuleM_WT3000(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_WT3000", "M_WT3000", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                                                               stdFuncBase.Parm_A, stdFuncBase.Activate,
                                                               stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // This copy constructor is used by Construct. It reads StepNum, Position,
            // ParmActivate, Parm_L, Parm_B, Parm_A, Activate and both lists from a generic module
            // function and passes them to the base under the M_WT3000 name. If stdFuncBase is
            // null, reading those members throws in the base initializer, before this try starts.
            // In that case the exception goes to the caller, which in Construct is its catch, so
            // Construct returns null.
            try
            {
                // The definition is taken from the source object rather than looked up again, so
                // it is already in place before the next call.
                this.Module_Definition = stdFuncBase.Module_Definition;

                // Called only after Module_Definition is assigned. Moving it above that assignment
                // would run it with whatever definition the base constructor left.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logging here means the object is still returned with Module_Definition already
                // set, even when InsertParameterValues threw partway through.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_WT3000'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // This is the same two-line report as the other constructors, so failures on every
                // construction path appear in the console in one shape.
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
        public PsCCSStdFnModuleM_WT3000(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                                               List<PsCCSStdParmValue> lstParameterWithValue,
                                                               PsCCSSkelModuleDef module_Definition)
            : base("M_WT3000", "M_WT3000", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Builds from a PsCCSStdFnBase through a different base overload, with the wiring
            // list, parameter list and module definition supplied by the caller instead of read
            // from the source. Any exception from that base call is raised before this try and is
            // not caught here.
            try
            {
                // The caller's module_Definition is stored as given, and no null check is made on
                // it here.
                this.Module_Definition = module_Definition;

                // Same order as in the copy constructor: the definition first, then
                // InsertParameterValues.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // As in the other constructors, the error is logged and not rethrown, so the
                // caller receives the object with whatever state was reached before the throw.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_WT3000'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // Carries the full ex.ToString() text, including the stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Function
        /// <summary>
        /// Construct the standard function 'M_WT3000'.
        /// </summary>
        /// <param name="psccsContinueBlock">Test Plan Continue Block</param>
        /// <param name="objParm">Optional Parameter</param>
        /// <returns>Created Standard Module Function</returns>
        public static PsCCSStdFnModuleM_WT3000 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Factory for this step type. It returns an M_WT3000 function, or null after logging
            // when an exception reaches its catch.
            try
            {
                // The base factory reads the continue block and yields a generic module function.
                // No M_WT3000-specific reading of the block happens in this class.
                PsCCSStdFnModuleBase stdFn = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Rewraps the generic result as an M_WT3000 instance through the copy constructor.
                // The returned object therefore carries this type's name arguments, its properties
                // and the source's Module_Definition.
                PsCCSStdFnModuleM_WT3000 psccsStdFnModuleM_WT3000 = new PsCCSStdFnModuleM_WT3000(stdFn);

                // A failure inside the copy constructor's body is logged there and does not reach
                // the catch below, so a non-null return does not prove that InsertParameterValues
                // succeeded.
                return psccsStdFnModuleM_WT3000;
            }
            catch (Exception ex)
            {
                // Reached when the base factory throws, or when stdFn is null and the copy
                // constructor's base initializer dereferences it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_WT3000'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);

                // Callers must check for null, since this path returns no object at all.
                return null;
            }
        }
        #endregion
    }
}

/*
 * Models the P_AUFTRAG step of a parsed test plan as a standard module function, passing
 * "P_AUFTRAG" as both of the base class's name arguments. The string properties PRUEFSCHRITT,
 * POSITION, BEFEHL, DATUM, PARA1 to PARA4, FEHLERFLAG, ERGEBNIS and ERGEBNIS_FELD carry
 * System.ComponentModel attributes that only describe them to tools. DefaultValue("0") does not
 * assign the value, so each property starts as null. The static Construct lets the base factory
 * read a continue block and rebuilds the result with the copy constructor, which sets
 * Module_Definition and then calls InsertParameterValues. Constructors log and swallow errors,
 * while Construct logs them and returns null.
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
    /// Standard Fn PsCCS_StdFunc_Module_P_AUFTRAG class
    /// </summary>
    public class PsCCSStdFnModuleP_AUFTRAG : PsCCSStdFnModuleBase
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
        /// Command Character
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("BEFEHL"), DefaultValue("0")]
        public string BEFEHL { get; set; }
        /// <summary>
        /// Date
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("DATUM"), DefaultValue("0")]
        public string DATUM { get; set; }
        /// <summary>
        /// Optional 1
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA1"), DefaultValue("0")]
        public string PARA1 { get; set; }
        /// <summary>
        /// Optional 2
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA2"), DefaultValue("0")]
        public string PARA2 { get; set; }
        /// <summary>
        /// Optional 3
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA3"), DefaultValue("0")]
        public string PARA3 { get; set; }
        /// <summary>
        /// Optional 4
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("PARA4"), DefaultValue("0")]
        public string PARA4 { get; set; }
        /// <summary>
        /// Error Flag
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("FEHLERFLAG"), DefaultValue("0")]
        public string FEHLERFLAG { get; set; }
        /// <summary>
        /// ERGEBNIS
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("ERGEBNIS"), DefaultValue("0")]
        public string ERGEBNIS { get; set; }
        /// <summary>
        /// ERGEBNIS_FELD
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("ERGEBNIS_FELD"), DefaultValue("0")]
        public string ERGEBNIS_FELD { get; set; }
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
        public PsCCSStdFnModuleP_AUFTRAG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                               string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                               List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                               : base("P_AUFTRAG", "P_AUFTRAG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The base initializer runs before this try, so its exceptions reach the caller
            // uncaught. The empty body means this path neither assigns Module_Definition nor calls
            // InsertParameterValues.
            try
            {

            }
            catch (Exception ex)
            {
                // Logged and swallowed, so the new expression still returns the object, and
                // failure is visible only in the console.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // ex.ToString() gives the exception type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnModuleBase</param>
        public PsCCSStdFnModuleP_AUFTRAG(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_AUFTRAG", "P_AUFTRAG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                                                               stdFuncBase.Parm_A, stdFuncBase.Activate,
                                                               stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Copy constructor used by Construct. It reads the step number, position, the three
            // Parm strings, Activate and both lists from the generic function. A null stdFuncBase
            // throws during that read, outside the try, so the exception propagates.
            try
            {
                // Taken from the source object and set before the next call, so the definition is
                // in place when InsertParameterValues runs.
                this.Module_Definition = stdFuncBase.Module_Definition;

                // Moving this above the assignment would run it with whatever definition the base
                // constructor left.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // If InsertParameterValues throws, the object is still returned with
                // Module_Definition already set.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // Same two-line report shape as every other construction path.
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
        public PsCCSStdFnModuleP_AUFTRAG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                                               List<PsCCSStdParmValue> lstParameterWithValue,
                                                               PsCCSSkelModuleDef module_Definition)
            : base("P_AUFTRAG", "P_AUFTRAG", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Builds from a PsCCSStdFnBase through a different base overload, with the lists and
            // definition supplied by the caller rather than read from the source.
            try
            {
                // The caller's module_Definition is stored as given, with no null check.
                this.Module_Definition = module_Definition;

                // Same definition-first order as the copy constructor.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Swallowed like the other constructors, so the caller receives the object
                // whatever state it reached.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Function
        /// <summary>
        /// Construct the standard function 'P_AUFTRAG'.
        /// </summary>
        /// <param name="psccsContinueBlock">Test Plan Continue Block</param>
        /// <param name="objParm">Optional Parameter</param>
        /// <returns>Created Standard Module Function</returns>
        public static PsCCSStdFnModuleP_AUFTRAG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Factory for this step type that returns a P_AUFTRAG function, or null when an
            // exception reaches its catch.
            try
            {
                // The base factory does all reading of the continue block; nothing
                // P_AUFTRAG-specific is read here.
                PsCCSStdFnModuleBase stdFn = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Rewraps the generic result as a P_AUFTRAG instance through the copy constructor,
                // carrying over the source's Module_Definition.
                PsCCSStdFnModuleP_AUFTRAG psccsStdFnModuleP_AUFTRAG = new PsCCSStdFnModuleP_AUFTRAG(stdFn);

                // Failures inside the copy constructor's body are logged there, so a non-null
                // result does not prove InsertParameterValues succeeded.
                return psccsStdFnModuleP_AUFTRAG;
            }
            catch (Exception ex)
            {
                // Reached when the base factory throws, or when stdFn is null and the copy
                // constructor's base initializer dereferences it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);

                // Callers must check for null before using the result.
                return null;
            }
        }
        #endregion
    }
}

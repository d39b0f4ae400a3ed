/*
 * Models the M_ZUWEIS step of a parsed test plan as a standard module function, passing "M_ZUWEIS"
 * as both of the base class's name arguments. The string properties PRUEFSCHRITT, POSITION,
 * VARIABLE, VARIBLEN_WERT, VAR_FUNKT and MAKRO_NAME carry designer attributes only. Their
 * DefaultValue entries, whether "0" or "", assign nothing, so each property starts as null. The
 * static Construct reads a continue block through the base factory and rebuilds the result with
 * the copy constructor. That constructor, like the one taking a PsCCSStdFnBase, sets
 * Module_Definition and then calls InsertParameterValues, and errors on every path are logged to
 * the console rather than rethrown.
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
    /// Standard Fn PsCCS_StdFunc_Module_M_ZUWEIS class
    /// </summary>
    public class PsCCSStdFnModuleM_ZUWEIS : PsCCSStdFnModuleBase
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
        /// Variable
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("VARIABLE"), DefaultValue("0")]
        public string VARIABLE { get; set; }
        /// <summary>
        /// Variable Constant or Variable Name or Macro Request
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("VARIBLEN_WERT"), DefaultValue("")]
        public string VARIBLEN_WERT { get; set; }
        /// <summary>
        /// Intrinsic function such as tstart, status etc.
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("VAR_FUNKT"), DefaultValue("")]
        public string VAR_FUNKT { get; set; }
        /// <summary>
        /// Macro Name for macro call
        /// </summary>
        [Category("Common"), Description("Parameter"), DisplayName("MAKRO_NAME"), DefaultValue("")]
        public string MAKRO_NAME { get; set; }
        /// <summary>
        /// Unlike the other properties, this one is an enum and has no Category, DisplayName or
        /// DefaultValue attribute. Until it is set it holds the enum's zero value.
        /// </summary>
        public eVARIABLEN_TYP VARIABLEN_TYP { get; set; }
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
        public PsCCSStdFnModuleM_ZUWEIS(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                               string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                               List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                               : base("M_ZUWEIS", "M_ZUWEIS", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Exceptions from the base initializer happen before this try and are not caught here.
            // With the body empty, this path does not assign Module_Definition and skips
            // InsertParameterValues.
            try
            {

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller still receives the object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUWEIS'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // The second line carries ex.ToString(), which includes the type, message and
                // stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnModuleBase</param>
        public PsCCSStdFnModuleM_ZUWEIS(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_ZUWEIS", "M_ZUWEIS", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                                                               stdFuncBase.Parm_A, stdFuncBase.Activate,
                                                               stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Copy constructor that reads every base argument from stdFuncBase. A null stdFuncBase
            // therefore throws in the initializer, outside the try, and the exception reaches the
            // caller.
            try
            {
                // Assigned before InsertParameterValues, so the definition is already present when
                // that call runs.
                this.Module_Definition = stdFuncBase.Module_Definition;

                // Keep this call after the assignment above.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // On failure the object is still returned, with whatever state was reached before
                // the throw.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUWEIS'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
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
        public PsCCSStdFnModuleM_ZUWEIS(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                                               List<PsCCSStdParmValue> lstParameterWithValue,
                                                               PsCCSSkelModuleDef module_Definition)
            : base("M_ZUWEIS", "M_ZUWEIS", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Variant for callers that hold a PsCCSStdFnBase plus separately supplied lists and
            // definition. It goes through a different base overload, whose exceptions are not
            // caught below.
            try
            {
                // The passed module_Definition is stored without a null check.
                this.Module_Definition = module_Definition;

                // Uses the same definition-first order as the copy constructor.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Swallowed like in the other constructors, so new still yields the object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUWEIS'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Function
        /// <summary>
        /// Construct the standard function 'M_ZUWEIS'.
        /// </summary>
        /// <param name="psccsContinueBlock">Test Plan Continue Block</param>
        /// <param name="objParm">Optional Parameter</param>
        /// <returns>Created Standard Module Function</returns>
        public static PsCCSStdFnModuleM_ZUWEIS Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Returns null only when an exception reaches this catch. Failures inside the copy
            // constructor's body are logged there and still yield an object.
            try
            {
                // Reading of the continue block happens entirely in the base factory.
                PsCCSStdFnModuleBase stdFn = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Rewrapping gives the result the M_ZUWEIS type and runs InsertParameterValues
                // through the copy constructor.
                PsCCSStdFnModuleM_ZUWEIS psccsStdFnModuleM_ZUWEIS = new PsCCSStdFnModuleM_ZUWEIS(stdFn);

                return psccsStdFnModuleM_ZUWEIS;
            }
            catch (Exception ex)
            {
                // Reached if the base factory throws, or if stdFn is null and the copy
                // constructor's base initializer dereferences it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ZUWEIS'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);

                // Callers must test the result for null.
                return null;
            }
        }
        #endregion
    }
}

/*
 * Models the PINMX step of a parsed test plan as a standard module function with no parameter
 * properties of its own, passing the literal "PINMX" as both base name arguments. Construct lets
 * the base factory read a continue block, then rebuilds the result with the copy constructor,
 * which sets Module_Definition from the source and calls InsertParameterValues. The constructor
 * taking a PsCCSStdFnBase follows the same order with a caller-supplied definition, while the one
 * taking raw values only runs the base constructor. Failures are logged to the console, and only
 * Construct turns them into a null return.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard Fn PsCCS_StdFunc_Module_PINMX class
    /// </summary>
    public class PsCCSStdFnModulePINMX : PsCCSStdFnModuleBase
    {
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
        public PsCCSStdFnModulePINMX(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                               string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                               List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                               : base("PINMX", "PINMX", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The empty body leaves all setup to the base constructor, so Module_Definition is not
            // assigned and InsertParameterValues is not called. Exceptions from the base
            // initializer fall outside this try.
            try
            {

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the new expression still returns the
                // object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PINMX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                // ex.ToString() adds the exception type and stack trace to the message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stdFuncBase">PsCCSStdFnModuleBase</param>
        public PsCCSStdFnModulePINMX(PsCCSStdFnModuleBase stdFuncBase)
            : base("PINMX", "PINMX", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                                                               stdFuncBase.Parm_A, stdFuncBase.Activate,
                                                               stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // A null stdFuncBase throws while the base arguments are being read, before this try
            // begins, so the exception reaches the caller.
            try
            {
                // Set first, so it is present when InsertParameterValues runs.
                this.Module_Definition = stdFuncBase.Module_Definition;

                // This call must stay after the assignment above.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The object is still returned even if InsertParameterValues threw.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PINMX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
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
        public PsCCSStdFnModulePINMX(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                                               List<PsCCSStdParmValue> lstParameterWithValue,
                                                               PsCCSSkelModuleDef module_Definition)
            : base("PINMX", "PINMX", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Takes the wiring list, parameter list and definition from the caller rather than
            // from stdFuncBase, through a different base overload.
            try
            {
                // No null check is made on module_Definition.
                this.Module_Definition = module_Definition;

                // Uses the same definition-first order as the copy constructor.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The error is swallowed, and the caller gets the object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PINMX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Function
        /// <summary>
        /// Construct the standard function 'PINMX'.
        /// </summary>
        /// <param name="psccsContinueBlock">Test Plan Continue Block</param>
        /// <param name="objParm">Optional Parameter</param>
        /// <returns>Created Standard Module Function</returns>
        public static PsCCSStdFnModulePINMX Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Returns null only for exceptions that reach this catch.
            try
            {
                // The base factory does all reading of the continue block.
                PsCCSStdFnModuleBase stdFn = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Rewraps the generic result as a PINMX instance through the copy constructor.
                PsCCSStdFnModulePINMX psccsStdFnModulePINMX = new PsCCSStdFnModulePINMX(stdFn);

                return psccsStdFnModulePINMX;
            }
            catch (Exception ex)
            {
                // Reached when the base factory throws, or when stdFn is null and the copy
                // constructor dereferences it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'PINMX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PSCM_BASIC_MODE);

                // Callers must check the result for null.
                return null;
            }
        }
        #endregion
    }
}

/*
 * Builds the parser object for the standard function R_PAS5_WPULSE, a subclass of
 * PsCCSStdFnModuleBase that declares no properties of its own. Construct turns a
 * PsCCSContinueBlock into a generic base instance and hands that instance to the copy constructor.
 * The copy constructor rebuilds it under the fixed name, copies its module definition and then
 * calls InsertParameterValues. Failures inside method bodies are logged to the console as two
 * lines, and Construct returns null when it catches one.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_PAS5_WPULSE : PsCCSStdFnModuleBase
    {
        #region Constructor
        /// <summary>
        /// Takes the step, position, activation, wiring and parameter values directly. Its try is
        /// empty, so Module_Definition is not set here and InsertParameterValues does not run.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_WPULSE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_PAS5_WPULSE", "R_PAS5_WPULSE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_WPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Copy constructor used by Construct. Because the base(...) arguments are read from
        /// stdFuncBase before the body runs, a null argument throws out of the constructor instead
        /// of being logged by the catch.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_WPULSE(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_PAS5_WPULSE", "R_PAS5_WPULSE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is not passed to the base constructor, so it is assigned here, and
            // it is assigned before InsertParameterValues so that the call sees it.
            try
            {
                // set the module definition
                Module_Definition = stdFuncBase.Module_Definition;

                // insert parameter values
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Swallowed after logging, so the caller still receives the object. e.ToString()
                // adds the exception type, message and stack trace to the second line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_WPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Takes a PsCCSStdFnBase with separate wiring, parameter and definition objects, uses the
        /// shorter base overload, then copies the definition and inserts the parameter values.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_WPULSE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_PAS5_WPULSE", "R_PAS5_WPULSE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // set the module definition
                Module_Definition = module_Definition;

                // insert parameter values
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_WPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        #endregion

        /// <summary>
        /// Returns null when PsCCSStdFnModuleBase.Construct throws or when the copy constructor
        /// throws from its base(...) call. An exception caught inside the copy constructor's body
        /// still yields a non-null result.
        /// </summary>
        public static PsCCSStdFnModuleR_PAS5_WPULSE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // call the base class constructor first.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // construct the derived class instance from the base class instance.
                PsCCSStdFnModuleR_PAS5_WPULSE stdFunc = new PsCCSStdFnModuleR_PAS5_WPULSE(stdFuncBase);

                // return the constructed standard function object.
                return stdFunc;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_WPULSE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }

            return null;
        }
    }
}

/*
 * Represents an M_PMETER step as a module object carrying PMETER_MODE, fifteen string slots PARA_0
 * to PARA_14 and ERRORFLAG on top of the step data held by PsCCSStdFnModuleBase. Construct builds
 * a generic module base from a continue block and converts it through the copy constructor, which
 * takes over the Module_Definition and then calls InsertParameterValues. The constructor taking a
 * PsCCSStdFnBase does the same with separately supplied lists and definition. Exceptions inside
 * constructor bodies are logged and swallowed, so only Construct can report failure, as null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_PMETER : PsCCSStdFnModuleBase
    {
        #region Parameter Properties

        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string PMETER_MODE { get; set; }
        /// <summary>
        /// Fifteen parameters, numbered from 0 as PARA_0 to PARA_14, all held as text.
        /// </summary>
        public string PARA_0 { get; set; }
        public string PARA_1 { get; set; }
        public string PARA_2 { get; set; }
        public string PARA_3 { get; set; }
        public string PARA_4 { get; set; }
        public string PARA_5 { get; set; }
        public string PARA_6 { get; set; }
        public string PARA_7 { get; set; }
        public string PARA_8 { get; set; }
        public string PARA_9 { get; set; }
        public string PARA_10 { get; set; }
        public string PARA_11 { get; set; }
        public string PARA_12 { get; set; }
        public string PARA_13 { get; set; }
        public string PARA_14 { get; set; }
        public string ERRORFLAG { get; set; }

        #endregion

        /// <summary>
        /// Passes the module name twice and the raw values to the base, and neither sets
        /// Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleM_PMETER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_PMETER", "M_PMETER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_PMETER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// All step fields are read from stdFuncBase in the base initializer, before the try, so a
        /// null argument throws NullReferenceException to the caller unlogged.
        /// </summary>
        public PsCCSStdFnModuleM_PMETER(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_PMETER", "M_PMETER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Assigning Module_Definition precedes InsertParameterValues, so that call sees this
            // object with its definition set.
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = stdFuncBase.Module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_PMETER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// The wiring and parameter-value lists given here are passed to the base together with
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleM_PMETER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_PMETER", "M_PMETER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Prints a red summary plus e.ToString() and lets the constructor finish, leaving
                // a partly initialized object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_PMETER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Returns null only for exceptions reaching this catch, such as a null from
        /// PsCCSStdFnModuleBase.Construct that the copy constructor's initializer then
        /// dereferences.
        /// </summary>
        public static PsCCSStdFnModuleM_PMETER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleM_PMETER(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_PMETER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                return null;
            }
        }
    }
}

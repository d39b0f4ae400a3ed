/*
 * Turns a parsed step into an M_MAKRO_ENDE module object by passing its step number, position,
 * activation strings, wiring and parameter-value list to the shared module base. Construct builds
 * a generic PsCCSStdFnModuleBase from a continue block and hands it to the copy constructor. The
 * copy constructor takes over that object's Module_Definition and then calls
 * InsertParameterValues. Errors inside constructor bodies are logged to the console and swallowed;
 * only Construct reports failure, by returning null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_MAKRO_ENDE : PsCCSStdFnModuleBase
    {
        #region Parameter Properties

        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// Unlike the string parameters, this one is typed as eMESS_MODUS and holds that enum's
        /// default value until assigned.
        /// </summary>
        public eMESS_MODUS MESS_MODUS { get; set; }

        #endregion

        /// <summary>
        /// Only forwards raw values to the base: it neither assigns Module_Definition nor calls
        /// InsertParameterValues, unlike the other two constructors.
        /// </summary>
        public PsCCSStdFnModuleM_MAKRO_ENDE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_MAKRO_ENDE", "M_MAKRO_ENDE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MAKRO_ENDE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// The stdFuncBase reads run in the base initializer, outside the try below, so a null
        /// argument throws NullReferenceException to the caller instead of being logged.
        /// </summary>
        public PsCCSStdFnModuleM_MAKRO_ENDE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_MAKRO_ENDE", "M_MAKRO_ENDE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is set before InsertParameterValues runs; if either throws, a red
            // summary line and a line with e.ToString() are printed and the object is still
            // created.
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = stdFuncBase.Module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MAKRO_ENDE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Same steps as the copy constructor, but the definition, wiring and parameter values
        /// arrive as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleM_MAKRO_ENDE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_MAKRO_ENDE", "M_MAKRO_ENDE", stdFuncBase, lstWiring, lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MAKRO_ENDE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Example: if PsCCSStdFnModuleBase.Construct yields null, reading stdFuncBase.StepNum in
        /// the copy constructor's initializer throws, this catch logs it and null is returned.
        /// </summary>
        public static PsCCSStdFnModuleM_MAKRO_ENDE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleM_MAKRO_ENDE(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MAKRO_ENDE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                return null;
            }
        }
    }
}

/*
 * Represents an M_MESSAGEBOX step as a module object holding string parameters such as
 * RETURN_WERT, MSGBOX_LAYOUT and ten MSGBOX_SUBST slots next to the step data kept by
 * PsCCSStdFnModuleBase. Construct turns a continue block into a generic module base and passes it
 * to the copy constructor. That constructor, like the one taking a PsCCSStdFnBase, stores the
 * module definition first and then calls InsertParameterValues. Exceptions in constructor bodies
 * are printed and not rethrown, so a failing InsertParameterValues still leaves the caller with an
 * instance.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_MESSAGEBOX : PsCCSStdFnModuleBase
    {
        #region Parameter Properties

        /// <summary>
        /// Every parameter is kept as plain text; nothing in this class parses or validates these
        /// values.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string RETURN_WERT { get; set; }
        public string MG_FEHLER { get; set; }
        public string MSGBOX_DESCRIP { get; set; }
        public string MSGBOX_LAYOUT { get; set; }
        /// <summary>
        /// MSGBOX_SUBST1 to MSGBOX_SUBST10 are ten separate properties rather than a collection.
        /// </summary>
        public string MSGBOX_SUBST1 { get; set; }
        public string MSGBOX_SUBST2 { get; set; }
        public string MSGBOX_SUBST3 { get; set; }
        public string MSGBOX_SUBST4 { get; set; }
        public string MSGBOX_SUBST5 { get; set; }
        public string MSGBOX_SUBST6 { get; set; }
        public string MSGBOX_SUBST7 { get; set; }
        public string MSGBOX_SUBST8 { get; set; }
        public string MSGBOX_SUBST9 { get; set; }
        public string MSGBOX_SUBST10 { get; set; }

        #endregion

        /// <summary>
        /// Passes the module name twice plus the raw step values to the base; Module_Definition is
        /// not assigned and InsertParameterValues is not called by this constructor.
        /// </summary>
        public PsCCSStdFnModuleM_MESSAGEBOX(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_MESSAGEBOX", "M_MESSAGEBOX", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MESSAGEBOX'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Copies step number, position, activation strings, wiring and parameter list from an
        /// existing module base; these reads sit in the base initializer, so a null stdFuncBase
        /// fails before the try below can log it.
        /// </summary>
        public PsCCSStdFnModuleM_MESSAGEBOX(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_MESSAGEBOX", "M_MESSAGEBOX", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Order: the definition is stored first, then InsertParameterValues runs on this
            // object.
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = stdFuncBase.Module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MESSAGEBOX'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// For callers that hold a PsCCSStdFnBase and keep the wiring, parameter values and
        /// definition apart; the lists go to the base alongside stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleM_MESSAGEBOX(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_MESSAGEBOX", "M_MESSAGEBOX", stdFuncBase, lstWiring, lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MESSAGEBOX'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Returns null when building the base from psccsContinueBlock or the copy constructor's
        /// initializer throws; failures inside the copy constructor body do not reach this catch,
        /// so a non-null result is still possible after an error was logged.
        /// </summary>
        public static PsCCSStdFnModuleM_MESSAGEBOX Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleM_MESSAGEBOX(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_MESSAGEBOX'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                return null;
            }
        }
    }
}

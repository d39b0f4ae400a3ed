/*
 * Wraps the E_INTERRUPT standard function, adding INT_FUNKTION, INT_TIMEOUT and TRG_IN to the
 * PRUEFSCHRITT and POSITION fields. Construct makes a generic PsCCSStdFnModuleBase from a
 * PsCCSContinueBlock. The copy constructor then rebuilds it as this type, sets Module_Definition
 * and calls InsertParameterValues. The other two constructors take their inputs directly.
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
    public class PsCCSStdFnModuleE_INTERRUPT : PsCCSStdFnModuleBase
    {
        // E_INTERRUPT
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
		/// <summary>
		/// INT_FUNKTION is typed as the enum eINT_FUNKTION while every other property here is a
		/// string, so it holds the enum's zero value until assigned.
		/// </summary>
		public eINT_FUNKTION INT_FUNKTION { get; set; }
        /// <summary>
        /// INT_TIMEOUT is text, and nothing in this class converts or checks it.
        /// </summary>
        public string INT_TIMEOUT { get; set; }
        public string TRG_IN { get; set; }
        
        /// <summary>
        /// The body is empty, so this path gives a module with no Module_Definition set here and no
        /// call to InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleE_INTERRUPT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : 
            base("E_INTERRUPT", "E_INTERRUPT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring,  lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INTERRUPT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }
        /// <summary>
        /// Passes stdFuncBase.ParmActivate and stdFuncBase.Activate in the positions that
        /// strParmActivate and eParmActivate take in the first constructor.
        /// </summary>
        public PsCCSStdFnModuleE_INTERRUPT(PsCCSStdFnModuleBase stdFuncBase) : 
            base("E_INTERRUPT", "E_INTERRUPT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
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
                // Both the red headline and the black detail line are printed at debug log level,
                // and the exception is not rethrown.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INTERRUPT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        /// <summary>
        /// Serves callers that hold a PsCCSStdFnBase rather than a module base. The definition is
        /// then supplied by the caller instead of being copied.
        /// </summary>
        public PsCCSStdFnModuleE_INTERRUPT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("E_INTERRUPT", "E_INTERRUPT", stdFuncBase, lstWiring,  lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INTERRUPT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public static new PsCCSStdFnModuleE_INTERRUPT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The result is a fresh E_INTERRUPT module, and this method keeps no reference to
                // stdFuncBase afterwards.
                return new PsCCSStdFnModuleE_INTERRUPT(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_INTERRUPT'.",ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                // Null tells the caller that one of the construction steps failed. The reason is
                // recorded only in the console log.
                return null;
            }
        }

    }
}

/*
 * Holds the E_FUBUS3 standard function, pairing FU3_BNC and SK_BNC string properties numbered one
 * to five with the common PRUEFSCHRITT and POSITION fields. A PsCCSContinueBlock passed to
 * Construct becomes a generic PsCCSStdFnModuleBase first. The copy constructor then takes over its
 * fields and definition and runs InsertParameterValues. The raw-field constructor skips both of
 * those steps.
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
    public class PsCCSStdFnModuleE_FUBUS3 : PsCCSStdFnModuleBase
    {
        // E_FUBUS3
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// Each FU3_BNCn property is declared directly before its SK_BNCn partner with the same n,
        /// for n from 1 to 5.
        /// </summary>
        public string FU3_BNC1 { get; set; }
        public string SK_BNC1 { get; set; }
        public string FU3_BNC2 { get; set; }
        public string SK_BNC2 { get; set; }
        public string FU3_BNC3 { get; set; }
        public string SK_BNC3 { get; set; }
        public string FU3_BNC4 { get; set; }
        public string SK_BNC4 { get; set; }
        public string FU3_BNC5 { get; set; }
        public string SK_BNC5 { get; set; }
        
        /// <summary>
        /// Leaves Module_Definition unassigned, so an object built this way has no definition
        /// unless the base constructor supplies one.
        /// </summary>
        public PsCCSStdFnModuleE_FUBUS3(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : 
            base("E_FUBUS3", "E_FUBUS3", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring,  lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FUBUS3'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }
        /// <summary>
        /// Takes StepNum, Position, ParmActivate, Parm_L, Parm_B, Parm_A, Activate, LstWiring and
        /// LstParameterWithValue from stdFuncBase, but not Module_Definition, which is set in the
        /// body instead.
        /// </summary>
        public PsCCSStdFnModuleE_FUBUS3(PsCCSStdFnModuleBase stdFuncBase) : 
            base("E_FUBUS3", "E_FUBUS3", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The definition is in place before InsertParameterValues runs. Swapping the two steps
            // would let that call see whatever definition the base constructor left.
            try
            {
                // SETTING
                Module_Definition = stdFuncBase.Module_Definition;

                // Insert Parameter Values
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // If InsertParameterValues throws, Module_Definition is already set but the
                // remaining parameter values may not be, and the object is still returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FUBUS3'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public PsCCSStdFnModuleE_FUBUS3(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("E_FUBUS3", "E_FUBUS3", stdFuncBase, lstWiring,  lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FUBUS3'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public static new PsCCSStdFnModuleE_FUBUS3 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Builds the generic module that the typed one is copied from. The typed object
                // returned next is a new instance, not this one.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleE_FUBUS3(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FUBUS3'.",ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                // Any exception, including one thrown by the base Construct itself, ends here with
                // a null result.
                return null;
            }
        }

    }
}

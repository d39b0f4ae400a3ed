/*
 * Models the E_FPGA_UNI standard function: PsCCSStdFnModuleBase keeps the step, activation, wiring
 * and parameter list, while this class adds its own string properties, including a run of numbered
 * TEXT fields. Construct turns a PsCCSContinueBlock into a generic base module and wraps it
 * through the copy constructor. That constructor and the one taking a PsCCSStdFnBase both assign
 * Module_Definition before calling InsertParameterValues. Exceptions thrown in the constructor
 * bodies are logged and swallowed, so a returned object may be only partly set up.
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
    public class PsCCSStdFnModuleE_FPGA_UNI : PsCCSStdFnModuleBase
    {
        // E_FPGA_UNI
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        public string UC_FIRMWARE { get; set; }
        public string FPGA_FILE { get; set; }
        public string MODUS { get; set; }
        public string ADRESSE { get; set; }
        /// <summary>
        /// TEXT1 to TEXT16 are separate properties, not an array or list, so no index or count ties
        /// them together in this class.
        /// </summary>
        public string TEXT1 { get; set; }
        public string TEXT2 { get; set; }
        public string TEXT3 { get; set; }
        public string TEXT4 { get; set; }
        public string TEXT5 { get; set; }
        public string TEXT6 { get; set; }
        public string TEXT7 { get; set; }
        public string TEXT8 { get; set; }
        public string TEXT9 { get; set; }
        public string TEXT10 { get; set; }
        public string TEXT11 { get; set; }
        public string TEXT12 { get; set; }
        public string TEXT13 { get; set; }
        public string TEXT14 { get; set; }
        public string TEXT15 { get; set; }
        public string TEXT16 { get; set; }
        
        /// <summary>
        /// Only forwards the raw step values to the base. No Module_Definition is set and no
        /// parameter values are inserted here, so the string properties stay null unless something
        /// else sets them.
        /// </summary>
        public PsCCSStdFnModuleE_FPGA_UNI(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : 
            base("E_FPGA_UNI", "E_FPGA_UNI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring,  lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FPGA_UNI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }
        /// <summary>
        /// stdFuncBase must not be null, because its members are read in the base initializer,
        /// which runs before and outside the try block.
        /// </summary>
        public PsCCSStdFnModuleE_FPGA_UNI(PsCCSStdFnModuleBase stdFuncBase) : 
            base("E_FPGA_UNI", "E_FPGA_UNI", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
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
                // Prints the headline in red and the full exception text, including its stack
                // trace, in black, both at debug level. The exception does not reach the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FPGA_UNI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        /// <summary>
        /// Unlike the copy constructor, this one hands the whole PsCCSStdFnBase to a different base
        /// overload and takes wiring, parameter list and definition as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleE_FPGA_UNI(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("E_FPGA_UNI", "E_FPGA_UNI", stdFuncBase, lstWiring,  lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FPGA_UNI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public static new PsCCSStdFnModuleE_FPGA_UNI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base module built here supplies every value the new object copies. A null
                // result surfaces below as a NullReferenceException from the constructor call.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleE_FPGA_UNI(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FPGA_UNI'.",ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                return null;
            }
        }

    }
}

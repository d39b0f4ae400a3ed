/*
 * Represents the E_FILEIO standard function as a module whose parameters sit in string properties
 * beside the step data held by PsCCSStdFnModuleBase. The static Construct builds a generic base
 * module from a PsCCSContinueBlock and hands it to the copy constructor. That constructor reuses
 * the step number, position, activation strings and lists, sets Module_Definition and then calls
 * InsertParameterValues. Errors inside constructor bodies and in Construct are written to the
 * console instead of being thrown.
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
    /// <summary>
    /// Every constructor passes the literal "E_FILEIO" as both of the first two base arguments, so
    /// a rename has to touch all six copies.
    /// </summary>
    public class PsCCSStdFnModuleE_FILEIO : PsCCSStdFnModuleBase
    {
        // E_FILEIO
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Numeric-looking values such as START_ADR and BLOCKLEN are kept as strings, and nothing
        /// in this class parses or range-checks them.
        /// </summary>
        public string POSITION { get; set; }
        public string MODUS { get; set; }
        public string CCS_SERVICE { get; set; }
        public string DIR { get; set; }
        public string FILENAME { get; set; }
        public string START_ADR { get; set; }
        public string BLOCKLEN { get; set; }
        public string VARIBLEN_WERT { get; set; }
        public string ERRORFLAG { get; set; }
        
        /// <summary>
        /// Its body is empty, so unlike the other constructors it neither sets Module_Definition
        /// nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleE_FILEIO(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : 
            base("E_FILEIO", "E_FILEIO", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring,  lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FILEIO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }
        public PsCCSStdFnModuleE_FILEIO(PsCCSStdFnModuleBase stdFuncBase) : 
            base("E_FILEIO", "E_FILEIO", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is set first so that InsertParameterValues, called next, already
            // sees the definition taken from stdFuncBase.
            try
            {
                // SETTING
                Module_Definition = stdFuncBase.Module_Definition;

                // Insert Parameter Values
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FILEIO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public PsCCSStdFnModuleE_FILEIO(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("E_FILEIO", "E_FILEIO", stdFuncBase, lstWiring,  lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FILEIO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
            }
        }

        public static new PsCCSStdFnModuleE_FILEIO Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If this yields null, the copy constructor's base initializer throws a
                // NullReferenceException while reading stdFuncBase.StepNum. That happens outside
                // the constructor's own try, so it lands in the catch below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleE_FILEIO(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_FILEIO'.",ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG);
                // Null is the only failure signal from this method, so callers must check the
                // result.
                return null;
            }
        }

    }
}

/*
 * Creates the P_ZERLEGE_STR standard-function module, handing "P_ZERLEGE_STR" to the base as both
 * name arguments. It exposes string properties for the inputs and for the outputs ERGEBNIS,
 * FEHLERFLAG and DIMENSION, but never reads or writes them itself. Two constructors attach a
 * module definition and then call InsertParameterValues, while the field-by-field constructor only
 * forwards to the base. Construct chains the generic base factory into the copying constructor.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_ZERLEGE_STR : PsCCSStdFnModuleBase
    {

        // Define function parameter properties
        // -----------------------
        // Input parameter properites
        // -----------------------

        public string PRUEFSCHRITT { get; set; }

        /// <summary>
        /// Each property starts as null. Nothing in this class sets or checks a value, empty
        /// strings included.
        /// </summary>
        public string POSITION { get; set; }

        public string MODUS { get; set; }

        public string INPUT_STRING { get; set; }


        public string ZEIGER_ANF { get; set; }

        public string ZEIGER_END { get; set; }

        public string STR_LENGTH { get; set; }



        // -----------------------
        // Output parameter properites
        // -----------------------
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }
        public string DIMENSION { get; set; }

        /// <summary>
        /// Forwards the raw step fields unchanged. No definition is attached and no parameter
        /// values are inserted.
        /// </summary>
        public PsCCSStdFnModuleP_ZERLEGE_STR(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_ZERLEGE_STR", "P_ZERLEGE_STR", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // With an empty try, this catch cannot be reached, and exceptions from the base call
            // pass straight to the caller.
            try
            { }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ZERLEGE_STR'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

        }

        /// <summary>
        /// Copies StepNum, Position, ParmActivate, Parm_L, Parm_B, Parm_A, Activate, LstWiring and
        /// LstParameterWithValue from the generic module. A null argument fails while these are
        /// read, outside the try.
        /// </summary>
        public PsCCSStdFnModuleP_ZERLEGE_STR(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_ZERLEGE_STR" , "P_ZERLEGE_STR", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;

                // Runs after Module_Definition is set; moving it above that line would run it
                // before the definition is assigned.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logs and swallows the error, so the caller receives a constructed object with no
                // sign that parameter insertion failed.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ZERLEGE_STR'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

        /// <summary>
        /// Unlike the copying constructor, this passes the function base object itself to the base,
        /// together with the wiring and value lists given here.
        /// </summary>
        public PsCCSStdFnModuleP_ZERLEGE_STR(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_ZERLEGE_STR", "P_ZERLEGE_STR", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ZERLEGE_STR'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

        /// <summary>
        /// Returns null whenever a step in the try throws. objParm plays no part.
        /// </summary>
        public static PsCCSStdFnModuleP_ZERLEGE_STR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleP_ZERLEGE_STR retModule = null;

            try
            {
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Throws if the generic factory returned null, and the catch converts that into a
                // null result.
                retModule = new PsCCSStdFnModuleP_ZERLEGE_STR(stdFuncBase);
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ZERLEGE_STR'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

            return retModule;
        }
    }

}

/*
 * Turns a parsed SOFTWTEST_WERT step into a typed standard-function object on top of
 * PsCCSStdFnModuleBase. Construct lets PsCCSStdFnModuleBase.Construct read a continue block into a
 * generic module base, then passes it to the copying constructor. That constructor forwards the
 * step data to the base, takes over Module_Definition and then calls InsertParameterValues. A
 * further constructor accepts a PsCCSStdFnBase with wiring, parameter values and definition
 * supplied separately. Exceptions in constructor bodies or in Construct are logged to the console
 * and not rethrown.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the SOFTWTEST_WERT standard function.
    /// </summary>
    public class PsCCSStdFnModuleSOFTWTEST_WERT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String parameter slots, each null until set; no constructor body here assigns any of
        /// these properties, so values come through the public setters or code outside these
        /// bodies.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string VARNAME { get; set; }
        public string PARA1 { get; set; }
        public string PARA2 { get; set; }
        /// <summary>
        /// The only non-string slot, typed eIO_MODE; until assigned it holds the enum's zero value,
        /// as for any enum in C#.
        /// </summary>
        public eIO_MODE IO_MODE { get; set; }
        public string ERGEBNIS { get; set; }
        public string ERRORFLAG { get; set; }

        /// <summary>
        /// Everything is done by the base call, with "SOFTWTEST_WERT" as both name arguments. This
        /// body neither attaches a definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleSOFTWTEST_WERT( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("SOFTWTEST_WERT", "SOFTWTEST_WERT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SOFTWTEST_WERT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// All base arguments are read from stdFuncBase in the initializer, before the try below
        /// starts, so a null stdFuncBase raises NullReferenceException to the caller instead of
        /// being logged.
        /// </summary>
        public PsCCSStdFnModuleSOFTWTEST_WERT(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("SOFTWTEST_WERT", "SOFTWTEST_WERT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues so the definition is already set when that
                // call runs.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SOFTWTEST_WERT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Variant for a PsCCSStdFnBase source. Wiring and parameter values come from their own
        /// arguments, not from stdFuncBase, and the definition comes from module_Definition.
        /// </summary>
        public PsCCSStdFnModuleSOFTWTEST_WERT(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("SOFTWTEST_WERT", "SOFTWTEST_WERT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SOFTWTEST_WERT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleSOFTWTEST_WERT Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // A null result here makes the next constructor's base initializer throw, which
                // the catch below logs.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleSOFTWTEST_WERT func = new PsCCSStdFnModuleSOFTWTEST_WERT(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                // Covers both stages, so the message names SOFTWTEST_WERT even when the generic
                // parse failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SOFTWTEST_WERT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Reached only after an exception; callers must treat null as a failed build.
            return null;
        }
    }
}

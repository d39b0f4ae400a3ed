/*
 * Turns a parsed R_TE_INFO step into a typed standard-function object built on
 * PsCCSStdFnModuleBase. Construct first lets PsCCSStdFnModuleBase.Construct read a continue block
 * into a generic module base. It then hands that object to the copying constructor, which passes
 * its fields to the base, takes over its Module_Definition and then calls InsertParameterValues.
 * Each constructor body and Construct catch their own exceptions, write them to the console at log
 * level 0 and do not rethrow.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the R_TE_INFO standard function.
    /// </summary>
    public class PsCCSStdFnModuleR_TE_INFO : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter slots kept as strings, each null until set; no constructor body in this class
        /// assigns them, so values arrive through the public setters or through code outside these
        /// bodies.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string MODE_TE_INFO { get; set; }
        public string ITEM { get; set; }
        public string ITEMINFO { get; set; }
        public string RESULT { get; set; }
        public string ERRORFLAG { get; set; }

        /// <summary>
        /// Builds the object from raw step data. The function name goes to both name arguments of
        /// the base. The body neither sets Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleR_TE_INFO( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_TE_INFO", "R_TE_INFO", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TE_INFO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// Every base argument is read from stdFuncBase in the initializer, outside the try below,
        /// so a null stdFuncBase throws NullReferenceException to the caller instead of being
        /// logged here.
        /// </summary>
        public PsCCSStdFnModuleR_TE_INFO(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("R_TE_INFO", "R_TE_INFO", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Stored first so the definition is already in place when InsertParameterValues is
                // called on the next line.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TE_INFO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Variant for a PsCCSStdFnBase source. Wiring and parameter values come from separate
        /// arguments rather than from stdFuncBase, and the definition comes from module_Definition,
        /// again set before InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleR_TE_INFO(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("R_TE_INFO", "R_TE_INFO", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TE_INFO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleR_TE_INFO Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // If this yields null, the next constructor's base initializer throws
                // NullReferenceException on stdFuncBase.StepNum, which the catch below logs before
                // null is returned.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleR_TE_INFO func = new PsCCSStdFnModuleR_TE_INFO(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TE_INFO'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Reached only after an exception in either stage, so callers must check for null.
            return null;
        }
    }
}

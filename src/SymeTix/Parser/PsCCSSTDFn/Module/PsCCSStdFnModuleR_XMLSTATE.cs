/*
 * Turns a parsed R_XMLSTATE step into a typed standard-function object on top of
 * PsCCSStdFnModuleBase. Construct parses the continue block generically through
 * PsCCSStdFnModuleBase.Construct and passes the result to the copying constructor. That
 * constructor forwards step data to the base, adopts the source's Module_Definition and then calls
 * InsertParameterValues. A second path builds the object from a PsCCSStdFnBase with wiring,
 * parameter values and definition given separately. Every catch logs to the console at log level 0
 * and continues.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the R_XMLSTATE standard function.
    /// </summary>
    public class PsCCSStdFnModuleR_XMLSTATE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter slots held as strings, each null until assigned; the constructor bodies in
        /// this class never assign them, so values come via the setters or code outside these
        /// bodies.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string MODE { get; set; }
        public string RESULT { get; set; }
        public string ERRORFLAG { get; set; }

        /// <summary>
        /// Only the base constructor does work here, with "R_XMLSTATE" as both name arguments. The
        /// empty try leaves Module_Definition unset by this class and InsertParameterValues
        /// uncalled.
        /// </summary>
        public PsCCSStdFnModuleR_XMLSTATE( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_XMLSTATE", "R_XMLSTATE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_XMLSTATE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// All base arguments are read from stdFuncBase before the body's try starts. A null
        /// argument therefore raises NullReferenceException to the caller, not to the catch below.
        /// </summary>
        public PsCCSStdFnModuleR_XMLSTATE(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("R_XMLSTATE", "R_XMLSTATE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned ahead of InsertParameterValues so the definition is present when that
                // call runs.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // After a failure the object still exists, holding whatever the steps above had
                // finished; the only sign is the console text.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_XMLSTATE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Source is a PsCCSStdFnBase. Wiring and parameter values come from the separate list
        /// arguments, and the definition comes from module_Definition.
        /// </summary>
        public PsCCSStdFnModuleR_XMLSTATE(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("R_XMLSTATE", "R_XMLSTATE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_XMLSTATE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleR_XMLSTATE Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // When this returns null, the next constructor's base initializer throws on the
                // first member read, and the catch below turns that into a null result.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleR_XMLSTATE func = new PsCCSStdFnModuleR_XMLSTATE(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_XMLSTATE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Reached only when either stage threw, so null means the step could not be built.
            return null;
        }
    }
}

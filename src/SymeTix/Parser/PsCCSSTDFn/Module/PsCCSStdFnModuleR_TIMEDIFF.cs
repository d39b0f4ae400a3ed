/*
 * Turns a parsed R_TIMEDIFF step into a typed standard-function object derived from
 * PsCCSStdFnModuleBase. The parser path runs through Construct, which builds a generic module base
 * from a continue block and then wraps it with the copying constructor. That constructor forwards
 * the source's step data to the base, adopts its Module_Definition and only then calls
 * InsertParameterValues. Failures are printed to the console as a red headline plus a black line
 * holding the full exception text, and are swallowed.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the R_TIMEDIFF standard function.
    /// </summary>
    public class PsCCSStdFnModuleR_TIMEDIFF : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String slots for the function's parameters, null by default; none of the constructor
        /// bodies below write them, so their values come through the public setters or from code
        /// outside these bodies.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string TIME_A { get; set; }
        public string TIME_B { get; set; }
        public string OUTPUTFORMAT { get; set; }
        public string RESULT { get; set; }
        public string ERRORFLAG { get; set; }

        /// <summary>
        /// Raw-data constructor: everything is done by the base call, where "R_TIMEDIFF" fills both
        /// name arguments. No definition is attached and no parameter values are inserted here.
        /// </summary>
        public PsCCSStdFnModuleR_TIMEDIFF( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_TIMEDIFF", "R_TIMEDIFF", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TIMEDIFF'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// Rewraps an already parsed module base as R_TIMEDIFF. Its step number, position, activate
        /// string, Parm_L, Parm_B, Parm_A, Activate enum, wiring and parameter list are read in the
        /// base initializer. An exception there escapes this constructor rather than reaching the
        /// catch below.
        /// </summary>
        public PsCCSStdFnModuleR_TIMEDIFF(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("R_TIMEDIFF", "R_TIMEDIFF", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must precede InsertParameterValues so that call runs with the source's
                // definition already assigned.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TIMEDIFF'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Used when the source is a PsCCSStdFnBase. The wiring and parameter lists are supplied by
        /// the caller, not taken from the source.
        /// </summary>
        public PsCCSStdFnModuleR_TIMEDIFF(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("R_TIMEDIFF", "R_TIMEDIFF", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TIMEDIFF'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleR_TIMEDIFF Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // A null here makes the following constructor's base initializer throw, which
                // lands in this method's catch.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleR_TIMEDIFF func = new PsCCSStdFnModuleR_TIMEDIFF(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                // Shared by both stages, so the message names R_TIMEDIFF even when the generic
                // parse failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TIMEDIFF'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Only reached after a caught exception; callers must treat null as a failed parse.
            return null;
        }
    }
}

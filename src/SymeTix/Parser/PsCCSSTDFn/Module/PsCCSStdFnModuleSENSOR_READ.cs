/*
 * Turns a parsed SENSOR_READ step into a typed standard-function object derived from
 * PsCCSStdFnModuleBase, with no parameter properties of its own. Construct gets a generic module
 * base from PsCCSStdFnModuleBase.Construct and rewraps it via the copying constructor. That
 * constructor forwards step data to the base, takes over Module_Definition and then calls
 * InsertParameterValues. Errors in any constructor body or in Construct are printed to the console
 * and swallowed.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the SENSOR_READ standard function.
    /// </summary>
    public class PsCCSStdFnModuleSENSOR_READ : PsCCSStdFnModuleBase
    {

        /// <summary>
        /// Builds from raw step data entirely through the base call, which gets "SENSOR_READ" as
        /// both name arguments. The body attaches no definition and calls no InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_READ( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("SENSOR_READ", "SENSOR_READ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_READ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// Step number, position, activate string, Parm_L, Parm_B, Parm_A, Activate, wiring and
        /// parameter list are all read from stdFuncBase in the base initializer. Any exception
        /// there, such as from a null argument, bypasses the try below and reaches the caller.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_READ(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("SENSOR_READ", "SENSOR_READ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set first, so the definition is in place when InsertParameterValues runs next.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_READ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Variant taking a PsCCSStdFnBase. The wiring and parameter lists are passed separately
        /// rather than read from it, and the definition is set before parameter values are
        /// inserted.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_READ(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("SENSOR_READ", "SENSOR_READ", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_READ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleSENSOR_READ Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // A null result here causes a NullReferenceException in the next constructor's
                // base initializer, caught and logged below.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleSENSOR_READ func = new PsCCSStdFnModuleSENSOR_READ(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                // One handler covers both stages, so the text names SENSOR_READ even if the
                // generic parse failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_READ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Only reached after an exception; callers must check for null.
            return null;
        }
    }
}

/*
 * Turns a parsed SENSOR_WRITE step into a typed standard-function object built on
 * PsCCSStdFnModuleBase, declaring no parameter properties of its own. The parser calls Construct,
 * which builds a generic module base from a continue block and passes it to the copying
 * constructor. That constructor forwards the step data, adopts Module_Definition and then calls
 * InsertParameterValues. Each catch writes a red headline and a black line with the full exception
 * text at log level 0, without rethrowing.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class provides an object of the SENSOR_WRITE standard function.
    /// </summary>
    public class PsCCSStdFnModuleSENSOR_WRITE : PsCCSStdFnModuleBase
    {

        /// <summary>
        /// All work happens in the base call, with "SENSOR_WRITE" filling both name arguments. This
        /// body sets no definition and inserts no parameter values.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_WRITE( 
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue)
            : base("SENSOR_WRITE", "SENSOR_WRITE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        /// <summary>
        /// Rewraps an already parsed module base. Every base argument is read from stdFuncBase in
        /// the initializer, so a null stdFuncBase throws NullReferenceException outside the try
        /// below.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_WRITE(       
            PsCCSStdFnModuleBase stdFuncBase)
            : base("SENSOR_WRITE", "SENSOR_WRITE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must come before InsertParameterValues so that call already sees the definition
                // assigned.
                Module_Definition                   = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The object is still returned to the caller after a failure, holding whatever of
                // the two steps above had completed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }



        /// <summary>
        /// Takes a PsCCSStdFnBase plus the wiring, parameter values and definition as separate
        /// arguments, then follows the same definition-then-insert order.
        /// </summary>
        public PsCCSStdFnModuleSENSOR_WRITE(      
            PsCCSStdFnBase stdFuncBase, 
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue, 
            PsCCSSkelModuleDef module_Definition)
            : base("SENSOR_WRITE", "SENSOR_WRITE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition           = module_Definition;
                
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
        }

        public static PsCCSStdFnModuleSENSOR_WRITE Construct(            
            PsCCSContinueBlock  psccsContinueBlock, 
            object              objParm = null)
        {
            try
            {
                // If this is null, the next constructor's base initializer throws, and this
                // method's catch logs it and returns null.
                PsCCSStdFnModuleBase stdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleSENSOR_WRITE func = new PsCCSStdFnModuleSENSOR_WRITE(       
                    stdFnModuleBase);

                return func;
            }
            catch (Exception ex)
            {
                // Shared by both stages, so the message always names SENSOR_WRITE.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.E_DebugPrint_LogLevel_0);
            }
            // Reached only after a caught exception; a null result means the step was not built.
            return null;
        }
    }
}

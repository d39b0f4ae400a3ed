/*
 * Builds the module object for the standard function R_ARRAY_TRIG by passing that name, twice, to
 * PsCCSStdFnModuleBase along with the step values, the wiring list and the parameter-value list.
 * Construct is the path from a PsCCSContinueBlock. It first builds a generic base module, then
 * copies that into this type. During the copy, Module_Definition is set before
 * InsertParameterValues is called. Exceptions in the constructor bodies and in Construct are
 * written to the console as a red failure line and a black reason line instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_ARRAY_TRIG'.
    /// </summary>
    public class PsCCSStdFnModuleR_ARRAY_TRIG : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These auto-properties hold the call's arguments as text. They start as null, and nothing
        /// in this class assigns them, so they hold values only if code outside the class sets
        /// them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ARRAY { get; set; }
        public string ARRAY_START { get; set; }
        public string ARRAY_END { get; set; }
        public string ARRAY_TRIG { get; set; }
        public string HYSTERESE { get; set; }
        public string OPERATION { get; set; }
        public string COUNTS { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; } 

        /// <summary>
        /// Builds the module directly from raw step values. Apart from the base call it does no
        /// setup, so it neither sets Module_Definition nor calls InsertParameterValues. The base
        /// call runs before the try block, so an exception thrown there is not caught here.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_TRIG(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_ARRAY_TRIG", 
                       "R_ARRAY_TRIG", 
                       nStepNum, 
                       nPosition, 
                       strParmActivate, 
                       strParm_L, 
                       strParm_B, 
                       strParm_A, 
                       eParmActivate, 
                       lstWiring, 
                       lstParameterWithValue)
                {
            try
            {
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TRIG'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. It rebuilds the base part from the given module's
        /// step number, position, activation strings, activate value, wiring and parameter lists,
        /// and changes only the two names to R_ARRAY_TRIG. If stdFuncBase is null, reading StepNum
        /// throws before the try block, so that exception goes to the caller.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_TRIG(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_ARRAY_TRIG", 
                   "R_ARRAY_TRIG",
                   stdFuncBase.StepNum,
                   stdFuncBase.Position,
                   stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L,
                   stdFuncBase.Parm_B,
                   stdFuncBase.Parm_A,
                   stdFuncBase.Activate,
                   stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The base constructor takes no definition, so Module_Definition is copied by
                // hand. It is set before InsertParameterValues so that the call finds the
                // definition already in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Failures here are logged and swallowed, so the caller still receives an instance
                // whose parameter values may not be fully inserted.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TRIG'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        public PsCCSStdFnModuleR_ARRAY_TRIG(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_ARRAY_TRIG",
                   "R_ARRAY_TRIG",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TRIG'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Returns null only when an exception reaches this method. For example, if the base
        /// Construct yields null, the copy constructor throws NullReferenceException while reading
        /// StepNum. Errors inside the copy constructor's own try block are logged there, and the
        /// caller still gets an instance.
        /// </summary>
        public static PsCCSStdFnModuleR_ARRAY_TRIG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_ARRAY_TRIG retVal;

            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retVal = new PsCCSStdFnModuleR_ARRAY_TRIG(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TRIG'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Null is the failure signal, so callers must check the result before use.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

/*
 * Wraps the R_ARRAY_WERT standard function call as a subclass of PsCCSStdFnModuleBase, with both
 * name arguments of the base call set to R_ARRAY_WERT. The usual path is Construct. It parses a
 * PsCCSContinueBlock into a generic base module, then copies that module's step number, position,
 * activation data, wiring, parameter values and Module_Definition into a new instance, and only
 * then runs InsertParameterValues. Each constructor and Construct catch their own exceptions and
 * report them on the console at log level 0.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_ARRAY_WERT'.
    /// </summary>
    public class PsCCSStdFnModuleR_ARRAY_WERT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These are argument slots held as text. They stay null until code outside this class sets
        /// them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// This property is enum-typed, so unlike the string slots it starts at
        /// default(eARRAY_MODE), the enum's zero value, rather than null.
        /// </summary>
        public eARRAY_MODE ARRAY_MODE { get; set; }
        public string ARRAY { get; set; }
        public string ARRAY_INDEX { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; } 

        /// <summary>
        /// Builds the module directly from step values. Apart from the base call it does no setup,
        /// so Module_Definition stays unset and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_WERT(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_ARRAY_WERT", 
                       "R_ARRAY_WERT", 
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_WERT'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // e.ToString() gives the exception type, message and stack trace in one string,
                // which is appended after the tab-indented reason label.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. It forwards StepNum, Position, ParmActivate, Parm_L,
        /// Parm_B, Parm_A, Activate, LstWiring and LstParameterWithValue from stdFuncBase, changing
        /// only the two names. A null stdFuncBase fails while these are read, outside the try
        /// block, so that exception propagates.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_WERT(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_ARRAY_WERT", 
                   "R_ARRAY_WERT",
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
                // The definition is copied separately because the base constructor takes none. It
                // must precede InsertParameterValues so that the call runs with the copied
                // definition already set.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_WERT'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Another build path, from a PsCCSStdFnBase plus explicit wiring, parameter values and
        /// definition. Here the definition comes from the module_Definition argument, not from
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_WERT(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_ARRAY_WERT",
                   "R_ARRAY_WERT",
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
                // A caught exception still leaves a constructed object, so a caller cannot detect
                // the failure from the constructor alone.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_WERT'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Two-step factory: it builds a base module from the block, then builds this type through
        /// the copy constructor. The copy constructor handles errors in its own body, so this catch
        /// sees failures from PsCCSStdFnModuleBase.Construct or from the base-constructor chain.
        /// One example is the NullReferenceException raised when the first step returns null.
        /// </summary>
        public static PsCCSStdFnModuleR_ARRAY_WERT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_ARRAY_WERT retVal;

            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retVal = new PsCCSStdFnModuleR_ARRAY_WERT(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_WERT'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Null marks failure, and the error has already been logged above.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

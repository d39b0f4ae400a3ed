/*
 * Represents an R_CURRENT_DATE call as a PsCCSStdFnModuleBase subclass with five text argument
 * properties. Construct is the route from a PsCCSContinueBlock. It asks
 * PsCCSStdFnModuleBase.Construct for the shared step data, then copies that data and its
 * Module_Definition into a new instance before calling InsertParameterValues. Failures in
 * constructor bodies and in Construct are printed to the console at log level 0 instead of being
 * thrown, and Construct returns null for the ones it catches.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_CURRENT_DATE'.
    /// </summary>
    public class PsCCSStdFnModuleR_CURRENT_DATE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These five auto-properties start as null. No code in this class sets them, so their
        /// values depend entirely on code outside it.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DATE_VAR { get; set; }
        public string DATEFORMAT { get; set; }
        public string PARAMETER1 { get; set; } 

        /// <summary>
        /// Constructor from raw step values. Its body does no further setup, so no definition is
        /// attached and InsertParameterValues is not run. The base call precedes the try block, so
        /// exceptions raised there are not logged here.
        /// </summary>
        public PsCCSStdFnModuleR_CURRENT_DATE(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_CURRENT_DATE", 
                       "R_CURRENT_DATE", 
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CURRENT_DATE'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. It passes stdFuncBase's step number, position,
        /// activation strings, activate value, wiring and parameter lists to the base and sets both
        /// names to R_CURRENT_DATE. A null stdFuncBase fails in these reads, outside the try block.
        /// </summary>
        public PsCCSStdFnModuleR_CURRENT_DATE(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_CURRENT_DATE", 
                   "R_CURRENT_DATE",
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
                // The definition is copied here because the base constructor takes none. It is
                // assigned first so that InsertParameterValues sees it already set.
                Module_Definition = stdFuncBase.Module_Definition;
                // An exception from this call is logged below and the half-built instance is still
                // returned to the caller.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CURRENT_DATE'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Builds from a PsCCSStdFnBase with wiring, parameter values and definition supplied
        /// apart, keeping the same order: definition first, then InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleR_CURRENT_DATE(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_CURRENT_DATE",
                   "R_CURRENT_DATE",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                // Runs only after the module_Definition argument has been attached on the line
                // above.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CURRENT_DATE'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Two-step factory: generic base module first, then this type through the copy
        /// constructor. It returns null only when an exception reaches its own catch, for example a
        /// NullReferenceException from a null base module.
        /// </summary>
        public static PsCCSStdFnModuleR_CURRENT_DATE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_CURRENT_DATE retVal;

            try
            {
                // If this yields null, reading its StepNum on the next line throws, and the catch
                // below takes over.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retVal = new PsCCSStdFnModuleR_CURRENT_DATE(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CURRENT_DATE'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Null signals failure after both log lines have been printed, so callers must
                // test for it.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

/*
 * Represents the R_CHECKDIGIT standard function call as a PsCCSStdFnModuleBase that declares no
 * argument properties of its own, so everything it holds lives in the base type. Construct builds
 * a generic base module from a PsCCSContinueBlock and copies it into this type. The copy sets
 * Module_Definition and then calls InsertParameterValues. Exceptions in constructor bodies and in
 * Construct are logged to the console and swallowed; Construct returns null when one reaches it.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_CHECKDIGIT'.
    /// </summary>
    public class PsCCSStdFnModuleR_CHECKDIGIT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Constructor from raw step values. No definition is attached and InsertParameterValues is
        /// not called here; both happen only in the other two constructors. The base call runs
        /// outside the try block, so its exceptions are not caught.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKDIGIT(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_CHECKDIGIT", 
                       "R_CHECKDIGIT", 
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKDIGIT'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. It takes step number, position, activation data,
        /// wiring and parameter lists from stdFuncBase and sets both names to R_CHECKDIGIT. A null
        /// argument fails while these values are read, before the try block.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKDIGIT(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_CHECKDIGIT", 
                   "R_CHECKDIGIT",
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
                // Copied by hand because the base constructor has no definition parameter. It must
                // stay ahead of InsertParameterValues so that the definition is already set when
                // that call runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKDIGIT'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Variant for a PsCCSStdFnBase with wiring, parameter values and definition passed
        /// separately. The module_Definition argument is what gets attached, not anything held by
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKDIGIT(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_CHECKDIGIT",
                   "R_CHECKDIGIT",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            try
            {
                // This assignment comes first for the same reason as in the copy constructor:
                // InsertParameterValues runs after it.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKDIGIT'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Two-step factory. Errors inside the copy constructor's try block are logged there and
        /// still yield an instance, so this method returns null only for exceptions from the base
        /// Construct or from the base-constructor argument reads.
        /// </summary>
        public static PsCCSStdFnModuleR_CHECKDIGIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_CHECKDIGIT retVal;

            try
            {
                // A null result here surfaces on the next line as a NullReferenceException while
                // StepNum is read, and it is caught below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retVal = new PsCCSStdFnModuleR_CHECKDIGIT(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKDIGIT'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Null marks failure; the reason has already been printed.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

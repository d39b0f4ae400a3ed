/*
 * Turns a parsed step into an R_BCM module object built on PsCCSStdFnModuleBase, with the function
 * name passed twice to every base constructor. From a PsCCSContinueBlock, Construct builds a
 * generic base module first and then a copy of it as this type. The copy takes over
 * Module_Definition and then calls InsertParameterValues, in that order. Errors raised in any
 * constructor body or in Construct are printed to the console in red and black and are not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_BCM'.
    /// </summary>
    public class PsCCSStdFnModuleR_BCM : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// There are thirteen string argument slots, including STRING1 to STRING9. None is assigned
        /// in this class, so each stays null unless it is set elsewhere.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string BCM_MODE { get; set; }
        public string STRING1 { get; set; }
        public string STRING2 { get; set; }
        public string STRING3 { get; set; }
        public string STRING4 { get; set; }
        public string STRING5 { get; set; }
        public string STRING6 { get; set; }
        public string STRING7 { get; set; }
        public string STRING8 { get; set; }
        public string STRING9 { get; set; }
        public string FEHLERFLAG { get; set; } 

        /// <summary>
        /// Constructor from raw step values. Its body does no work beyond the base call, so no
        /// definition is attached and InsertParameterValues does not run. An exception from the
        /// base constructor escapes, because the base call sits outside the try block.
        /// </summary>
        public PsCCSStdFnModuleR_BCM(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_BCM", 
                       "R_BCM", 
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_BCM'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. Every base argument is read from stdFuncBase except
        /// the two names, which become R_BCM. These reads happen before the try block, so a null
        /// stdFuncBase raises NullReferenceException to the caller.
        /// </summary>
        public PsCCSStdFnModuleR_BCM(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_BCM", 
                   "R_BCM",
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
                // The definition is not part of the base constructor's arguments, so it is taken
                // from the source module here. It comes ahead of InsertParameterValues so that the
                // call runs with the definition present.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_BCM'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // This second line gives the cause: the exception's type, message and stack trace
                // from e.ToString().
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Builds the module from a PsCCSStdFnBase with wiring, parameter values and definition
        /// given separately. The same definition-then-InsertParameterValues order is kept as in the
        /// copy constructor.
        /// </summary>
        public PsCCSStdFnModuleR_BCM(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_BCM",
                   "R_BCM",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            try
            {
                // The definition comes from the module_Definition argument here, not from
                // stdFuncBase.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_BCM'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Factory for a parsed block. It gets the shared step data from
        /// PsCCSStdFnModuleBase.Construct and wraps it as R_BCM through the copy constructor.
        /// </summary>
        public static PsCCSStdFnModuleR_BCM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_BCM retVal;

            try
            {
                // If this returns null, the next line throws NullReferenceException while reading
                // the base-constructor arguments, and the catch below handles it.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retVal = new PsCCSStdFnModuleR_BCM(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_BCM'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Returning null is the only way this method reports failure to its caller.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

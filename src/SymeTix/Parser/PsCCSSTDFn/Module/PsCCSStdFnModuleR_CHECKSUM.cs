/*
 * Holds an R_CHECKSUM call as a PsCCSStdFnModuleBase subclass and exposes twenty text properties
 * for its arguments. Instances normally come from Construct, which parses a PsCCSContinueBlock
 * into a generic base module and copies its step values, wiring, parameter values and
 * Module_Definition into this type. Only after that does it call InsertParameterValues. Each
 * constructor body and Construct catch exceptions and print a red failure line plus a black reason
 * line. Construct returns null in that case.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class is used for building standard function call 'R_CHECKSUM'.
    /// </summary>
    public class PsCCSStdFnModuleR_CHECKSUM : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Twenty auto-properties, ending in OUTPUTSTRING and ERRORFLAG, hold the call's arguments
        /// as text. They begin as null, and this class never writes to them, so any value comes
        /// from code outside it.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ACTION { get; set; }
        public string EXECUTION { get; set; }
        public string INPUTSTRING { get; set; }
        public string INPUTFILE { get; set; }
        public string INPUTFORMAT { get; set; }
        public string IGNORE { get; set; }
        public string CALCULATION { get; set; }
        public string CRC_FACTOR { get; set; }
        public string CRC_POS { get; set; }
        public string GEN_POLYNOM { get; set; }
        public string INIT_VALUE { get; set; }
        public string XOR_VALUE { get; set; }
        public string BYTE_ORDER { get; set; }
        public string LINE_IN_FILE { get; set; }
        public string STARTINDEX { get; set; }
        public string STOPINDEX { get; set; }
        public string OUTPUTSTRING { get; set; }
        public string ERRORFLAG { get; set; } 

        /// <summary>
        /// Constructor from raw step values. It adds nothing after the base call, so
        /// Module_Definition remains unset and InsertParameterValues is skipped. An exception from
        /// the base constructor reaches the caller, because the try block only covers the body.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKSUM(int nStepNum,
                      int nPosition,
                      string strParmActivate,
                      string strParm_L,
                      string strParm_B,
                      string strParm_A,
                      PsCCSDefineEnumActivate eParmActivate,
                      List<PsCCSStdWiring> lstWiring,
                      List<PsCCSStdParmValue> lstParameterWithValue)
                : base("R_CHECKSUM", 
                       "R_CHECKSUM", 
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKSUM'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. Every base argument except the names is read from
        /// stdFuncBase. Those reads happen before the body's try block, so a null stdFuncBase
        /// throws NullReferenceException straight to the caller.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKSUM(PsCCSStdFnModuleBase stdFuncBase) 
            : base("R_CHECKSUM", 
                   "R_CHECKSUM",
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
                // The base constructor carries no definition, so the definition is transferred
                // here. It is set first so that InsertParameterValues runs with it in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Logging here swallows the exception, so the object still exists, with whatever
                // state it reached before the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKSUM'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Builds from a PsCCSStdFnBase plus separately supplied wiring, parameter values and
        /// definition. The definition-then-InsertParameterValues order matches the copy
        /// constructor.
        /// </summary>
        public PsCCSStdFnModuleR_CHECKSUM(PsCCSStdFnBase stdFuncBase,
                                   List<PsCCSStdWiring> lstWiring,
                                   List<PsCCSStdParmValue> lstParameterWithValue,
                                   PsCCSSkelModuleDef module_Definition) 
            : base("R_CHECKSUM",
                   "R_CHECKSUM",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            try
            {
                // The attached definition is the module_Definition argument, independent of
                // stdFuncBase.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKSUM'.", 
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
            }

        }

        /// <summary>
        /// Factory for a parsed block: it builds a generic base module, then wraps it as R_CHECKSUM
        /// through the copy constructor. Because the copy constructor logs its own body errors, the
        /// catch here handles failures of PsCCSStdFnModuleBase.Construct and of the
        /// base-constructor argument reads.
        /// </summary>
        public static PsCCSStdFnModuleR_CHECKSUM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleR_CHECKSUM retVal;

            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If stdFuncBase is null, reading StepNum for the base call throws, and control
                // passes to the catch below.
                retVal = new PsCCSStdFnModuleR_CHECKSUM(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CHECKSUM'.",
                                                            ConsoleColor.Red, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), 
                                                            ConsoleColor.Black, 
                                                            PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_0);
                // Null tells the caller that construction failed; callers must check for it.
                retVal = null;
            }// catch (Exception e)

            return retVal;
        }

    }
}

/*
 * Defines the parser module for the standard function R_CONVERTTYPE, a PsCCSStdFnModuleBase
 * subclass whose base constructor receives that name twice. Construct first asks the base class to
 * build a generic module from a continue block, then rewraps it through the copying constructor.
 * That constructor carries over the module definition and runs InsertParameterValues. Errors are
 * written to the console as two lines; constructors swallow them, and Construct also returns null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   public class PsCCSStdFnModuleR_CONVERTTYPE : PsCCSStdFnModuleBase
   {

        /// <summary>
        /// This class's own code never writes these properties; the string ones stay null until set
        /// from outside.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string INPUT_VARIABLE { get; set; }
        public string IN_FORMAT { get; set; }
        public string OUTPUT_VARIABLE { get; set; }
        public string OUT_FORMAT { get; set; }
        public string PARAMETER1 { get; set; }
        public string PARAMETER2 { get; set; }
        public string PARAMETER3 { get; set; }
        public string CONV_FACTOR { get; set; }
        /// <summary>
        /// Being an enum, CONV_OBJ holds the eConvertObjectives value that equals zero, not null,
        /// until something assigns it.
        /// </summary>
        public eConvertObjectives CONV_OBJ { get; set; }
        public string FEHLERFLAG { get; set; }
        

        /// <summary>
        /// Only the base constructor does any work here; the empty try leaves Module_Definition and
        /// the parameter values as the base sets them.
        /// </summary>
        public PsCCSStdFnModuleR_CONVERTTYPE(int nStepNum, int nPosition,
              string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
              List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base("R_CONVERTTYPE", "R_CONVERTTYPE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CONVERTTYPE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        public PsCCSStdFnModuleR_CONVERTTYPE(PsCCSStdFnModuleBase stdFuncBase)
               : base("R_CONVERTTYPE", "R_CONVERTTYPE",
                     stdFuncBase.StepNum, stdFuncBase.Position,
                     stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                     stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CONVERTTYPE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Takes the common step data as one PsCCSStdFnBase and receives the wiring, parameter list
        /// and definition as separate arguments, instead of copying them from another module.
        /// </summary>
        public PsCCSStdFnModuleR_CONVERTTYPE(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
              : base("R_CONVERTTYPE", "R_CONVERTTYPE",
                     stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Set first so that InsertParameterValues works with the definition passed in by
                // the caller.
                Module_Definition = module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                // Logging here means a failure leaves a partly filled object rather than aborting
                // the caller's construction.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CONVERTTYPE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }
        }

        /// <summary>
        /// Two steps: build the generic module from the block, then convert it. Any exception
        /// escaping either step is logged and turned into a null result, so callers must check for
        /// null.
        /// </summary>
        public static PsCCSStdFnModuleR_CONVERTTYPE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleR_CONVERTTYPE retModule;
            try
            {
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleR_CONVERTTYPE(stdFuncBase);
            }
            catch (Exception e)
            {
                // The red line names the function; the black line below prints the exception's
                // ToString text, which includes its type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_CONVERTTYPE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                return null;
            }
            return retModule;
        }

    }
} // end of namespace

/*
 * Defines the parser module for the standard function R_TESTER_VAR, a subclass of
 * PsCCSStdFnModuleBase whose base constructor gets that name twice. Construct builds a generic
 * module from a continue block via the base class, then copies it into this type. The copy adopts
 * the generic module's definition and then runs InsertParameterValues. Failures are printed to the
 * console as a red summary and a black reason; constructors continue, and Construct returns null.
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
   public class PsCCSStdFnModuleR_TESTER_VAR : PsCCSStdFnModuleBase
   {

        /// <summary>
        /// This class never assigns these properties in its own code; the string ones remain null
        /// until something else sets them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string EXECUTION { get; set; }
        public string DeviceID { get; set; }
        public string TESTER_VAR { get; set; }
        public string KEYFORMAT { get; set; }
        public string VARIBLEN_WERT { get; set; }
        public string ERRORFLAG { get; set; }
        /// <summary>
        /// Because VALUE_CASE is an enum, its default is the eVALUE_CASE member with value zero,
        /// not null.
        /// </summary>
        public eVALUE_CASE VALUE_CASE { get; set; }
        

        /// <summary>
        /// Only the base constructor contributes state; the empty try means Module_Definition is
        /// not set and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleR_TESTER_VAR(int nStepNum, int nPosition,
              string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
              List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base("R_TESTER_VAR", "R_TESTER_VAR", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TESTER_VAR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Copies every step field the base constructor needs from the given module, reading them
        /// before the try block, so a null argument is not caught here.
        /// </summary>
        public PsCCSStdFnModuleR_TESTER_VAR(PsCCSStdFnModuleBase stdFuncBase)
               : base("R_TESTER_VAR", "R_TESTER_VAR",
                     stdFuncBase.StepNum, stdFuncBase.Position,
                     stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                     stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Ordering: the definition is taken over first so InsertParameterValues runs with
                // it, not with whatever the base constructor left.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TESTER_VAR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Alternative source: step data comes from a PsCCSStdFnBase, while the wiring, parameter
        /// values and definition arrive as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleR_TESTER_VAR(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
              : base("R_TESTER_VAR", "R_TESTER_VAR",
                     stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TESTER_VAR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }
        }

        /// <summary>
        /// Callers must handle a null return, which comes from any exception reaching this catch.
        /// An exception caught inside the constructor does not count, so such a module is still
        /// returned.
        /// </summary>
        public static PsCCSStdFnModuleR_TESTER_VAR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleR_TESTER_VAR retModule;
            try
            {
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleR_TESTER_VAR(stdFuncBase);
            }
            catch (Exception e)
            {
                // Two console lines at the standard output log level: a red summary, then the
                // exception text indented with a tab.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TESTER_VAR'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                return null;
            }
            return retModule;
        }

    }
} // end of namespace

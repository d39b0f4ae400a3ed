/*
 * Creates the Q_KUNDDAT standard-function module, which has no properties of its own and passes
 * "Q_KUNDDAT" for both base name arguments. One constructor forwards raw step fields. The other
 * two attach a module definition, taken from a generic module or from the caller, and then call
 * InsertParameterValues. Construct builds a generic module from a continue block, converts it with
 * the copying constructor, and returns null instead of throwing when either step fails.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleQ_KUNDDAT : PsCCSStdFnModuleBase
    {
		public PsCCSStdFnModuleQ_KUNDDAT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("Q_KUNDDAT", "Q_KUNDDAT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // There are no statements in the try, so the catch below cannot run, and exceptions
            // from the base call are not logged here.
            try
            { }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_KUNDDAT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

        }

		/// <summary>
		/// The base call reads StepNum, Position, ParmActivate, Parm_L, Parm_B, Parm_A, Activate,
		/// LstWiring and LstParameterWithValue from stdFuncBase. A null argument throws there,
		/// before the try.
		/// </summary>
		public PsCCSStdFnModuleQ_KUNDDAT(PsCCSStdFnModuleBase stdFuncBase)
            : base("Q_KUNDDAT" , "Q_KUNDDAT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;

                // Runs after the definition line, so Module_Definition is already assigned when it
                // starts.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logs a red header and the full exception text at INFO level, then continues, so
                // the caller still gets the object.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_KUNDDAT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

		/// <summary>
		/// The base receives the function base object and the given lists, and the definition is
		/// taken from the last argument.
		/// </summary>
		public PsCCSStdFnModuleQ_KUNDDAT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("Q_KUNDDAT", "Q_KUNDDAT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_KUNDDAT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

		/// <summary>
		/// objParm is never read. A null return means an exception was caught.
		/// </summary>
		public static PsCCSStdFnModuleQ_KUNDDAT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleQ_KUNDDAT psccsStdFnModuleQ_KUNDDAT = null;

            try
            {
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null from the generic factory throws here while its members are read, and the
                // catch below handles it.
                psccsStdFnModuleQ_KUNDDAT = new PsCCSStdFnModuleQ_KUNDDAT(stdFuncBase);
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_KUNDDAT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

            return psccsStdFnModuleQ_KUNDDAT;
        }
    }

}

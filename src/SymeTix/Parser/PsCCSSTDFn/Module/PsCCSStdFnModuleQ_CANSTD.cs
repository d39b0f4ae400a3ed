/*
 * Creates the Q_CANSTD standard-function module, which has no properties beyond the base and
 * supplies "Q_CANSTD" as both base name arguments. Construct turns a continue block into a generic
 * module, then rebuilds it as this type through the copying constructor. That constructor, and the
 * one taking a function base, lists and definition, assign Module_Definition before calling
 * InsertParameterValues. The raw-field constructor only forwards to the base. Errors in the
 * constructor bodies and in Construct are logged to the console and swallowed.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleQ_CANSTD : PsCCSStdFnModuleBase
    {
		/// <summary>
		/// Builds from individual step values. No definition is attached and InsertParameterValues
		/// is not called.
		/// </summary>
		public PsCCSStdFnModuleQ_CANSTD(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("Q_CANSTD", "Q_CANSTD", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The try is empty, so its catch is never reached, and an exception from the base call
            // propagates unlogged.
            try
            { }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_CANSTD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

        }

		/// <summary>
		/// A null stdFuncBase fails while its members are read for the base call, before the try
		/// can catch it.
		/// </summary>
		public PsCCSStdFnModuleQ_CANSTD(PsCCSStdFnModuleBase stdFuncBase)
            : base("Q_CANSTD" , "Q_CANSTD", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set before InsertParameterValues is called in the next statement.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Both lines print at INFO level; the exception is then dropped and construction
                // completes.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_CANSTD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

		/// <summary>
		/// The base takes the function base object and the caller's lists, and the definition is
		/// supplied directly.
		/// </summary>
		public PsCCSStdFnModuleQ_CANSTD(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("Q_CANSTD", "Q_CANSTD", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_CANSTD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

		/// <summary>
		/// objParm is not used. Null is returned when either step throws.
		/// </summary>
		public static PsCCSStdFnModuleQ_CANSTD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleQ_CANSTD psccsStdFnModuleQ_CANSTD = null;

            try
            {
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Throws on a null generic module, which the catch turns into a null return.
                psccsStdFnModuleQ_CANSTD = new PsCCSStdFnModuleQ_CANSTD(stdFuncBase);
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Q_CANSTD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

            return psccsStdFnModuleQ_CANSTD;
        }
    }

}

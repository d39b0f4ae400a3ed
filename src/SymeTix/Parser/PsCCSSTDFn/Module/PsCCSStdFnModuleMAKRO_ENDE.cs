/*
 * Represents the MAKRO_ENDE standard function as a subclass of PsCCSStdFnModuleBase whose own data
 * is two strings and one eMESS_MODUS value. Each of the three constructors passes "MAKRO_ENDE" to
 * the base for both name arguments, along with the step number, position, activation parameters,
 * wiring and parameter values. The first constructor takes these values individually. The second
 * copies them from an existing base module. The third takes a PsCCSStdFnBase, the two lists and a
 * module definition. The two copying constructors assign Module_Definition first and then call
 * InsertParameterValues. Construct parses a PsCCSContinueBlock into a generic module and rewraps
 * it, returning null when anything throws.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// MESS_MODUS is an enum, so it holds that enum's zero value until assigned, while the two
	/// string properties start as null.
	/// </summary>
	public class PsCCSStdFnModuleMAKRO_ENDE : PsCCSStdFnModuleBase
	{
        /// <summary>
        /// 측정해제
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// 위치
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// 측정모드
        /// </summary>
        public eMESS_MODUS MESS_MODUS { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMAKRO_ENDE
        (
              int nStepNum
            , int nPosition
            , string strParmActivate
            , string strParm_L
            , string strParm_B
            , string strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        )
            : base
            (
                  "MAKRO_ENDE"
                , "MAKRO_ENDE"
                , nStepNum
                , nPosition
                , strParmActivate
                , strParm_L
                , strParm_B
                , strParm_A
                , eParmActivate
                , lstWiring
                , lstParameterWithValue
            )
        {
            // All the data goes through the base initializer, which runs before this try, so
            // exceptions from it or from evaluating its arguments reach the caller instead of this
            // catch.
            try
            {
            }
            catch (Exception ex)
            {
                // Reports the failure on the console at the Middle log level as a red header
                // naming MAKRO_ENDE.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MAKRO_ENDE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Adds the exception's full text, including its stack trace from ToString, as an
                // indented black second line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMAKRO_ENDE(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "MAKRO_ENDE"
                , "MAKRO_ENDE"
                , stdFuncBase.StepNum
                , stdFuncBase.Position
                , stdFuncBase.ParmActivate
                , stdFuncBase.Parm_L
                , stdFuncBase.Parm_B
                , stdFuncBase.Parm_A
                , stdFuncBase.Activate
                , stdFuncBase.LstWiring
                , stdFuncBase.LstParameterWithValue
            )
        {
            // A null stdFuncBase fails while the base arguments are evaluated, which is before and
            // outside this try; failures in the two statements below are logged, and the partly
            // built object is still returned.
            try
            {
                // Module_Definition is not among the base arguments, so it is copied from the
                // source module here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs after the definition is assigned, so it works with the copied
                // Module_Definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MAKRO_ENDE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMAKRO_ENDE
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "MAKRO_ENDE"
                , "MAKRO_ENDE"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // The base call takes stdFuncBase and the two lists directly, and it runs before this
            // try is entered.
            try
            {
                // Uses the explicitly supplied definition rather than any definition stdFuncBase
                // may carry, and assigns it before the insertion below.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Same two-line console report as the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MAKRO_ENDE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleMAKRO_ENDE Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // A single try covers both steps, so any exception from parsing or from rewrapping is
            // logged and turned into a null return.
            try
            {
                // Produces the generic module whose step data, lists and definition the copy
                // constructor then reads.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null result from the line above makes the constructor's argument evaluation
                // throw, and that exception is caught below.
                return new PsCCSStdFnModuleMAKRO_ENDE(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MAKRO_ENDE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Callers detect failure only through this null, since exceptions raised in the
                // try are consumed here.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

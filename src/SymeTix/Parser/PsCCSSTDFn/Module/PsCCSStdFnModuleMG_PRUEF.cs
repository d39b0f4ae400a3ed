/*
 * Represents the MG_PRUEF standard function as a subclass of PsCCSStdFnModuleBase that adds three
 * string properties. Each of the three constructors passes "MG_PRUEF" as both base name arguments,
 * together with the step number, position, activation parameters, wiring list and parameter-value
 * list. The first constructor receives these individually. The second copies them from an existing
 * base module. The third takes a PsCCSStdFnBase, the lists and a module definition. The last two
 * constructors set Module_Definition and then call InsertParameterValues, in that order. The
 * static Construct parses a PsCCSContinueBlock into a generic module, rewraps it as this type, and
 * returns null if an exception occurs.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Its three string properties are null until assigned; all remaining behavior is inherited
	/// from PsCCSStdFnModuleBase.
	/// </summary>
	public class PsCCSStdFnModuleMG_PRUEF : PsCCSStdFnModuleBase
	{
        /// <summary>
        /// 실행기능
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// 위치
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// 측정결과
        /// </summary>
        public string RESULTSTRING { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMG_PRUEF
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
                  "MG_PRUEF"
                , "MG_PRUEF"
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
            // The constructor's inputs all go to the base initializer, which executes before this
            // try, so a failure there propagates to the caller instead of being logged.
            try
            {
            }
            catch (Exception ex)
            {
                // Logs a red header line naming MG_PRUEF at the Middle log level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MG_PRUEF'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Follows the header with the exception's ToString output, which includes the
                // stack trace, tab-indented in black.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMG_PRUEF(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "MG_PRUEF"
                , "MG_PRUEF"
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
            // The base arguments dereference stdFuncBase before this body runs, so a null source
            // throws uncaught; a failure inside the try is logged, and the partially initialized
            // object is still produced.
            try
            {
                // Copies the definition separately because the base call has no parameter for it.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Placed after the definition is assigned, so the call sees the source module's
                // Module_Definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MG_PRUEF'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleMG_PRUEF
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "MG_PRUEF"
                , "MG_PRUEF"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // The base call, which receives stdFuncBase and both lists, has already finished
            // before this try starts.
            try
            {
                // Takes the definition from its own argument, not from stdFuncBase, before
                // parameter values are inserted.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The same two-line failure report as the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MG_PRUEF'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleMG_PRUEF Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // Any exception from either statement is logged and yields null, so callers must test
            // the result.
            try
            {
                // Builds the generic module that the copy constructor reads step data, lists and
                // the definition from.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the previous call returned null, the copy constructor's argument list throws,
                // and that exception is caught below.
                return new PsCCSStdFnModuleMG_PRUEF(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'MG_PRUEF'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Null is the sole failure indication from this factory.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

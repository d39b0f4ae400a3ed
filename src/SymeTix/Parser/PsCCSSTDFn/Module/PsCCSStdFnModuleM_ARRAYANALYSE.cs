/*
 * Represents the M_ARRAYANALYSE standard function as a subclass of PsCCSStdFnModuleBase that adds
 * eight string properties. The properties are PRUEFSCHRITT, POSITION, FUNKTION, INPUT_VARIABLE,
 * START_ANALYSE, STOP_ANALYSE, TRIGGER_WERT and RETURN_WERT. Each of the three constructors sends
 * "M_ARRAYANALYSE" as both base name arguments, along with the step number, position, activation
 * parameters, wiring list and parameter-value list. These are either given individually, copied
 * from an existing base module, or supplied as a PsCCSStdFnBase with the lists and a module
 * definition. The copying constructors assign Module_Definition first and then call
 * InsertParameterValues. Construct parses a PsCCSContinueBlock into a generic module and rewraps
 * it, returning null on failure.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// All eight properties are strings, including the start and stop points, so each is null until
	/// assigned; the class adds no behavior of its own beyond construction.
	/// </summary>
	public class PsCCSStdFnModuleM_ARRAYANALYSE : PsCCSStdFnModuleBase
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
        /// Function
        /// </summary>
        public string FUNKTION { get; set; }
        /// <summary>
        /// 분석할변수
        /// </summary>
        public string INPUT_VARIABLE { get; set; }
        /// <summary>
        /// 분석시작지점
        /// </summary>
        public string START_ANALYSE { get; set; }
        /// <summary>
        /// 분석종료지점
        /// </summary>
        public string STOP_ANALYSE { get; set; }
        /// <summary>
        /// 찾고자하는
        /// </summary>
        public string TRIGGER_WERT { get; set; }
        /// <summary>
        /// 찾은결과
        /// </summary>
        public string RETURN_WERT { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ARRAYANALYSE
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
                  "M_ARRAYANALYSE"
                , "M_ARRAYANALYSE"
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
            // The inputs are handled entirely by the base initializer, which runs before this try,
            // so exceptions thrown while building the base reach the caller rather than this
            // catch.
            try
            {
            }
            catch (Exception ex)
            {
                // A failure produces a red console header naming M_ARRAYANALYSE at the Middle log
                // level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAYANALYSE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // The exception's ToString output, which includes the stack trace, follows on a
                // tab-indented black line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ARRAYANALYSE(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "M_ARRAYANALYSE"
                , "M_ARRAYANALYSE"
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
            // throws uncaught; a failure in the two guarded statements below is logged, and the
            // object is still returned.
            try
            {
                // Module_Definition is not part of the base call, so it is copied from the source
                // module here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs after the definition is assigned, so parameter insertion uses the copied
                // Module_Definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAYANALYSE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ARRAYANALYSE
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "M_ARRAYANALYSE"
                , "M_ARRAYANALYSE"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // By the time this try starts, the base call with stdFuncBase and both lists has
            // already run, outside its protection.
            try
            {
                // Uses the separately supplied definition rather than one from stdFuncBase, and
                // sets it before InsertParameterValues.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The same red and black two-line report as the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAYANALYSE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleM_ARRAYANALYSE Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // One try covers both steps, so a failure in parsing or in rewrapping ends in a logged
            // message and a null result.
            try
            {
                // Builds the generic module from which the copy constructor takes the step data,
                // lists and definition.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the parse yielded null, the copy constructor throws while evaluating its base
                // arguments, and the catch below turns that into null.
                return new PsCCSStdFnModuleM_ARRAYANALYSE(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAYANALYSE'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Null is the sole failure signal, so callers must check the result before using
                // it.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

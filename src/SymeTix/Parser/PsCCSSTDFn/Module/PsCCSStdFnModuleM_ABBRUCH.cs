/*
 * Represents the M_ABBRUCH standard function as a subclass of PsCCSStdFnModuleBase that adds three
 * string properties. Each of the three constructors forwards "M_ABBRUCH" twice to the base, once
 * per name argument, along with the step number, position, activation parameters, wiring and
 * parameter-value lists. The first constructor takes these as separate arguments. The second
 * copies them from an existing base module. The third combines a PsCCSStdFnBase, the lists and a
 * module definition. Both copying constructors assign Module_Definition before calling
 * InsertParameterValues. Construct parses a PsCCSContinueBlock into a generic module and rewraps
 * it as this type, yielding null on any caught exception.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Its three string properties start as null; construction is the only behavior this class
	/// defines itself.
	/// </summary>
	public class PsCCSStdFnModuleM_ABBRUCH : PsCCSStdFnModuleBase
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
        /// 중단방법
        /// </summary>
        public string ABBRUCHART { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ABBRUCH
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
                  "M_ABBRUCH"
                , "M_ABBRUCH"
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
            // This constructor's work happens entirely in the base initializer, which runs before
            // the try, so exceptions there bypass this catch and reach the caller.
            try
            {
            }
            catch (Exception ex)
            {
                // Writes a red header line naming M_ABBRUCH to the console at the Middle log
                // level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ABBRUCH'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Writes the full exception text, including the stack trace, on an indented black
                // line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ABBRUCH(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "M_ABBRUCH"
                , "M_ABBRUCH"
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
            // Reading stdFuncBase's properties for the base call happens before this try, so a
            // null argument throws uncaught; errors in the two statements below are logged, and
            // construction still completes.
            try
            {
                // The base arguments carry no definition, so it is copied from the source module
                // here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Called after Module_Definition is in place, so it uses the copied definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ABBRUCH'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_ABBRUCH
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "M_ABBRUCH"
                , "M_ABBRUCH"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // The base call with stdFuncBase and both lists has already run by the time this try
            // begins.
            try
            {
                // Uses the definition passed as a separate argument, assigned before
                // InsertParameterValues runs.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Same red and black two-line report as the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ABBRUCH'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleM_ABBRUCH Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // Exceptions from parsing or from the rewrap are both handled here, turning every
            // caught failure into a null return.
            try
            {
                // Parses the continue block into a generic module; the copy constructor then takes
                // its step data, lists and definition.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null result above makes the copy constructor's argument evaluation throw,
                // which the catch handles.
                return new PsCCSStdFnModuleM_ABBRUCH(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ABBRUCH'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Callers see failure only as null, so they must check for it before use.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

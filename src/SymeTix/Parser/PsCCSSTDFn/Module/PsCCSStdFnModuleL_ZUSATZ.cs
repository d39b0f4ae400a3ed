/*
 * Represents the L_ZUSATZ standard function as a subclass of PsCCSStdFnModuleBase that adds seven
 * string properties. Each of the three constructors passes "L_ZUSATZ" to the base twice, once for
 * each name argument, along with the step number, position, activation parameters, wiring list and
 * parameter-value list. The first constructor takes these values one by one. The second copies
 * them from an existing base module. The third takes a PsCCSStdFnBase plus the two lists and a
 * module definition. The last two constructors set Module_Definition before calling
 * InsertParameterValues. The static Construct turns a PsCCSContinueBlock into a generic module and
 * rewraps it as this type, returning null on failure.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Adds no behavior beyond construction; everything else is inherited from
	/// PsCCSStdFnModuleBase.
	/// </summary>
	public class PsCCSStdFnModuleL_ZUSATZ : PsCCSStdFnModuleBase
	{
        /// <summary>
        /// A plain string auto-property that is null until assigned; the six properties that follow
        /// work the same way.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANST_UNIT_1 { get; set; }
        public string MESS_ART_1 { get; set; }
        public string MESS_HIGH_1 { get; set; }
        public string MESS_LOW_1 { get; set; }
        public string MESS_MODE_1 { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleL_ZUSATZ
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
                  "L_ZUSATZ"
                , "L_ZUSATZ"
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
            // Everything this constructor passes goes through the base initializer, which runs
            // before this try, so an exception raised there propagates to the caller instead of
            // reaching this catch.
            try
            {
            }
            catch (Exception ex)
            {
                // A failure is reported as two console lines at the Middle log level: a red header
                // naming L_ZUSATZ, then the exception details in black.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_ZUSATZ'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Exception.ToString gives the type, message and stack trace; the leading tab
                // marks it as part of the header above.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleL_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "L_ZUSATZ"
                , "L_ZUSATZ"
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
            // The base arguments read stdFuncBase's properties before this body runs, so a null
            // stdFuncBase throws outside this try; only the two statements below are guarded, and
            // after a logged failure the object is still handed back half-initialized.
            try
            {
                // The base call does not receive the module definition, so it is copied across
                // here before any parameter values are inserted.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs only after Module_Definition is set, so it sees the definition taken from
                // stdFuncBase.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_ZUSATZ'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleL_ZUSATZ
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "L_ZUSATZ"
                , "L_ZUSATZ"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // Here the base receives stdFuncBase whole, together with the two lists; that call
            // also runs before, and outside, this try.
            try
            {
                // The definition comes from the separate argument rather than from stdFuncBase,
                // and it is set before InsertParameterValues below.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Same red-header, black-detail report as the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_ZUSATZ'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleL_ZUSATZ Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // Both the parsing step and the rewrap sit inside one try, so an exception from either
            // one ends in a logged message and a null result that callers must check.
            try
            {
                // Builds a generic module from the continue block; the copy constructor then reads
                // its step data, lists and Module_Definition.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the call above yielded null, reading stdFuncBase.StepNum in the constructor's
                // base arguments throws, and the catch below turns that into a null return.
                return new PsCCSStdFnModuleL_ZUSATZ(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_ZUSATZ'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Null is the only failure signal, because exceptions raised in the try do not
                // leave this method.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

/*
 * Provides the 'P_SUBSTR' standard function as a subclass of PsCCSStdFnModuleBase with eight
 * public string properties, none of which this class sets. It can be built from loose step values,
 * from an already parsed module base, or from a PsCCSStdFnBase plus wiring, parameter values and a
 * module definition. Construct chains parsing and wrapping: the base class reads a
 * PsCCSContinueBlock, and the copying constructor converts the result, storing Module_Definition
 * and then running InsertParameterValues. Failures are logged to the console, and a failure inside
 * a constructor body still yields an instance.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard Function Class of 'P_SUBSTR'.
    /// </summary>
    public class PsCCSStdFnModuleP_SUBSTR : PsCCSStdFnModuleBase
    {
        #region ### Properties ###

        /// <summary>
        /// The Member Property of 'PRUEFSCHRITT'.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// The Member Property of 'POSITION'.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// The Member Property of 'SUBSTR_MODUS'.
        /// </summary>
        public string SUBSTR_MODUS { get; set; }
        /// <summary>
        /// The Member Property of 'INPUT_STRING'.
        /// </summary>
        public string INPUT_STRING { get; set; }
        /// <summary>
        /// The Member Property of 'ZEIGER_ANF'.
        /// </summary>
        public string ZEIGER_ANF { get; set; }
        /// <summary>
        /// The Member Property of 'ZEIGER_END'.
        /// </summary>
        public string ZEIGER_END { get; set; }
        /// <summary>
        /// The Member Property of 'ERGEBNIS'.
        /// </summary>
        public string ERGEBNIS { get; set; }
        /// <summary>
        /// The Member Property of 'FEHLERFLAG'.
        /// </summary>
        public string FEHLERFLAG { get; set; }

        #endregion ### Properties ###

        #region ### Constructors ###
        /// <summary>
        /// CCS-CommandParser의 표준함수 구문분석 capability 인터페이스 함수.
        /// </summary>
        /// <param name="nStepNum"></param>
        /// <param name="strParmActivate"></param>
        /// <param name="strParm_L"></param>
        /// <param name="strParm_B"></param>
        /// <param name="strParm_A"></param>
        /// <param name="eParmActivate"></param>
        /// <param name="lstWiring"></param>
        /// <param name="lstParameterWithValue"></param>
        public PsCCSStdFnModuleP_SUBSTR(int nStepNum, int nPosition,
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_SUBSTR", "P_SUBSTR",
                  nStepNum, nPosition,
                  strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                  lstWiring, lstParameterWithValue)
        {
            // This path leaves Module_Definition unset by this class and never calls
            // InsertParameterValues.
            try
            {
            }
            catch (Exception ex)
            {
                // An exception thrown by the base(...) initializer is outside this try and is not
                // caught here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SUBSTR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="stdFuncBase">Base Class.</param>
        public PsCCSStdFnModuleP_SUBSTR(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_SUBSTR", "P_SUBSTR",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The arguments to base(...) read stdFuncBase before this body runs, so a null
            // argument throws NullReferenceException past this handler.
            try
            {
                // The base constructor receives no module definition, so it is taken from
                // stdFuncBase here, ahead of InsertParameterValues.
                Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The error is only printed and the new instance reaches the caller anyway, so
                // Construct returns it as if construction had succeeded.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SUBSTR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                // ex.ToString() includes the exception type, message and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        /// <summary>
        /// Hands the PsCCSStdFnBase whole to another base overload; wiring, parameter values and
        /// the module definition come in as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleP_SUBSTR(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_SUBSTR", "P_SUBSTR",
                  stdFuncBase,
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                // The definition is stored without a null check and then followed by
                // InsertParameterValues, matching the order in the copying constructor.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SUBSTR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        #endregion ### Constructors ###

        /// <summary>
        /// 표준함수 'PsCCSStdFnModuleP_SUBSTR' 객체 생성
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns>return 'PsCCSStdFnModuleP_SUBSTR' instance</returns>
        public static PsCCSStdFnModuleP_SUBSTR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // One try wraps the parse and the rewrap, so an error in either is logged and ends in
            // the null return at the bottom.
            try
            {
                // All continue-block parsing happens in the base class; a null result makes the
                // next line throw NullReferenceException on stdFuncBase.StepNum, which is caught
                // below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // The returned object holds the values read from stdFuncBase plus its
                // Module_Definition, not stdFuncBase itself.
                PsCCSStdFnModuleP_SUBSTR psCCSStdFn_Module_Extended = new PsCCSStdFnModuleP_SUBSTR(stdFuncBase);

                return psCCSStdFn_Module_Extended;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SUBSTR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }

            // This is the only failure signal to callers, who must check for null.
            return null;
        }
    }
}

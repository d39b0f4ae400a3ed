using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard Function Class of 'P_SKMTASK'.
    /// </summary>
    public class PsCCSStdFnModuleP_SKMTASK : PsCCSStdFnModuleBase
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
        /// The Member Property of 'ANSTEUER_UNIT'.
        /// </summary>
        public string ANSTEUER_UNIT { get; set; }
        /// <summary>
        /// The Member Property of 'FUNKTION'.
        /// </summary>
        public string FUNKTION { get; set; }
        /// <summary>
        /// The Member Property of 'SUBFUNKTION'.
        /// </summary>
        public string SUBFUNKTION { get; set; }
        /// <summary>
        /// The Member Property of 'MODE'.
        /// </summary>
        public string MODE { get; set; }
        /// <summary>
        /// The Member Property of 'SUBMODE'.
        /// </summary>
        public string SUBMODE { get; set; }
        /// <summary>
        /// The Member Property of 'FEHLERFLAG'.
        /// </summary>
        public string FEHLERFLAG { get; set; }
        /// <summary>
        /// The Member Property of 'ERGEBNIS'.
        /// </summary>
        public string ERGEBNIS { get; set; }
        /// <summary>
        /// The Member Property of 'PARA1'.
        /// </summary>
        public string PARA1 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA2'.
        /// </summary>
        public string PARA2 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA3'.
        /// </summary>
        public string PARA3 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA4'.
        /// </summary>
        public string PARA4 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA5'.
        /// </summary>
        public string PARA5 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA6'.
        /// </summary>
        public string PARA6 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA7'.
        /// </summary>
        public string PARA7 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA8'.
        /// </summary>
        public string PARA8 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA9'.
        /// </summary>
        public string PARA9 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA10'.
        /// </summary>
        public string PARA10 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA11'.
        /// </summary>
        public string PARA11 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA12'.
        /// </summary>
        public string PARA12 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA13'.
        /// </summary>
        public string PARA13 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA14'.
        /// </summary>
        public string PARA14 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA15'.
        /// </summary>
        public string PARA15 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA16'.
        /// </summary>
        public string PARA16 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA17'.
        /// </summary>
        public string PARA17 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA18'.
        /// </summary>
        public string PARA18 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA19'.
        /// </summary>
        public string PARA19 { get; set; }
        /// <summary>
        /// The Member Property of 'PARA20'.
        /// </summary>
        public string PARA20 { get; set; }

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
        public PsCCSStdFnModuleP_SKMTASK(int nStepNum, int nPosition,
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_SKMTASK", "P_SKMTASK",
                  nStepNum, nPosition,
                  strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                  lstWiring, lstParameterWithValue)
        {
            // Only the statements inside this block are guarded. An exception thrown by the
            // base(...) call runs before this block and goes straight to the caller.
            try
            {
            }
            catch (Exception ex)
            {
                // A failure is written as two console lines: a red headline, then the full
                // exception text in black behind a tab. The object is still created.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SKMTASK'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="stdFuncBase">Base Class.</param>
        public PsCCSStdFnModuleP_SKMTASK(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_SKMTASK", "P_SKMTASK",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base(...) arguments are read from stdFuncBase before this block runs. So a null
            // stdFuncBase throws NullReferenceException out of the constructor rather than being
            // logged here.
            try
            {
                // Module_Definition is taken over from the source module and assigned before
                // InsertParameterValues, so it is already set when that call runs. Keep this
                // order.
                Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // If InsertParameterValues throws, the error is only logged. The constructor still
                // completes, and the instance keeps whatever was set before the failure, including
                // Module_Definition.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SKMTASK'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        /// <summary>
        /// Builds the module from a PsCCSStdFnBase with separately supplied wiring and parameter
        /// lists. The module definition is passed in explicitly instead of being read from the
        /// source object. Both name arguments to the base are 'P_SKMTASK' and must be changed
        /// together.
        /// </summary>
        public PsCCSStdFnModuleP_SKMTASK(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_SKMTASK", "P_SKMTASK",
                  stdFuncBase,
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues, in the same order as the constructor
                // above.
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SKMTASK'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        #endregion ### Constructors ###

        /// <summary>
        /// 표준함수 'PsCCSStdFnModuleP_SKMTASK' 객체 생성
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns>return 'PsCCSStdFnModuleP_SKMTASK' instance</returns>
        public static PsCCSStdFnModuleP_SKMTASK Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Returns null only when PsCCSStdFnModuleBase.Construct or a base constructor throws.
            // A failure inside InsertParameterValues is absorbed by the constructor and still
            // yields an instance.
            try
            {
                // The generic module is built first. Its step number, position, parameters,
                // activation, wiring and Module_Definition then become the typed P_SKMTASK
                // instance.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleP_SKMTASK psCCSStdFn_Module_Extended = new PsCCSStdFnModuleP_SKMTASK(stdFuncBase);

                return psCCSStdFn_Module_Extended;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_SKMTASK'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }

            // Reached only through the catch above, so callers must check the result for null.
            return null;
        }
    }
}

/*
 * Represents one P_CAL_PULSEW standard-function call as a PsCCSStdFnModuleBase subclass, passing
 * that name twice to the base constructor. The static Construct method parses a PsCCSContinueBlock
 * into a base-class object. It then builds this class through the one-argument constructor, which
 * forwards the object's step, position, activation, L/B/A strings, wiring and parameter values,
 * copies its module definition, and calls InsertParameterValues. A four-argument constructor takes
 * a PsCCSStdFnBase with separately supplied lists and module definition, in the same order.
 * Exceptions in constructors or Construct are caught, logged to the console at Release level in
 * red with a reason line, and not rethrown.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCommon.Enum;

using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    // 標準関数クラス
    // (P_CAL_PULSEW ( REF PRUEFSCHRITT STR POSITION STR \
    //                 STR DeviceID STR \
    //                 INPUTDATA STR \
    //                 PEAK STR \
    //                 TRIGGER STR \
    //                 DMM_APER_TIME STR \
    //                 R_MESSWERT STR R_DIMENSION STR R_TIMEOUT STR)
    //                 #LINE_ID="2020_c80c8f9b_106"
    public class PsCCSStdFnModuleP_CAL_PULSEW : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Named after the REF PRUEFSCHRITT and POSITION arguments of the signature comment above.
        /// It is null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }

        /// <summary>
        /// DeviceID, INPUTDATA, TRIGGER and DMM_APER_TIME match their signature argument names.
        /// </summary>
        public string DeviceID { get; set; }

        public string INPUTDATA { get; set; }
        /// <summary>
        /// PEAK is typed by ePEAK, not string, so before assignment it holds that enum's zero value
        /// rather than null.
        /// </summary>
        public ePEAK PEAK { get; set; }
        public string TRIGGER { get; set; }
        public string DMM_APER_TIME { get; set; }
        /// <summary>
        /// R_MESSWERT keeps the R_ prefix from the signature, while DIMENSION and TIMEOUT drop the
        /// R_ of R_DIMENSION and R_TIMEOUT.
        /// </summary>
        public string R_MESSWERT { get; set; }
        public string DIMENSION { get; set; }
        public string TIMEOUT { get; set; }

        // コンストラクタ群
        // パース用コンストラクタ(配線と代入の設定なし)
        #region コンストラクタ2＜nStepNum, nPosition, strParmActivate, eParmActivate, strParm_L, strParm_B, strParm_A＞
        public PsCCSStdFnModuleP_CAL_PULSEW(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) : base(
                "P_CAL_PULSEW", "P_CAL_PULSEW",
                nStepNum, nPosition,
                strParmActivate,
                strParm_L, strParm_B, strParm_A,
                eParmActivate,
                lstWiring,
                lstParameterWithValue)
        {
            // The base constructor does all the work. Module_Definition stays unset and
            // InsertParameterValues is not called, unlike in the other two constructors.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEW'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        // 標準関数ブロック形式コンストラクタ
        #region コンストラクタ3＜stdFuncBase＞
        public PsCCSStdFnModuleP_CAL_PULSEW(
            PsCCSStdFnModuleBase stdFuncBase) : base(
                "P_CAL_PULSEW", "P_CAL_PULSEW",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                stdFuncBase.Activate,
                stdFuncBase.LstWiring,
                stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase's properties are read in the base-call arguments before this try, so a
            // null stdFuncBase throws to the caller. The definition is assigned first, so it is
            // set when InsertParameterValues runs.
            try
            {
                // 所属するモジュールの定義情報を登録する
                Module_Definition = stdFuncBase.Module_Definition;

                // 代入文を解析し、変数の格納を行う
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Swallowing the exception leaves a constructed object holding whatever was set
                // before the throw. Only the console records the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEW'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion
        #region コンストラクタ4＜stdFuncBase, lstWiring, lstParameterWithValue, module_Definition＞
        /// <summary>
        /// Takes a PsCCSStdFnBase and separate wiring, parameter-value and module-definition
        /// arguments, and passes stdFuncBase whole to a different base constructor.
        /// </summary>
        public PsCCSStdFnModuleP_CAL_PULSEW(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition) : base(
                "P_CAL_PULSEW", "P_CAL_PULSEW",
                stdFuncBase,
                lstWiring,
                lstParameterWithValue)
        {
            // Same order as the one-argument constructor: the definition is set, then
            // InsertParameterValues is called.
            try
            {
                // 所属するモジュールの定義情報を登録する
                this.Module_Definition = module_Definition;

                // 代入文を解析し、変数の格納を行う
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // e.ToString() includes type, message and stack trace, printed in black after the
                // red headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEW'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        #region 「Construct」標準関数の生成
        /// <summary>
        /// The base object is built first, because the one-argument constructor takes every value,
        /// including Module_Definition, from what PsCCSStdFnModuleBase.Construct returns.
        /// </summary>
        public static PsCCSStdFnModuleP_CAL_PULSEW Construct(
           PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // psccsContinueBlockの内容を基に、PsCCSStdFnModuleBaseクラスを生成する
                var stdFuncBaseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // PsCCSStdFnModuleBaseクラスの情報を基に、PsCCSStdFnModuleP_CAL_PULSEWクラスを生成する
                var stdFunc = new PsCCSStdFnModuleP_CAL_PULSEW(stdFuncBaseData);

                // Returned whenever neither step threw. Failures inside the constructor body were
                // already logged there.
                return stdFunc;
            }
            catch (Exception e)
            {
                // Catches throws from PsCCSStdFnModuleBase.Construct or the base-constructor call.
                // For example, a null base object makes reading StepNum raise
                // NullReferenceException, which is caught here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEW'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }

            // Null signals failure, so callers must check the result before use.
            return null;
        }
        #endregion
    }
}

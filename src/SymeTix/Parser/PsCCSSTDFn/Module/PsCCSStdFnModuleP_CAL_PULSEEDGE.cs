/*
 * Represents one P_CAL_PULSEEDGE standard-function call as a PsCCSStdFnModuleBase subclass,
 * passing that name twice to the base constructor. The static Construct method parses a
 * PsCCSContinueBlock into a base-class object. It then builds this class from it through the
 * one-argument constructor, which forwards the base object's step, position, activation, L/B/A
 * strings, wiring and parameter values, copies its module definition, and calls
 * InsertParameterValues. The four-argument constructor follows the same order but takes a
 * PsCCSStdFnBase plus separate lists and module definition. Exceptions in any constructor or in
 * Construct are caught, shown on the console at Release log level in red with a reason line, and
 * not rethrown.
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
    // (P_CAL_PULSEEDGE ( REF PRUEFSCHRITT STR POSITION STR \
    //                    STR DeviceID STR \
    //                    INPUTDATA STR \
    //                    EDGE_INDEX STR \
    //                    RANGE_BEGIN STR RANGE_END STR \
    //                    TRIGGER STR \
    //                    EDGE_COUNT_MODE STR \
    //                    ESTIMATION_MODE STR \
    //                    PULSE_INTERVAL STR \
    //                    CHATTERING_LIMIT_TIME STR \
    //                    R_MESSWERT STR R_DIMENSION STR)
    //                    #LINE_ID="2020_c80c8f9b_104"
    public class PsCCSStdFnModuleP_CAL_PULSEEDGE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Named after the REF PRUEFSCHRITT and POSITION arguments in the signature comment. These
        /// string slots are null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }

        /// <summary>
        /// DeviceID, INPUTDATA, EDGE_INDEX, RANGE_BEGIN, RANGE_END, TRIGGER, PULSE_INTERVAL and
        /// CHATTERING_LIMIT_TIME are stored as strings under their signature names.
        /// </summary>
        public string DeviceID { get; set; }

        public string INPUTDATA { get; set; }
        public string EDGE_INDEX { get; set; }
        public string RANGE_BEGIN { get; set; }
        public string RANGE_END { get; set; }
        public string TRIGGER { get; set; }
        /// <summary>
        /// EDGE_COUNT_MODE and ESTIMATION_MODE are the two enum-typed slots. Until assigned, each
        /// holds its enum's zero value rather than null.
        /// </summary>
        public eEDGE_COUNT_MODE EDGE_COUNT_MODE { get; set; }
        public eESTIMATION_MODE ESTIMATION_MODE { get; set; }
        public string PULSE_INTERVAL { get; set; }
        public string CHATTERING_LIMIT_TIME { get; set; }
        /// <summary>
        /// R_MESSWERT keeps the R_ prefix of its signature argument, but DIMENSION drops it.
        /// </summary>
        public string R_MESSWERT { get; set; }
        public string DIMENSION { get; set; }

        // コンストラクタ群
        // パース用コンストラクタ(配線と代入の設定なし)
        #region コンストラクタ2＜nStepNum, nPosition, strParmActivate, eParmActivate, strParm_L, strParm_B, strParm_A＞
        public PsCCSStdFnModuleP_CAL_PULSEEDGE(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) : base(
                "P_CAL_PULSEEDGE", "P_CAL_PULSEEDGE",
                nStepNum, nPosition,
                strParmActivate,
                strParm_L, strParm_B, strParm_A,
                eParmActivate,
                lstWiring,
                lstParameterWithValue)
        {
            // All state here comes from the base constructor. Unlike the other two constructors,
            // this one sets no Module_Definition and makes no InsertParameterValues call.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEEDGE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        // 標準関数ブロック形式コンストラクタ
        #region コンストラクタ3＜stdFuncBase＞
        public PsCCSStdFnModuleP_CAL_PULSEEDGE(
            PsCCSStdFnModuleBase stdFuncBase) : base(
                "P_CAL_PULSEEDGE", "P_CAL_PULSEEDGE",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                stdFuncBase.Activate,
                stdFuncBase.LstWiring,
                stdFuncBase.LstParameterWithValue)
        {
            // A null stdFuncBase fails while the base-call arguments read its properties, which
            // happens before this try, so that exception reaches the caller. Module_Definition is
            // set first, so it is in place when InsertParameterValues runs.
            try
            {
                // 所属するモジュールの定義情報を登録する
                Module_Definition = stdFuncBase.Module_Definition;

                // 代入文を解析し、変数の格納を行う
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Because the exception is swallowed, a throw from InsertParameterValues still
                // leaves a constructed object, holding whatever was set before the throw.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEEDGE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion
        #region コンストラクタ4＜stdFuncBase, lstWiring, lstParameterWithValue, module_Definition＞
        /// <summary>
        /// Takes a PsCCSStdFnBase instead of a module base. The wiring list, parameter-value list
        /// and module definition come from separate arguments, and stdFuncBase goes whole to a
        /// different base constructor.
        /// </summary>
        public PsCCSStdFnModuleP_CAL_PULSEEDGE(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition) : base(
                "P_CAL_PULSEEDGE", "P_CAL_PULSEEDGE",
                stdFuncBase,
                lstWiring,
                lstParameterWithValue)
        {
            // Same order as the one-argument constructor: the definition is assigned before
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
                // e.ToString() includes type, message and stack trace, and is printed in black
                // after the red headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEEDGE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        #region 「Construct」標準関数の生成
        /// <summary>
        /// The order below matters, because the one-argument constructor draws every value,
        /// including Module_Definition, from the object that PsCCSStdFnModuleBase.Construct
        /// returns.
        /// </summary>
        public static PsCCSStdFnModuleP_CAL_PULSEEDGE Construct(
           PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // psccsContinueBlockの内容を基に、PsCCSStdFnModuleBaseクラスを生成する
                var stdFuncBaseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // PsCCSStdFnModuleBaseクラスの情報を基に、PsCCSStdFnModuleP_CAL_PULSEEDGEクラスを生成する
                var stdFunc = new PsCCSStdFnModuleP_CAL_PULSEEDGE(stdFuncBaseData);

                // Reached whenever neither step threw. Failures inside the constructor body are
                // logged there and do not arrive here.
                return stdFunc;
            }
            catch (Exception e)
            {
                // Handles throws from PsCCSStdFnModuleBase.Construct or from the base-constructor
                // call. For example, if the base object is null, reading its StepNum raises
                // NullReferenceException, which is caught here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSEEDGE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }

            // Null tells the caller that construction failed and must be checked before use.
            return null;
        }
        #endregion
    }
}

/*
 * Represents one P_AUFTRAG_B standard-function call as a subclass of PsCCSStdFnModuleBase, and
 * passes that name as both leading base-constructor arguments. The static Construct method is the
 * parse path. It turns a PsCCSContinueBlock into a base-class object, then feeds that object's
 * step number, position, activation, L/B/A parameter strings, wiring list, parameter-value list
 * and module definition into the one-argument constructor, which then calls InsertParameterValues.
 * The four-argument constructor does the same from a PsCCSStdFnBase, with the lists and module
 * definition supplied separately. The constructors and Construct catch exceptions, write a red
 * headline and a reason line to the console at Release log level, and carry on.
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
    // (P_AUFTRAG_B ( REF PRUEFSCHRITT STR POSITION STR \
    //               DeviceID STR \
    //               CODE STR PARA1 STR PARA2 STR PARA3 STR PARA4 STR \
    //               R_SG_DATEN (STR) \
    //               R_SEQUENT STR R_FEHLERFLAG STR R_ERGEBNIS STR R_ERGEBNIS_FELD STR)
    //               #LINE_ID="2020_c80c8f9b_102"
    public class PsCCSStdFnModuleP_AUFTRAG_B : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Named after the REF PRUEFSCHRITT and POSITION arguments in the signature comment above.
        /// Like the other string properties here, it is null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }

        public string BEFEHL { get; set; }

        public string SG_DATEN { get; set; }

        /// <summary>
        /// PARA1 to PARA4, FEHLERFLAG, ERGEBNIS and ERGEBNIS_FELD mirror the like-named signature
        /// arguments. The last three drop the R_ prefix.
        /// </summary>
        public string PARA1 { get; set; }
        public string PARA2 { get; set; }
        public string PARA3 { get; set; }
        public string PARA4 { get; set; }
        public string FEHLERFLAG { get; set; }
        public string ERGEBNIS { get; set; }
        public string ERGEBNIS_FELD { get; set; }

        // コンストラクタ群
        // パース用コンストラクタ(配線と代入の設定なし)
        #region コンストラクタ2＜nStepNum, nPosition, strParmActivate, eParmActivate, strParm_L, strParm_B, strParm_A＞
        public PsCCSStdFnModuleP_AUFTRAG_B(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) : base(
                "P_AUFTRAG_B", "P_AUFTRAG_B",
                nStepNum, nPosition,
                strParmActivate,
                strParm_L, strParm_B, strParm_A,
                eParmActivate,
                lstWiring,
                lstParameterWithValue)
        {
            // Builds the object from raw parse values only. Unlike the other two constructors, it
            // neither sets Module_Definition nor calls InsertParameterValues, so all state comes
            // from the base constructor.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG_B'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        // 標準関数ブロック形式コンストラクタ
        #region コンストラクタ3＜stdFuncBase＞
        public PsCCSStdFnModuleP_AUFTRAG_B(
            PsCCSStdFnModuleBase stdFuncBase) : base(
                "P_AUFTRAG_B", "P_AUFTRAG_B",
                stdFuncBase.StepNum, stdFuncBase.Position,
                stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                stdFuncBase.Activate,
                stdFuncBase.LstWiring,
                stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase must not be null, because its properties are read in the base-call
            // arguments outside this try, and a NullReferenceException there escapes to the
            // caller. Module_Definition is copied before InsertParameterValues, so the definition
            // is already in place when that call runs.
            try
            {
                // 所属するモジュールの定義情報を登録する
                Module_Definition = stdFuncBase.Module_Definition;

                // 代入文を解析し、変数の格納を行う
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Catching here means a throw from InsertParameterValues does not stop
                // construction. The object is still returned with whatever state was set before
                // the throw, and only the console shows the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG_B'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion
        #region コンストラクタ4＜stdFuncBase, lstWiring, lstParameterWithValue, module_Definition＞
        /// <summary>
        /// Variant for callers holding a PsCCSStdFnBase rather than a module base. Wiring,
        /// parameter values and module definition come from the arguments instead of from
        /// stdFuncBase, which is handed whole to a different base constructor.
        /// </summary>
        public PsCCSStdFnModuleP_AUFTRAG_B(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition) : base(
                "P_AUFTRAG_B", "P_AUFTRAG_B",
                stdFuncBase,
                lstWiring,
                lstParameterWithValue)
        {
            // Keeps the same order as the one-argument constructor: the module definition is set
            // before InsertParameterValues is called.
            try
            {
                // 所属するモジュールの定義情報を登録する
                this.Module_Definition = module_Definition;

                // 代入文を解析し、変数の格納を行う
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type, message and stack trace, printed in
                // black after the red headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG_B'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }
        }
        #endregion

        #region 「Construct」標準関数の生成
        /// <summary>
        /// The two steps below must run in this order, because the one-argument constructor reads
        /// every value, Module_Definition included, from the object that
        /// PsCCSStdFnModuleBase.Construct returns.
        /// </summary>
        public static PsCCSStdFnModuleP_AUFTRAG_B Construct(
           PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // psccsContinueBlockの内容を基に、PsCCSStdFnModuleBaseクラスを生成する
                var stdFuncBaseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // PsCCSStdFnModuleBaseクラスの情報を基に、PsCCSStdFnModuleP_AUFTRAG_Bクラスを生成する
                var stdFunc = new PsCCSStdFnModuleP_AUFTRAG_B(stdFuncBaseData);

                // Reached whenever neither step threw. Exceptions raised inside the constructor
                // body were already logged there and do not surface here.
                return stdFunc;
            }
            catch (Exception e)
            {
                // Catches what escapes both steps, such as a throw from
                // PsCCSStdFnModuleBase.Construct or from the base-constructor call. For example,
                // if the base Construct yields null, reading its StepNum throws
                // NullReferenceException, which lands here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_AUFTRAG_B'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Release);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Release);
            }

            // Null is the failure signal, so callers of Construct must check for it before using
            // the result.
            return null;
        }
        #endregion
    }
}

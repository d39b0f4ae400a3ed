/*
 * Creates the E_KFG standard-function object for a block and holds its settings in a set of string
 * and enum auto-properties. Construct asks the generic base to build an instance from the block
 * and passes it to the copy constructor. That constructor forwards all base fields to the base
 * constructor under the fixed name E_KFG, takes over the module definition, then calls
 * InsertParameterValues. The alternate constructor follows the same steps but uses a separate
 * wiring list, parameter list and module definition. Errors inside the try blocks are logged to
 * the console in two lines and are not rethrown.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 説　明 ： E_KFG のクラス定義
    /// 説　明 ： StdFn を継承
    /// </summary>
    public class PsCCSStdFnModuleE_KFG : PsCCSStdFnModuleBase
    {
        #region <<< Public Proerty >>>
        //=========================================================================
        /// <summary>
        /// PRUEFSCHRTT : 工程番号を取得する
        /// </summary>
        public String PRUEFSCHRITT
        {
            // This is a plain auto-property with no initializer, so it is null until some code
            // assigns it. The constructors in this file never assign it directly.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// POSITION : ポジションを取得する
        /// </summary>
        public String POSITION
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// ANSTEUER_UNIT : ユニット番号を取得する
        /// </summary>
        public String ANSTEUER_UNIT
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// SIGNALFILE : 読み出す信号ファイル名を取得する
        /// </summary>
        public String SIGNALFILE
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// TRIG_SOURCE : トリガー入力端子を取得する
        /// </summary>
        public String TRIG_SOURCE
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// TRIG_SLOPE : スロープを取得する（デフォルト値：　eTRIG_SLOPE.POSITIVE）
        /// </summary>
        public eTRIG_SLOPE TRIG_SLOPE
        {
            // It has no initializer, so until assigned it holds whichever eTRIG_SLOPE member has
            // the underlying value 0.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// TRIG_EVENT : トリガー種類を取得する（デフォルト値： eTRIG_EVENT.START）
        /// </summary>
        public eTRIG_EVENT TRIG_EVENT
        {
            // Likewise, until set this holds the eTRIG_EVENT member whose value is 0.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// AMPL_PRECISION : スケール変換の分解能を取得する
        /// </summary>
        public String AMPL_PRECISION
        {
            // AMPL_PRECISION and AMPL_FACTOR are kept as strings. This class does no numeric
            // parsing or range check on them, so a malformed value passes through unchanged.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// AMPL_FACTOR : スケール変換のレンジを取得する
        /// </summary>
        public String AMPL_FACTOR
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// FREQ_FACTOR : 周期を設定する
        /// </summary>
        public String FREQ_FACTOR
        {
            // This is stored as text with no conversion, so any unit or numeric format is left to
            // whoever reads it.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// ANALOG_PIN : GENロジック端子を取得する
        /// </summary>
        public String ANALOG_PIN
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// ANALOG_REF : 戻り検査時の基準信号を取得する
        /// </summary>
        public String ANALOG_REF
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// IMPEDANZ : 出力インピーダンスを取得する
        /// </summary>
        public String IMPEDANZ
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// EXT_OUTREF : 外部スペックを取得する
        /// </summary>
        public String EXT_OUTREF
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// TRIGGER1 : トリガー出力端子（１）（デフォルト値： eTRIGGER1.OFF）
        /// </summary>
        public eTRIGGER1 TRIGGER1
        {
            // Until assigned, this holds the eTRIGGER1 member with value 0.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// TRIGGER2 : トリガー出力端子（２）（デフォルト値：　eTRIGGER2.OFF）
        /// </summary>
        public eTRIGGER2 TRIGGER2
        {
            // This is independent of TRIGGER1. Nothing here ties the two trigger outputs together,
            // and it starts at eTRIGGER2's zero-valued member.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// OC1 : リレー制御ポート１を取得する
        /// </summary>
        public String OC1
        {
            // OC1 to OC4 are four separate strings with no check linking them. Any of them may
            // remain null while the others are set.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// OC2 : リレー制御ポート２を取得する
        /// </summary>
        public String OC2
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// OC3 : リレー制御ポート３を取得する
        /// </summary>
        public String OC3
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// OC4 : リレー制御ポート４を取得する
        /// </summary>
        public String OC4
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// OUTP_ENABLE : 本ブロック固有のＲＥＬＡＹ接点状態を外部パターン出力するかを取得する（デフォルト値：　eOUTP_ENABLE.NO）
        /// </summary>
        public eOUTP_ENABLE OUTP_ENABLE
        {
            // Until assigned, this holds eOUTP_ENABLE's zero-valued member.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// RUN_STOP : 周期動作の開始か停止かを取得する（デフォルト値：　eRUN_STOP.RUN）
        /// </summary>
        public eRUN_STOP RUN_STOP
        {
            // Until assigned, this holds eRUN_STOP's zero-valued member.
            get; set;
        }

        //=========================================================================
        #endregion

        #region <<< Public Method >>>

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KFG（Get Kfz Goal Data)のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="nStepNum">ブロックの絶対番号</param>
        /// <param name="nPosition">ブロックの絶対位置</param>
        /// <param name="strParmActivate">有効化変数の文字列 (M?? on/off)</param>
        /// <param name="strParm_L">有効な関連ブロック(Linkブロック)の絶対番号文字列 ("0;2;3;1;")</param>
        /// <param name="strParm_B">有効な関連ブロック(Batchブロック)の絶対番号文字列 ("0;2;3;1;")</param>
        /// <param name="strParm_A">無効な関連ブロック(Abortブロック)の絶対番号文字列 ("0;2;3;1;")</param>
        /// <param name="eParmActivate">有効化変数 (会社標準)</param>
        /// <param name="lstWiring">ワイヤーの情報</param>
        /// <param name="lstParameterWithValue">パラメータの情報</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_KFG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                    : base("E_KFG", "E_KFG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This body does no work of its own. Unlike the other two constructors, it neither
            // sets Module_Definition nor calls InsertParameterValues. The try also cannot catch
            // exceptions thrown by the base constructor call, which runs before the body starts.
            try
            {

                //DLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する（パラメータのエレメント番号は1開始)
                //インスタンスを直接定義しているものが対象

            }
            catch (Exception e)
            {
                // The headline is printed in red at error level and names only the function, not
                // the block.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KFG'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                // The detail line uses e.ToString(), which includes the type, message and stack
                // trace. It is also logged at error level.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KFG（Get Kfz Goal Data)のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_KFG(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_KFG", "E_KFG", //機能名称、表示名称
                   stdFuncBase.StepNum, stdFuncBase.Position,
                   stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                   stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The order matters here. Module_Definition is assigned before InsertParameterValues
            // runs, so that call sees the definition copied from stdFuncBase rather than one left
            // by the base constructor.
            try
            {
                //モジュール定義を設定する
                Module_Definition = stdFuncBase.Module_Definition;

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // If InsertParameterValues throws, the exception stops here. The instance still
                // completes construction, and Construct returns it in whatever state existed when
                // the exception occurred.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KFG'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KFG（Get Kfz Goal Data)のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <param name="lstWiring">ワイヤーの情報</param>
        /// <param name="lstParameterWithValue">パラメータの情報</param>
        /// <param name="module_Definition">モジュール定義ファイルのクラス</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_KFG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
                                    : base("E_KFG", "E_KFG", //機能名称、表示名称
                                            stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // This uses the same order as the copy constructor, but the definition comes from the
            // module_Definition argument. The wiring and parameter lists the base receives are the
            // ones passed in, not ones read from stdFuncBase.
            try
            {
                //モジュール定義を設定する
                Module_Definition = module_Definition;

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so whoever called this constructor gets
                // no signal that parameter setup failed.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KFG'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KFG（Get Kfz Goal Data) の標準ファンクション[ StdFunc ]を作成
        /// </summary>
        /// <param name="psccsContinueBlock">ブロック情報</param>
        /// <param name="objParm">パラメータ(汎用として使用できるように)</param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_KFG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The block becomes a generic base instance, which is then re-wrapped so that the
            // fixed name E_KFG applies and InsertParameterValues runs for this type.
            try
            {
                //基本
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //E_KFG
                PsCCSStdFnModuleE_KFG stdFuncE_KFG = new PsCCSStdFnModuleE_KFG(stdFuncBase);

                //戻り値
                return stdFuncE_KFG;
            }
            catch (Exception e)
            {
                // A null from the base Construct surfaces here. The copy constructor's initializer
                // reads stdFuncBase.StepNum before its own try starts, throws a
                // NullReferenceException, and that exception is logged by this catch.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KFG'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }

            // This line runs only after the catch, so a null return always signals that
            // construction failed.
            return null;
        }

        //=========================================================================
        #endregion

    }
}

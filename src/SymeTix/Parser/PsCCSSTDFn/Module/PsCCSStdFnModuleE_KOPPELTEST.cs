/*
 * Creates the E_KOPPELTEST standard-function object for a block, with a few step-level settings
 * plus six numbered groups of five string properties each. Construct builds a generic base
 * instance from the block and passes it to the copy constructor. That constructor forwards all
 * base fields to the base constructor under the fixed name E_KOPPELTEST, takes over the module
 * definition and calls InsertParameterValues. A third constructor does the same from a separate
 * wiring list, parameter list and module definition. Errors in the try blocks are logged to the
 * console and not rethrown.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 説　明 ： E_KOPPELTEST のクラス定義
    /// 説　明 ： StdFn を継承
    /// </summary>
    public class PsCCSStdFnModuleE_KOPPELTEST : PsCCSStdFnModuleBase
    {
        #region <<< Public Proerty >>>
        //=========================================================================
        /// <summary>
        /// PRUEFSCHRTT : 工程番号を取得する
        /// </summary>
        public String PRUEFSCHRITT
        {
            // Like every property in this class, this is a string auto-property with no
            // initializer, so it is null until assigned. The constructors here never assign it
            // directly.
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
        /// WIEDERHOLEN : 繰り返しステップ番号を取得する
        /// </summary>
        public String WIEDERHOLEN
        {
            // This is kept as text, so no numeric step check happens in this class. A value that
            // is not a number is stored unchanged.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// LABEL_END : 終了ラベル名称を取得する
        /// </summary>
        public String LABEL_END
        {
            // This is a free-form string with no check against any existing label.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// STOP : 強制ストップ機能を取得する
        /// </summary>
        public String STOP
        {
            // This is a string rather than a bool or enum, so any text is accepted and no on/off
            // interpretation happens here.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_MODUL : モジュール番号を取得する
        /// </summary>
        public String KOPPEL_MODUL
        {
            // KOPPEL_MODUL and KOPPEL_FUNK are independent strings. Either may be set without the
            // other.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_FUNK : 使用している機能名を取得する
        /// </summary>
        public String KOPPEL_FUNK
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR1 : 上段アダプタ番号（１点目）を取得する
        /// </summary>
        public String KOPPEL_OADR1
        {
            // The first group starts here. Each numbered point from 1 to 6 has its own OADR, UADR,
            // RELAYA, RELAYB and RANGE properties, 30 in all. Because they are separate properties
            // rather than a collection, code that handles every point must address each one by its
            // numbered name.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR1 : 下段アダプタ番号（１点目）を取得する
        /// </summary>
        public String KOPPEL_UADR1
        {
            // Nothing here requires the upper and lower values of a point to both be set. Each one
            // may stay null independently.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA1 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA1
        {
            // RELAYA1 and RELAYB1 are separate strings with no link enforced between them.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB1 : 下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB1
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE1 : 上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE1
        {
            // This closes the first group. The range is text, and nothing in this class converts
            // or validates it.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR2 : 上段アダプタ番号（２点目）を取得する
        /// </summary>
        public String KOPPEL_OADR2
        {
            // The second group has the same five-property shape as the first. A point counts as
            // unused only by convention, since null and empty are both accepted.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR2 : 下段アダプタ番号（２点目）を取得する
        /// </summary>
        public String KOPPEL_UADR2
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA2 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA2
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB2 : 下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB2
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE2 : 上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE2
        {
            // This is the last member of the second group and, like RANGE1, is stored as
            // unvalidated text.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR3 : 上段アダプタ番号（３点目）を取得する
        /// </summary>
        public String KOPPEL_OADR3
        {
            // The third group starts here with the same layout. There is no ordering rule forcing
            // point 3 to be filled only when points 1 and 2 are filled.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR3 : 下段アダプタ番号（３点目）を取得する
        /// </summary>
        public String KOPPEL_UADR3
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA3 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA3
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB3 : 下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB3
        {
            get; set;
        }


        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE3 : 上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE3
        {
            // This ends the third group.
            get; set;
        }


        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR4 :上段アダプタ番号（４点目）を取得する
        /// </summary>
        public String KOPPEL_OADR4
        {
            // The fourth group starts here and repeats the OADR, UADR, RELAYA, RELAYB, RANGE
            // pattern.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR4 : 下段アダプタ番号（４点目）を取得する
        /// </summary>
        public String KOPPEL_UADR4
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA4 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA4
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB4 :下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB4
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE4 : 上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE4
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR5 : 上段アダプタ番号（５点目）を取得する
        /// </summary>
        public String KOPPEL_OADR5
        {
            // The fifth group starts here.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR5 : 下段アダプタ番号（５点目）を取得する
        /// </summary>
        public String KOPPEL_UADR5
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA5 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA5
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB5 : 下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB5
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE5 : 上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE5
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_OADR6 : 上段アダプタ番号（６点目）を取得する
        /// </summary>
        public String KOPPEL_OADR6
        {
            // The sixth group starts here and is the last one. The class has no property for a
            // seventh point, so a seventh point cannot be held.
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_UADR6 : 下段アダプタ番号（６点目）を取得する
        /// </summary>
        public String KOPPEL_UADR6
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYA6 : 上段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYA6
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RELAYB6 : 下段ＲＥＬＡＹ摘要を取得する
        /// </summary>
        public String KOPPEL_RELAYB6
        {
            get; set;
        }

        //=========================================================================
        /// <summary>
        /// KOPPEL_RANGE6 :上段レンジを取得する
        /// </summary>
        public String KOPPEL_RANGE6
        {
            // This is the last property of the class. It closes point 6.
            get; set;
        }
        //=========================================================================
        #endregion

        #region <<< Public Method >>>

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KOPPELTEST のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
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
        public PsCCSStdFnModuleE_KOPPELTEST(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                    : base("E_KOPPELTEST", "E_KOPPELTEST", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The try covers only this empty body. An exception from the base constructor call
            // propagates to the caller without being logged here.
            try
            {

                //DLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する（パラメータのエレメント番号は1開始)
                //インスタンスを直接定義しているもの
            }
            catch (Exception e)
            {
                // The red headline at error level names the function but not the failing step.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KOPPELTEST'.",
                                                         ConsoleColor.Red,
                                                         (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                // The detail line uses e.ToString(), which includes the type, message and stack
                // trace. It is logged at error level.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KOPPELTEST のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_KOPPELTEST(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_KOPPELTEST", "E_KOPPELTEST", //機能名称、表示名称
                   stdFuncBase.StepNum, stdFuncBase.Position,
                   stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                   stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is set from stdFuncBase first, so InsertParameterValues runs
            // against that definition rather than one left by the base constructor.
            try
            {
                //モジュール定義を設定する
                Module_Definition = stdFuncBase.Module_Definition;

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // If InsertParameterValues throws, the exception is swallowed. The instance still
                // completes construction, and any of the 30 point properties may remain null.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KOPPELTEST'.",
                                                         ConsoleColor.Red,
                                                         (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KOPPELTEST のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <param name="lstWiring">ワイヤーの情報</param>
        /// <param name="lstParameterWithValue">パラメータの情報</param>
        /// <param name="module_Definition">モジュール定義ファイルのクラス</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_KOPPELTEST(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
                                    : base("E_KOPPELTEST", "E_KOPPELTEST", //機能名称、表示名称
                                            stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The module definition comes from the explicit argument, and the base receives the
            // separately passed wiring and parameter lists instead of those held by stdFuncBase.
            try
            {
                //モジュール定義を設定する
                Module_Definition = module_Definition;

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // The error is logged only; no exception reaches the caller of this constructor.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KOPPELTEST'.",
                                                         ConsoleColor.Red,
                                                         (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_KOPPELTEST の標準ファンクション[ StdFunc ]を作成
        /// </summary>
        /// <param name="psccsContinueBlock">ブロック情報</param>
        /// <param name="objParm">パラメータ(汎用として使用できるように)</param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_KOPPELTEST Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The block becomes a generic base instance, which is then re-wrapped so that the
            // fixed E_KOPPELTEST name applies and InsertParameterValues runs for this type.
            try
            {
                //基本
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //E_KOPPELTEST
                PsCCSStdFnModuleE_KOPPELTEST stdFuncE_KOPPELTEST = new PsCCSStdFnModuleE_KOPPELTEST(stdFuncBase);

                //戻り値
                return stdFuncE_KOPPELTEST;
            }
            catch (Exception e)
            {
                // A null from the base Construct ends here. The copy constructor's initializer
                // reads stdFuncBase.StepNum before its try begins, which throws a
                // NullReferenceException that propagates into this catch.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KOPPELTEST'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }

            // This line is reached only after the catch, so a null return always means
            // construction failed.
            return null;
        }

        //=========================================================================
        #endregion

    }
}

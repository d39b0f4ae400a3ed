/*
 * Creates the E_MEK325 standard-function object for a block on top of the generic module base,
 * without declaring any properties of its own. Construct asks the base to build a generic instance
 * from the block and passes it to the copy constructor. That constructor forwards every base field
 * to the base constructor under the fixed name E_MEK325, takes over the module definition and
 * calls InsertParameterValues. A third constructor does the same from an explicit wiring list,
 * parameter list and module definition. Failures inside the try blocks are logged to the console
 * and swallowed.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 説　明 ： E_MEK325 のクラス定義
    /// 説　明 ： StdFunc を継承
    /// </summary>
    public class PsCCSStdFnModuleE_MEK325 : PsCCSStdFnModuleBase
    {
        #region <<< Public Method >>>

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_MEK325 のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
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
        public PsCCSStdFnModuleE_MEK325(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                    PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
                                    : base("E_MEK325", "E_MEK325", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This body does no work of its own. The try cannot catch exceptions from the base
            // constructor call, which runs first and propagates them to the caller.
            try
            {

                //DLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する（パラメータのエレメント番号は1開始)
                //インスタンスを直接定義しているものが対象
            }
            catch (Exception e)
            {
                // This red headline at error level names only the function.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_MEK325'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                // The detail line from e.ToString() includes type, message and stack trace, also
                // at error level.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_MEK325 のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_MEK325(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_MEK325", "E_MEK325", //機能名称、表示名称
                   stdFuncBase.StepNum, stdFuncBase.Position,
                   stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                   stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is assigned before InsertParameterValues runs. Because the class
            // declares no members of its own, anything that call changes on this instance belongs
            // to the inherited base members.
            try
            {
                //モジュール定義を設定する
                Module_Definition = stdFuncBase.Module_Definition;

                //DLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する（パラメータのエレメント番号は1開始)
                //インスタンスを直接定義しているものが対象

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // If InsertParameterValues throws, the exception is swallowed here, and Construct
                // still returns this instance in whatever state it reached.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_MEK325'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_MEK325 のコンストラクタ (ここではDLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する)
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクション[ StdFunc ]</param>
        /// <param name="lstWiring">ワイヤーの情報</param>
        /// <param name="lstParameterWithValue">パラメータの情報</param>
        /// <param name="module_Definition">モジュール定義ファイルのクラス</param>
        /// <returns>-</returns>
        public PsCCSStdFnModuleE_MEK325(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
                                    List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
                                    : base("E_MEK325", "E_MEK325", //機能名称、表示名称
                                            stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The module definition comes from the module_Definition argument. The base receives
            // the separately passed wiring and parameter lists rather than those of stdFuncBase.
            try
            {
                //モジュール定義を設定する
                Module_Definition = module_Definition;

                //DLLに定義されているパラメータ及びCSSLibに定義されているパラメータのみ設定する（パラメータのエレメント番号は1開始)
                //インスタンスを直接定義しているものが対象

                //パラメータ設定
                InsertParameterValues();

            }
            catch (Exception e)
            {
                // The error is logged only, so the caller of this constructor sees no failure.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_MEK325'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }
        }

        //=========================================================================
        /// <summary>
        /// 計　算 ： E_MEK325 の標準ファンクション[ StdFunc ]を作成
        /// </summary>
        /// <param name="psccsContinueBlock">ブロック情報</param>
        /// <param name="objParm">パラメータ(汎用として使用できるように)</param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_MEK325 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The block becomes a generic base instance, which is then re-wrapped so that the
            // fixed E_MEK325 name applies and InsertParameterValues runs.
            try
            {
                //基本
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //E_MEK325
                PsCCSStdFnModuleE_MEK325 stdFuncE_MEK325 = new PsCCSStdFnModuleE_MEK325(stdFuncBase);

                //戻り値
                return stdFuncE_MEK325;
            }
            catch (Exception e)
            {
                // A null from the base Construct also lands here. The copy constructor's
                // initializer throws a NullReferenceException on stdFuncBase.StepNum before its
                // own try starts.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_MEK325'.",
                                                          ConsoleColor.Red,
                                                          (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                                                            ConsoleColor.Black,
                                                            (int)PsCmDefineEnumDebugPrintLogLevel.E_ERROR);
            }

            // This is reached only through the catch, so a null return always means construction
            // failed and callers must test for it.
            return null;
        }

        //=========================================================================
        #endregion

    }
}

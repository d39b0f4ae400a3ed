/*
 * Models the E_KARTE standard function as a PsCCSStdFnModuleBase subclass, passing E_KARTE as both
 * of the first two base arguments. It adds public string properties for module, card mode, card
 * number, upper and lower addresses, offset, word count and four data words. Unlike the other
 * modules in this set, it has no error-flag property. The constructors here never assign these
 * properties, so they stay null unless their setters are called. It can be built from explicit
 * step fields, copied from a parsed base module, or created from a PsCCSStdFnBase with separate
 * wiring and parameter lists and a definition. The static Construct parses a continue block and
 * then uses the copying constructor. Module_Definition precedes InsertParameterValues on both
 * copying paths, and exceptions are logged without being rethrown.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
using PsCpUtility;

//---------------------------------------------------------
// isms : {0:Project}{1:FunctionName (optional)}_STD() APL default declaration
//---------------------------------------------------------
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    // 標準流用関数からの分離 -------------------------------------
    // Project：isms, VerupName：None, StdFn：E_KARTE
    public class PsCCSStdFnModuleE_KARTE : PsCCSStdFnModuleBase
    {
        #region PUBLIC PROPERTIES

        // 標準流用関数 接出情報（自由記載） ------------------------

        /// <summary>
        /// 検査内容：検査内容を指定する。
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>
        /// 各データ出力先：
        /// </summary>
        public string POSITION { get; set; }

        /// <summary>
        /// モジュール
        /// </summary>
        public string MODUL { get; set; }

        /// <summary>
        /// カードモード
        /// </summary>
        public string KARTEN_MODUS { get; set; }

        /// <summary>
        /// カード番号
        /// </summary>
        public string KARTEN_NR { get; set; }

        /// <summary>
        /// カード上位アドレス
        /// </summary>
        public string KARTEN_OADR { get; set; }

        /// <summary>
        /// カード下位アドレス
        /// </summary>
        public string KARTEN_UADR { get; set; }

        /// <summary>
        /// カードオフセット
        /// </summary>
        public string KARTEN_OFFS { get; set; }

        /// <summary>
        /// カードワード数
        /// </summary>
        public string KARTEN_WORDS { get; set; }

        /// <summary>
        /// データワード1
        /// </summary>
        public string DATENWORD1 { get; set; }

        /// <summary>
        /// データワード2
        /// </summary>
        public string DATENWORD2 { get; set; }

        /// <summary>
        /// データワード3
        /// </summary>
        public string DATENWORD3 { get; set; }

        /// <summary>
        /// データワード4
        /// </summary>
        public string DATENWORD4 { get; set; }

        #endregion // ************ PUBLIC PROPERTIES

        #region PUBLIC CONSTRUCTOR

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="nStepNum">機能ｽﾃｯﾌﾟ番号</param>
        /// <param name="strParmActivate">有効条件引数の文字列</param>
        /// <param name="strParm_L">文字列引数：L</param>
        /// <param name="strParm_B">文字列引数：B</param>
        /// <param name="strParm_A">文字列引数：A</param>
        /// <param name="eParmActivate">接続部機能の有効条件 (default = Activate.L)</param>
        /// <param name="lstWiring">接続構成リスト</param>
        /// <param name="lstParameterWithValue">入出力構成のパラメータリスト</param>
        public PsCCSStdFnModuleE_KARTE(
                        int nStepNum,
                        int nPosition,
                        string strParmActivate,
                        string strParm_L,
                        string strParm_B,
                        string strParm_A,
                        PsCCSDefineEnumActivate eParmActivate,
                        List<PsCCSStdWiring> lstWiring,
                        List<PsCCSStdParmValue> lstParameterWithValue
                        ) :
                        base("E_KARTE",
                             "E_KARTE",
                             nStepNum,
                             nPosition,
                             strParmActivate,
                             strParm_L,
                             strParm_B,
                             strParm_A,
                             eParmActivate,
                             lstWiring,
                             lstParameterWithValue
            )
        {
            // This try protects only the body, which is empty. The base initializer runs earlier,
            // and its exceptions propagate to the caller without a log entry. No definition is
            // assigned here.
            try
            {
                // プロパティの初期化等 (本ソース自由記載部)

            }
            catch (Exception e)
            {
                // The red level-1 headline names E_KARTE. Since the catch does not rethrow, the
                // caller receives the object anyway.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KARTE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
                // e.ToString() includes the type, message, stack trace and any inner exceptions.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
            }
        }
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="stdFuncBase">標準流用関数情報</param>
        public PsCCSStdFnModuleE_KARTE(
                PsCCSStdFnModuleBase stdFuncBase
                ) : 
                base("E_KARTE",
                     "E_KARTE",
                     stdFuncBase.StepNum,
                     stdFuncBase.Position,
                     stdFuncBase.ParmActivate,
                     stdFuncBase.Parm_L,
                     stdFuncBase.Parm_B,
                     stdFuncBase.Parm_A,
                     stdFuncBase.Activate,
                     stdFuncBase.LstWiring,
                     stdFuncBase.LstParameterWithValue
                    )
        {
            // Every base argument is read from stdFuncBase, so null input fails with
            // NullReferenceException before this try. That exception is not logged here. The
            // inherited Position passed on is a separate member from the string POSITION property.
            try
            {
                // プロパティの初期化等 (標準流用関数からの抽出値)
                Module_Definition = stdFuncBase.Module_Definition;
                // This is called once Module_Definition holds stdFuncBase's definition, so reads
                // of the definition see the parsed value. The assignment must stay first.
                InsertParameterValues();

                // プロパティの初期化等 (本ソース自由記載部)

            }
            catch (Exception e)
            {
                // If InsertParameterValues throws, a partly filled instance is still returned, and
                // the failure appears only in this log.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KARTE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
                // The detail line is printed at the same level as the headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
            }
        }
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="stdFuncBase">標準流用関数情報</param>
        /// <param name="lstWiring">接続構成リスト</param>
        /// <param name="lstParameterWithValue">入出力構成のパラメータリスト</param>
        /// <param name="module_Definition">自動流用時 標準流用関数情報</param>
        public PsCCSStdFnModuleE_KARTE(
                        PsCCSStdFnBase stdFuncBase,
                        List<PsCCSStdWiring> lstWiring,
                        List<PsCCSStdParmValue> lstParameterWithValue,
                        PsCCSSkelModuleDef module_Definition
                        ) :
                        base("E_KARTE",
                             "E_KARTE",
                             stdFuncBase,
                             lstWiring,
                             lstParameterWithValue
                    )
        {
            // The PsCCSStdFnBase object is passed whole to the base, while wiring and parameter
            // lists come from the separate arguments.
            try
            {
                // プロパティの初期化等 (自動流用時用)
                Module_Definition = module_Definition;
                // module_Definition is set before this call, so InsertParameterValues runs with
                // the automatic-reuse definition. A null argument is stored unchanged.
                InsertParameterValues();

                // プロパティの初期化等 (本ソース自由記載部)

            }
            catch (Exception e)
            {
                // Logged and swallowed as in the other constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KARTE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
                // Full exception text for the automatic-reuse path.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
            }
        }

        #endregion // ************ PUBLIC CONSTRUCTOR

        #region STATIC METHODS

        // STATIC METHODS

        /// <summary>
        /// 標準流用関数が繋がっている2重丸の値の中にモジュール名の値が存在することの確認と、
        /// 存在した場合は標準流用関数の取得 (本関数を修正する場合は、本ファイル自由記載部分を含めて修正する事)
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_KARTE Construct(
                PsCCSContinueBlock psccsContinueBlock,
                object objParm = null
            )
        {
            // Receives the generic module parsed from the continue block; its fields seed the
            // E_KARTE instance.
            PsCCSStdFnModuleBase stdFuncBase;
            // Assigned only in the catch block; a successful build returns from inside the try.
            PsCCSStdFnModuleE_KARTE retModule;

            // Both the parse and the construction are inside this try. For example, a null parse
            // result causes NullReferenceException when the copying constructor reads
            // stdFuncBase.StepNum. That exception is caught here, and Construct returns null.
            try
            {
                // 標準流用関数情報を取得
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 自由記載部と共に抽出値を返却
                return new PsCCSStdFnModuleE_KARTE(stdFuncBase);
            }
            catch (Exception e)
            {
                // Exceptions that the constructor body already handled never arrive here. Only
                // parse or base-constructor failures are logged by this catch.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_KARTE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);
                // The detail line matches the constructors' format.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DB_PRINT_LEVEL_1);

                // 失敗した場合
                retModule = null;
            }

            // Null means a failure was caught here. A non-null module may still have logged a
            // failure from its own constructor.
            return retModule;
        }
        #endregion // ********* STATIC METHODS
    }
    // END (標準流用関数からの分離) -------------------------------------
}

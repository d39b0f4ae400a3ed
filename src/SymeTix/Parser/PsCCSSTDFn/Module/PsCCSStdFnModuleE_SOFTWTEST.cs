/*
 * Gives one standard-function step its concrete type by deriving from PsCCSStdFnModuleBase under
 * the name "E_SOFTWTEST", which is passed twice in each base call, and adds three string parameter
 * properties. Three constructors feed the base: from separate values, from an existing generic
 * module instance, or from a PsCCSStdFnBase plus an explicit definition. Only the latter two
 * assign Module_Definition and then call InsertParameterValues. The static Construct first builds
 * the generic instance from a parsed block and then converts it. Every failure is logged to the
 * console and answered with a normal return or null.
 */
using System;
using System.Collections.Generic;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Module;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 標準ファンクション「プログラム途中停止 (ID:23)」の情報
    /// </summary>
    public class PsCCSStdFnModuleE_SOFTWTEST : PsCCSStdFnModuleBase
    {

        /// <summary>パラメータ「検査No」を保持する機能</summary>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>パラメータ「検査位置」を保持する機能</summary>
        public string POSITION { get; set; }

        /// <summary>パラメータ「条件A」を保持する機能</summary>
        public string ENABLE_PROG { get; set; }

        /// <summary>
        /// [CCPファイルから呼び出さないでください] コンストラクタ
        /// </summary>
        /// <param name="nStepNum">パラメータ「行番号」の値</param>
        /// <param name="nPosition">パラメータ「記述桁数」の値</param>
        /// <param name="strParmActivate">パラメータ「未使用／使用」の値</param>
        /// <param name="strParm_L">パラメータ「ラベル」の値</param>
        /// <param name="strParm_B">パラメータ「分岐」の値</param>
        /// <param name="strParm_A">パラメータ「自動挿入」の値</param>
        /// <param name="eParmActivate">パラメータ「未使用／使用」のEnum値</param>
        /// <param name="lstWiring"> パラメータ配線情報リスト(左から順に格納されていること)</param>
        /// <param name="lstParameterWithValue">パラメータ値付き情報リスト(パラメータ品種別原紙に格納されている順であること)</param>
        public PsCCSStdFnModuleE_SOFTWTEST(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue
            ) : base(
                "E_SOFTWTEST",
                "E_SOFTWTEST",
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
            // With an empty body, the state of this object is exactly what the base constructor
            // set from the arguments; no parameter property is assigned here.
            try {
            }
            catch(Exception exception){
                // A failure inside base(...) is not caught here; it propagates to the caller of
                // new.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SOFTWTEST'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }

        /// <summary>
        /// [CCPファイルから呼び出さないでください]
        /// CCPファイルから読み込む時に呼び出す
        /// このタイミングでは inclモジュール定義ファイルからの読み込みが終了しているので、パラメータに値の代入が出来る。
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクションベース基底クラス</param>
        public PsCCSStdFnModuleE_SOFTWTEST(PsCCSStdFnModuleBase stdFuncBase
            ) : base(
                "E_SOFTWTEST",
                "E_SOFTWTEST",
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
            try {
                // Comes before InsertParameterValues so that the call runs on an object that
                // already carries the definition from stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;
                // Any exception from this inherited call is caught below, so the instance still
                // exists afterwards with whatever was assigned before the failure.
                InsertParameterValues();
            }
            catch(Exception exception){
                // The exception is not rethrown; the console is the only place the failure shows.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SOFTWTEST'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }

        /// <summary>
        /// [CCPファイルから呼び出さないでください]
        /// CCPファイルからの読み込み、または、ユーザが手動で標準ファンクションモジュールを追加したとき、
        /// このコンストラクタは呼ばれる。
        /// </summary>
        /// <param name="stdFuncBase">標準ファンクションベース基底クラス</param>
        /// <param name="module_Definition">定義情報</param>
        /// <param name="lstWiring">配線情報(片耳の場合、NULLでも動作する）</param>
        /// <param name="lstParameterWithValue">パラメータ値付き情報(片耳の場合、NULLでも動作する）</param>
        public PsCCSStdFnModuleE_SOFTWTEST(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition
        ) : base(
            "E_SOFTWTEST",
            "E_SOFTWTEST",
            stdFuncBase,
            lstWiring,
            lstParameterWithValue
           )
        {
            try {
                // This route gets its definition as a separate argument, so it is assigned here
                // instead of being read from stdFuncBase.
                Module_Definition = module_Definition;
                // Run only after the definition is set, keeping the same order as the copying
                // constructor.
                InsertParameterValues();
            }
            catch(Exception exception){
                // A null module_Definition does not throw at the assignment itself; any failure it
                // causes would come from the next call and end up here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SOFTWTEST'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }

        /// <summary>
        /// [イレギュラーファンクションから呼びだしてください]
        /// CCS-C書式からパースした時のみに使われる
        /// </summary>
        /// <param name="psccsContinueBlock">指定の標準ファンクションが記載されているブロック情報</param>
        /// <param name="objParm">NULL固定</param>
        /// <returns>標準ファンクションモジュールインスタンス</returns>
        public static PsCCSStdFnModuleE_SOFTWTEST Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try {
                // The generic factory does the parsing; this method only changes the resulting
                // type.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null from the factory makes the base-argument read of stdFuncBase.StepNum
                // throw, which the catch below turns into a null result.
                PsCCSStdFnModuleE_SOFTWTEST inst = new PsCCSStdFnModuleE_SOFTWTEST(stdFuncBase);
                return inst;
            }
            catch(Exception exception){
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SOFTWTEST'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
            // Returned only after both console lines are printed; callers must treat null as a
            // failed build.
            return null;
        }
    }
}

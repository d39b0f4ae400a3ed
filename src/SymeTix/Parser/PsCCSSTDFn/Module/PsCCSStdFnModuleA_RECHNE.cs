using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.PsCmDefineEnum;

namespace SymeTix.Parser.PsCCSSTDFn.Module {
	/// <summary>
	/// 標準機能'A_RECHNE'クラス
	/// </summary>
	public class PsCCSStdFnModuleA_RECHNE : PsCCSStdFnModuleBase {

		#region プロパティーインターフェース
		/// <summary>
		/// PRUEFSCHRITT
		/// </summary>
		public string	PRUEFSCHRITT {get; set;}

		/// <summary>
		/// POSITION
		/// </summary>
		public string	POSITION {get; set;}

		/// <summary>
		/// BERECHNUNG
		/// </summary>
		public string	BERECHNUNG {get; set;}

		/// <summary>
		/// ERGEBNIS
		/// </summary>
		public string	ERGEBNIS {get; set;}

		/// <summary>
		/// FEHLERFLAG
		/// </summary>
		public string	FEHLERFLAG {get; set;}
		#endregion

		#region コンストラクター
		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="nStepNum">
		/// 元となるソーステキスト中でのコンテニュー文を囲む"BEGIN ... END"ブロック
		/// に付与されたステップ番号
		/// </param>
		/// <param name="nPosition">
		/// 標準機能がジャンプして戻るマクロが、コンテニュー文単位のソーステキスト中で
		/// 何番目に出現するかを示す
		/// <para>
		/// nPosition == 0 がデフォルト位置を示す
		/// </para>
		/// </param>
		/// <param name="strParmActivate">
		/// ソーステキスト中に記述されている"/ACTIVATE"の値文字列
		/// </param>
		/// <param name="strParm_L">
		///	ソーステキスト中に記述されている"/L"の値文字列
		///	</param>
		///	<param name="strParm_B">
		///	ソーステキスト中に記述されている"/B"の値文字列
		///	</param>
		///	<param name="strParm_A">
		///	ソーステキスト中に記述されている"/A"の値文字列
		///	</param>
		///	<param name="eParmActivate">
		///	ソーステキスト中に記述されている"/ACTIVATE"の値
		/// </param>
		/// <param name="lstWiring">
		/// 標準機能に紐づけられているワイヤリングテーブルへの参照
		/// ワイヤリングテーブルが無い場合はnull
		/// </param>
		/// <param name="lstParameterWithValue">
		/// 標準機能のパラメーターと紐づけられた値テーブルへの参照
		/// ソーステキスト中のコンテニュー文にパラメーターが無い場合はnull
		/// </param>
		public PsCCSStdFnModuleA_RECHNE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
				: base("A_RECHNE", "A_RECHNE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue) {

			try {

			} catch (Exception excp) {
				// The exception is logged, never rethrown, so construction still completes and the
				// caller cannot tell from the result that it failed.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_RECHNE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
				// The stack trace is included because ToString is used rather than Message.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + excp.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
			}
		}

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="stdFuncBase">
		/// ソーステキスト解析によって取得した標準機能の基本情報を参照する
		/// </param>
		public PsCCSStdFnModuleA_RECHNE(PsCCSStdFnModuleBase stdFuncBase)
				: base("A_RECHNE", "A_RECHNE", stdFuncBase.StepNum, stdFuncBase.Position,
				stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
				stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue) {

			// stdFuncBase is dereferenced in the base call before this block runs. A null argument
			// therefore throws out of the constructor instead of being logged here.
			try {
				// 標準機能の定義を取得
				Module_Definition = stdFuncBase.Module_Definition;

				// 標準機能の認識に必要なプロパティーに、ソーステキスト解析から
				// 取得したパラメーターと値を、上書きする
				// ソーステキスト中に存在しないパラメーター名（プロパティー名）
				// に対しては、コンストラクタ内で空文字を設定している
				InsertParameterValues();

			} catch (Exception excp) {
				// Any failure inside InsertParameterValues leaves BERECHNUNG, ERGEBNIS and the
				// other properties only partly set, yet the instance is kept.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_RECHNE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + excp.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
			}
		}


		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="stdFuncBase">
		/// ソーステキスト解析によって取得した標準機能の基本情報を参照する
		/// </param>
		/// <param name="lstWiring">
		/// 標準機能に紐づけられているワイヤリングテーブルへの参照
		/// ワイヤリングテーブルが無い場合はnull
		/// </param>
		/// <param name="lstParameterWithValue">
		/// 標準機能のパラメーターと紐づけられた値テーブルへの参照
		/// ソーステキスト中のコンテニュー文にパラメーターが無い場合はnull
		/// </param>
		/// <param name="module_Definition">
		/// 定義ファイルを参照としてセットする
		/// </param>
		public PsCCSStdFnModuleA_RECHNE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
				: base("A_RECHNE", "A_RECHNE", stdFuncBase, lstWiring, lstParameterWithValue) {

			// Module_Definition comes from the explicit argument here, and it is assigned before
			// InsertParameterValues so that the insertion runs with the definition in place.
			try {

				// 標準機能の定義を取得
				Module_Definition = module_Definition;

				// 標準機能の認識に必要なプロパティーに、ソーステキスト解析から
				// 取得したパラメーターと値を、上書きする
				// ソーステキスト中に存在しないパラメーター名（プロパティー名）
				// に対しては、コンストラクタ内で空文字を設定している
				InsertParameterValues();

			} catch (Exception excp) {
				// The error is logged and swallowed, and the constructed object is returned to the
				// caller as is.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_RECHNE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + excp.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
			}
		}


		/// <summary>
		/// ソーステキスト解析情報から"A_RECHNE"標準機能削減定義オブジェクトを生成する
		/// </summary>
		/// <param name="psccsContinueBlock">
		/// コンテニュー文ブロック
		/// </param>
		/// <param name="objParm">
		/// オプション引数
		/// </param>
		/// <returns>
		/// 生成した"A_RECHNE"標準機能オブジェクト
		/// </returns>
		public static PsCCSStdFnModuleA_RECHNE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) {

			// objParm is ignored. All base data for the new object comes from the result of
			// PsCCSStdFnModuleBase.Construct.
			try {

				// 標準機能のソーステキスト文字列から、標準機能の名称を取得し、
				// それをもとに生成すべき標準機能オブジェクトを生成する
				// 生成するのは、基本型標準機能オブジェクト
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);


				// 基本型標準機能オブジェクトをbaseとして標準機能'A_RECHNE'オブジェクトを生成する
				PsCCSStdFnModuleA_RECHNE stdFunc = new PsCCSStdFnModuleA_RECHNE(stdFuncBase);

				// This instance is returned even if its constructor logged a failure, since that
				// constructor does not rethrow.
				return stdFunc;

			} catch (Exception excp) {
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_RECHNE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + excp.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINT_LOGLEVEL_ALL);
			}

			// Null means an exception escaped the try, including a null base object being
			// dereferenced by the constructor's base call. Check for null before use.
			return null;
		}
		#endregion

	}
}

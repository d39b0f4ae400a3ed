/*
 * Represents the CC language module call 'M_DATENBITS' as a subclass of PsCCSStdFnModuleBase, and
 * passes the module name twice to every base constructor. There are three ways to build one: from
 * explicit step, position, activation and block settings; by copying a base-class module that has
 * already been parsed; or from a PsCCSStdFnBase together with separate wiring, parameter and
 * module-definition inputs. The static Construct parses a continue block through the base class
 * and then hands the result to the copying constructor. The two object-based constructors attach a
 * module definition before calling InsertParameterValues; the parameter-list constructor does
 * neither. Exceptions raised inside any constructor body are logged to the console and are not
 * rethrown.
 */
using System;
using System.Collections.Generic;

using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CC-Sprache のFunction Modul 'M_DATENBITS' です。
    /// </summary>
    /// <remarks>
    /// 2015/11/09 v2.1.6.1
    ///  *** イニシャルバージョン
    /// </remarks>
    public class PsCCSStdFnModuleM_DATENBITS : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These are plain auto-properties with no validation. The string properties start as null,
        /// and GEBER starts at the zero value of eGEBER, until something assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string SOLL_BITS { get; set; }
        public eGEBER GEBER { get; set; }
        public string GEBER_INFO { get; set; }
        public string R_MESSWERT { get; set; }
        public string MG_FEHLER { get; set; }

        /// <summary>
        /// CC-Sprachの Function Modul  'M_DATENBITS' オブジェクトを初期化する。
        /// </summary>
        /// <param name="nStepNum">Stepの番号</param>
        /// <param name="nPosition">関数 'Position' の番号</param>
        /// <param name="strParmActivate">アクティベートするかどうか　( ＄NULL ＊ )のステートメント</param>
        /// <param name="strParm_L">Module Standart 関数の長さの指定</param>
        /// <param name="strParm_B">Continue-Block 'Brakeon'</param>
        /// <param name="strParm_A">Continue-Block 'Abort' </param>
        /// <param name="eParmActivate">アクティベートするかどうか( ON, OFF )パラメータ </param>
        /// <param name="lstWiring">ワイヤリング情報　( IO_Interface1 + IO_Interface2 )</param>        
        /// <param name="lstParameterWithValue">パラメータ＋変数</param>
        /// <returns></returns>
        /// <remarks>
        /// 2015/11/09 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DATENBITS(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DATENBITS", "M_DATENBITS", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DATENBITS'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DATENBITS </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース</param>
        /// <remarks>
        /// 2015/11/26 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DATENBITS(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DATENBITS", "M_DATENBITS", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, 
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Only exceptions thrown inside this body are caught. If stdFuncBase is null, the
            // failure happens earlier, when the base-initializer arguments such as StepNum are
            // read, and that NullReferenceException reaches the caller.
            try
            {
                // The definition has to be copied here because the base constructor call receives
                // step, activation, block and list values but not the module definition.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs after the definition is assigned, so the insertion sees this object's
                // definition. If the two lines were swapped, the call would run with whatever
                // definition the base constructor left in place.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The failure is logged at LEVEL1 and swallowed, so the caller still gets an
                // object whose parameter insertion may be incomplete.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DATENBITS'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                // ex.ToString() carries the exception type, message and stack trace into the log.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DATENBITS[Single-Modeからの初期化] </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。+モジュール定義内容<para/>
        /// ※concatenationでモジュール定義が参照のみのため、新たにモジュール定義情報をcopyして
        ///   作成する必要があるため、改めて引数の形式で構築の受付を実装。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース＊元</param>
        /// <param name="lstWiring">CC標準関数Wリング情報</param>
        /// <param name="lstParameterWithValue">CC標準関数のパラメータの値</param>
        /// <param name="module_Definition">モジュール定義 (concatenationでモジュール定義を新たにcopyして登録するために使用)</param>
        /// <remarks>
        /// 2015/11/26 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DATENBITS(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("M_DATENBITS", "M_DATENBITS", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // The definition passed in replaces the one set by the base constructor and is
                // stored as given; a null argument is not checked here.
                this.Module_Definition = module_Definition;
                // Called after the assignment for the same ordering reason as in the copying
                // constructor.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DATENBITS'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DATENBITS[Continue-Blockからの初期化] </summary>

        /// <summary>
        /// 複数行から構成される、単一のCC-Sprache のFunction Modul 'M_DATENBITS'を構築する。
        /// </summary>
        /// <param name="psccsContinueBlock">CC-Sprache のStandard-function 解析対象行</param>
        /// <param name="objParm">Reserved</param>
        /// <returns>成功=CC-Sprache標準関数 Module M_DATENBITS。失敗=Null。</returns>
        /// <remarks>
        /// 2015/11/09 v2.1.6.1 作成 
        /// </remarks>
        public static PsCCSStdFnModuleM_DATENBITS Construct(PsCCSContinueBlock psccsContinueBlock, 
            object objParm = null)
        {
            try
            {
                // The continue block is parsed entirely by the shared base-class logic; the
                // M_DATENBITS type exists only after the next line wraps the result.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base parse yields null, the constructor's base-initializer throws
                // NullReferenceException while reading StepNum, and the catch below turns that
                // into a null return. An exception from InsertParameterValues stays inside the
                // constructor, so an object is still returned in that case.
                PsCCSStdFnModuleM_DATENBITS psccsStdFuncM_DATENBITS = new PsCCSStdFnModuleM_DATENBITS(stdFuncBase);
                return (psccsStdFuncM_DATENBITS);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DATENBITS'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
            // Reached only after the catch has logged an exception, so callers must test the
            // result for null.
            return null;
        } //<summary>SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModuleM_DATENBITS.Construct</summary>

    }
}

/*
 * Represents the CC language module call 'M_DEVICE' on top of PsCCSStdFnModuleBase, and hands the
 * module name to the base class as both of its first two arguments. The static Construct runs the
 * base-class parse of a continue block and then rebuilds the result as an M_DEVICE through the
 * constructor that copies a base object. That constructor, and the one taking a PsCCSStdFnBase
 * with separate wiring, parameter and definition inputs, both set Module_Definition first and then
 * call InsertParameterValues. The constructor taking explicit step and block settings does
 * neither. Each constructor body catches its own exceptions and reports them in two console lines.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CC-Sprache のFunction Modul 'M_DEVICE' です。
    /// </summary>
    /// <remarks>
    /// 2016/12/25 v3.13.0.0003.4
    ///  *** イニシャルバージョン
    /// </remarks>
    public class PsCCSStdFnModuleM_DEVICE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Settable properties with no checks or defaults beyond the language's own; every one of
        /// them is a string and starts as null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DEVICENAME { get; set; }
        public string IDENTIFICATION { get; set; }
        public string DATAFILTER { get; set; }
        public string ACTION { get; set; }
        public string ACTION_PRMTR1 { get; set; }
        public string ACTION_PRMTR2 { get; set; }
        public string CHANNEL_A { get; set; }
        public string CHANNEL_B { get; set; }
        public string START { get; set; }
        public string END { get; set; }
        public string MIN_VALUE { get; set; }
        public string MAX_VALUE { get; set; }
        public string RESULT_POS { get; set; }
        public string RESULT_VALUE { get; set; }
        public string ERRORFLAG { get; set; }

        /// <summary>
        /// CC-Sprachの Function Modul  'M_DEVICE' オブジェクトを初期化する。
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
        /// 2016/12/25 v3.13.0.0003.4 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DEVICE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DEVICE", "M_DEVICE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DEVICE'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DEVICE </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース</param>
        /// <remarks>
        /// 2016/12/25 v3.13.0.0003.4 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DEVICE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DEVICE", "M_DEVICE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, 
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The try covers only the body. Reading stdFuncBase's members in the base initializer
            // happens before it, so a null argument throws straight to the caller.
            try
            {
                // The base constructor call copies step, position, activation, the L, B and A
                // settings and both lists, but not the definition, so it is carried over here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Must follow the definition assignment; otherwise the parameter values would be
                // inserted while the base constructor's definition was still in place.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logging replaces rethrowing, so a partly initialised M_DEVICE can still reach
                // the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DEVICE'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                // The full ex.ToString() text, including the stack trace, is written as the reason
                // line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DEVICE[Single-Modeからの初期化] </summary>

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
        /// 2016/12/25 v3.13.0.0003.4 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DEVICE(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("M_DEVICE", "M_DEVICE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The catch below covers only these two statements; faults in the base PsCCSStdFnBase
            // overload propagate.
            try
            {
                // The caller-supplied definition overrides whatever the base constructor assigned,
                // and it is stored without a null check.
                this.Module_Definition = module_Definition;
                // Kept after the assignment so that insertion works against the definition just
                // supplied.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Failures are reported at LEVEL1 in red and then suppressed, leaving the object
                // in whatever state it reached.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DEVICE'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DEVICE[Continue-Blockからの初期化] </summary>

        /// <summary>
        /// 複数行から構成される、単一のCC-Sprache のFunction Modul 'M_DEVICE'を構築する。
        /// </summary>
        /// <param name="psccsContinueBlock">CC-Sprache のStandard-function 解析対象行</param>
        /// <param name="objParm">Reserved</param>
        /// <returns>成功=CC-Sprache標準関数 Module M_DEVICE。失敗=Null。</returns>
        /// <remarks>
        /// 2016/12/25 v3.13.0.0003.4 作成 
        /// </remarks>
        public static PsCCSStdFnModuleM_DEVICE Construct(PsCCSContinueBlock psccsContinueBlock, 
            object objParm = null)
        {
            try
            {
                // The whole parse of the continue block is delegated to the base class; nothing
                // specific to M_DEVICE is read at this stage.
                PsCCSStdFnModuleBase   stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // For example, if the base parse returns null, evaluating StepNum in the
                // base-initializer throws NullReferenceException, the catch below logs it, and the
                // method returns null. If instead InsertParameterValues throws, the constructor
                // logs the error itself and a non-null object comes back.
                PsCCSStdFnModuleM_DEVICE  psccsStdFuncM_DEVICE = new PsCCSStdFnModuleM_DEVICE(stdFuncBase);
                // A non-null result shows only that no exception escaped to this method, not that
                // parameter insertion succeeded.
                return (psccsStdFuncM_DEVICE);
            }
            catch (Exception ex)
            {
                // Catches failures from the base parse and from the constructor's
                // base-initializer; exceptions raised in the constructor body never reach here.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DEVICE'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
            // The only null exit, taken after an exception has been logged.
            return null;
        } //<summary>SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModuleM_DEVICE.Construct</summary>

    }
}

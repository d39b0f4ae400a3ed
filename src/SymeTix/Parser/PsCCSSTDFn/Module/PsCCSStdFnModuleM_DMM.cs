/*
 * Represents the CC language module call 'M_DMM' as a subclass of PsCCSStdFnModuleBase, with the
 * module name passed twice to the base. Construct parses a continue block through the base class,
 * then rebuilds it through the constructor that copies a base object. That constructor takes the
 * definition from the parsed object; the overload that takes a PsCCSStdFnBase and separate lists
 * receives the definition as an argument. Both then call InsertParameterValues. The constructor
 * taking explicit step and block settings sets no definition and inserts no parameters. Exceptions
 * inside each constructor body are written to the console and go no further.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CC-Sprache のFunction Modul 'M_DMM' です。
    /// </summary>
    /// <remarks>
    /// 2015/11/19 v2.1.6.1 12-3)ASIC(TDI8533CM)対応
    ///  *** イニシャルバージョン
    /// </remarks>
    public class PsCCSStdFnModuleM_DMM : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Unvalidated auto-properties. String values start as null, while DMM_FUNKTION,
        /// DMM_AUTOZERO, DMM_OFFSET_COM and MESS_MODUS start at the zero member of their enum
        /// types.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string VXI_GERAET { get; set; }
        public eDMM_FUNKTION DMM_FUNKTION { get; set; }
        public string DMM_RANGE { get; set; }
        public string DMM_APER_TIME { get; set; }
        public string DMM_TRG_SOURCE { get; set; }
        public string DMM_TRG_COUNT { get; set; }
        public string DMM_TRG_DELAY { get; set; }
        public string DMM_SMP_SOURCE { get; set; }
        public string DMM_SMP_COUNT { get; set; }
        public string DMM_SMP_PERIOD { get; set; }
        public eDMM_AUTOZERO DMM_AUTOZERO { get; set; }
        public eDMM_OFFSET_COM DMM_OFFSET_COM { get; set; }
        public string DMM_INTERRUPT { get; set; }
        public string DMM_MASKE { get; set; }
        public eMESS_MODUS MESS_MODUS { get; set; }
        public string MESSTEILER { get; set; }
        public string R_MESSWERT { get; set; }
        public string DMM_TIMEOUT { get; set; }
        public string DIMENSION { get; set; }

        /// <summary>
        /// CC-Sprachの Function Modul  'M_DMM' オブジェクトを初期化する。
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
        /// 2015/11/19 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DMM", "M_DMM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース</param>
        /// <remarks>
        /// 2015/11/19 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DMM", "M_DMM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, 
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The guarded region starts only after the base constructor has run, so a null
            // stdFuncBase throws to the caller before this point.
            try
            {
                // Step, position, activation, the L, B and A settings and both lists go through
                // the base call; the definition is the one value that must be copied by hand.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // The order matters: the definition is attached first so that parameter insertion
                // uses the parsed one instead of the base constructor's.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logs at LEVEL1 and returns normally, so callers cannot tell from the result that
                // insertion failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                // The reason line holds the whole ex.ToString() output, including the stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM[Single-Modeからの初期化] </summary>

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
        /// 2015/11/19 v2.1.6.1 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("M_DMM", "M_DMM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Errors raised by the PsCCSStdFnBase base overload occur before this try and are not
            // caught.
            try
            {
                // The argument is stored as given, replacing the base constructor's definition; a
                // null value is not checked here.
                this.Module_Definition = module_Definition;
                // Must run after the definition is set, mirroring the copying constructor.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM[Continue-Blockからの初期化] </summary>

        /// <summary>
        /// 複数行から構成される、単一のCC-Sprache のFunction Modul 'M_DMM'を構築する。
        /// </summary>
        /// <param name="psccsContinueBlock">CC-Sprache のStandard-function 解析対象行</param>
        /// <param name="objParm">Reserved</param>
        /// <returns>成功=CC-Sprache標準関数 Module M_DMM。失敗=Null。</returns>
        /// <remarks>
        /// 2015/11/19 v2.1.6.1 作成 
        /// </remarks>
        public static PsCCSStdFnModuleM_DMM Construct(PsCCSContinueBlock psccsContinueBlock, 
            object objParm = null)
        {
            try
            {
                // The continue block is parsed by the shared base-class logic; no M_DMM-specific
                // parsing happens in this method.
                PsCCSStdFnModuleBase   stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the previous line produced null, the constructor's base-initializer throws
                // NullReferenceException while reading StepNum, and this method logs it and
                // returns null. Failures inside InsertParameterValues are absorbed by the
                // constructor, so an object is returned.
                PsCCSStdFnModuleM_DMM  psccsStdFuncM_DMM = new PsCCSStdFnModuleM_DMM(stdFuncBase);
                // Returned whenever no exception escaped to this method.
                return (psccsStdFuncM_DMM);
            }
            catch (Exception ex)
            {
                // Reached for exceptions from the base parse or from the constructor's
                // base-initializer, not from the constructor body.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
            // The null result is produced only by the catch path above.
            return null;
        } //<summary>SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM.Construct</summary>

    }
}

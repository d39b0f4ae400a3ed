/*
 * Represents the CC language module call 'M_DLCRM' as a PsCCSStdFnModuleBase subclass, passing the
 * module name twice to the base class. The static Construct parses a continue block with the base
 * class and converts the result through the copying constructor, which copies the definition from
 * the parsed object and then calls InsertParameterValues. The overload taking a PsCCSStdFnBase
 * with its own lists and definition follows the same assign-then-insert order. Unlike the other
 * constructors, the one built from explicit settings calls InsertParameterValues without assigning
 * Module_Definition first. Every constructor body catches, logs and suppresses its own exceptions.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CC-Sprache のFunction Modul 'M_DLCRM' です。<para/>
    /// ＣＣ言語仕様書  2015/06/02 Ver. 03.23.00.0011
    /// </summary>
    /// <remarks>
    /// 2017/01/12 v3.14.0.0001.0
    ///  *** イニシャルバージョン
    /// </remarks>
    public class PsCCSStdFnModuleM_DLCRM : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Auto-properties with no validation. The string ones start as null, and LCR_MODE and
        /// MESS_MODUS start at the zero value of their enum types.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public eLCR_MODE LCR_MODE { get; set; }
        public eMESS_MODUS MESS_MODUS { get; set; }
        public string MEAS_PARM { get; set; }
        public string RANGE { get; set; }
        public string INTERVAL { get; set; }
        public string DURATION { get; set; }
        public string DEVICE_OUTPUT { get; set; }
        public string TIMEOUT { get; set; }
        public string R_MESSWERT { get; set; }
        public string DIMENSION { get; set; }

        /// <summary>
        /// CC-Sprachの Function Modul  'M_DLCRM' オブジェクトを初期化する。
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
        /// 2017/01/12 v3.14.0.0001.0 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DLCRM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DLCRM", "M_DLCRM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Exceptions from the base constructor call happen before this try and are not caught
            // here.
            try
            {
                // Module_Definition is not set in this constructor, so InsertParameterValues runs
                // with whatever definition the base constructor left in place.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DLCRM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DLCRM </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース</param>
        /// <remarks>
        /// 2017/01/12 v3.14.0.0001.0 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DLCRM(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DLCRM", "M_DLCRM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, 
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // A null stdFuncBase fails while the base-initializer arguments are being read,
            // outside this try, and the exception propagates.
            try
            {
                // The base call above receives every copied value except the definition, so it is
                // transferred explicitly here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Placed after the assignment so that the parameters are inserted with the parsed
                // object's definition rather than the base constructor's.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed; the new object remains usable but may lack
                // inserted parameter values.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DLCRM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DLCRM[Single-Modeからの初期化] </summary>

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
        /// 2017/01/12 v3.14.0.0001.0 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DLCRM(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("M_DLCRM", "M_DLCRM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Only the assignment and the insertion below are protected; errors in the
            // PsCCSStdFnBase base overload surface to the caller.
            try
            {
                // The supplied definition replaces the base constructor's choice and is stored as
                // given, null included.
                this.Module_Definition = module_Definition;
                // Follows the assignment so that the insertion uses the definition that was passed
                // in.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DLCRM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DLCRM[Continue-Blockからの初期化] </summary>

        /// <summary>
        /// 複数行から構成される、単一のCC-Sprache のFunction Modul 'M_DLCRM'を構築する。
        /// </summary>
        /// <param name="psccsContinueBlock">CC-Sprache のStandard-function 解析対象行</param>
        /// <param name="objParm">Reserved</param>
        /// <returns>成功=CC-Sprache標準関数 Module M_DLCRM。失敗=Null。</returns>
        /// <remarks>
        /// 2017/01/12 v3.14.0.0001.0 作成 
        /// </remarks>
        public static PsCCSStdFnModuleM_DLCRM Construct(PsCCSContinueBlock psccsContinueBlock, 
            object objParm = null)
        {
            try
            {
                // Parsing is left entirely to the base class, and the resulting base object is
                // then wrapped in an M_DLCRM.
                PsCCSStdFnModuleBase   stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Example: a null from the base parse makes the constructor's base-initializer
                // throw on StepNum; that exception is caught below and null is returned. A throw
                // inside InsertParameterValues is handled by the constructor, so an object is
                // still returned.
                PsCCSStdFnModuleM_DLCRM  psccsStdFuncM_DLCRM = new PsCCSStdFnModuleM_DLCRM(stdFuncBase);
                return (psccsStdFuncM_DLCRM);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DLCRM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
            // Null means an exception reached this method and has already been logged.
            return null;
        } //<summary>SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModuleM_DLCRM.Construct</summary>
    }
}

/*
 * Represents the CC language module call 'M_DMM34970' as a PsCCSStdFnModuleBase subclass, and
 * passes its name as both leading base-constructor arguments. The static Construct parses a
 * continue block with the base class, then copies that result into an M_DMM34970 through the
 * base-object constructor. That constructor and the PsCCSStdFnBase overload both attach a module
 * definition before calling InsertParameterValues. The constructor taking explicit settings does
 * neither. Exceptions in constructor bodies are logged to the console in two lines and are not
 * rethrown.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon.Enum;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CC-Sprache のFunction Modul 'M_DMM34970' です。<para/>
    /// ＣＣ言語仕様書  2015/06/02 Ver. 03.23.00.0010
    /// </summary>
    /// <remarks>
    /// 2016/05/16 v3.07.0.0017
    ///  *** イニシャルバージョン
    /// </remarks>
    public class PsCCSStdFnModuleM_DMM34970 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Every property here is a plain string, including the function and range settings, and
        /// each starts as null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string VXI_GERAET { get; set; }
		public string DMM3487_FUNK { get; set; }
		public string DMM3487_RANGE { get; set; }
		public string DMM_APER_TIME { get; set; }		
		public string DIMENSION { get; set; }
		public string PIN_HIGH { get; set; }
		public string PIN_LOW { get; set; }
		public string R_MESSWERT { get; set; }
		public string EL_ERROR { get; set; }


        /// <summary>
        /// CC-Sprachの Function Modul  'M_DMM34970' オブジェクトを初期化する。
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
        /// 2016/05/16 v13.07.0.0017 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM34970(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_DMM34970", "M_DMM34970", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM34970'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM34970 </summary>

        /// <summary>
        /// ＊ベース クラスのオブジェクトから、オブジェクトを初期化する。
        /// </summary>
        /// <param name="stdFuncBase">CC標準関数ベース</param>
        /// <remarks>
        /// 2016/05/16 v13.07.0.0017 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM34970(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_DMM34970", "M_DMM34970", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, 
                stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Only the body is covered; reading members of a null stdFuncBase in the base
            // initializer throws before this try is entered.
            try
            {
                // The base call copies every parsed value except the definition, which is carried
                // over here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Comes after the definition assignment so that insertion does not run against the
                // base constructor's definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Swallows the exception after logging it, so the caller receives the object as it
                // stood at the point of failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM34970'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                // The reason text is the full ex.ToString(), which includes the stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM34970[Single-Modeからの初期化] </summary>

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
        /// 2016/05/16 v13.07.0.0017 作成
        /// </remarks>
        public PsCCSStdFnModuleM_DMM34970(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("M_DMM34970", "M_DMM34970", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Exceptions from the PsCCSStdFnBase base overload arise before this block and reach
            // the caller directly.
            try
            {
                // Replaces the base constructor's definition with the argument, storing it as
                // given with no null check.
                this.Module_Definition = module_Definition;
                // Ordered after the assignment so that the parameters are inserted with the
                // supplied definition.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM34970'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
        } ///<summary> PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM34970[Continue-Blockからの初期化] </summary>

        /// <summary>
        /// 複数行から構成される、単一のCC-Sprache のFunction Modul 'M_DMM34970'を構築する。
        /// </summary>
        /// <param name="psccsContinueBlock">CC-Sprache のStandard-function 解析対象行</param>
        /// <param name="objParm">Reserved</param>
        /// <returns>成功=CC-Sprache標準関数 Module M_DMM34970。失敗=Null。</returns>
        /// <remarks>
        /// 2016/05/16 v3.07.0.0017 作成 
        /// </remarks>
        public static PsCCSStdFnModuleM_DMM34970 Construct(PsCCSContinueBlock psccsContinueBlock, 
            object objParm = null)
        {
            try
            {
                // Relies entirely on the base-class parser; the M_DMM34970 object is built from
                // this result on the next line.
                PsCCSStdFnModuleBase   stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // For example, a null from the base parse makes StepNum throw in the
                // base-initializer, which is caught below and turned into a null return. An
                // exception in InsertParameterValues is caught by the constructor instead, so an
                // object is still returned.
                PsCCSStdFnModuleM_DMM34970  psccsStdFuncM_DMM34970 = new PsCCSStdFnModuleM_DMM34970(stdFuncBase);
                return (psccsStdFuncM_DMM34970);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_DMM34970'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
            }
            // Null is returned only after an exception has reached the catch above and been
            // logged.
            return null;
        } //<summary>SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModuleM_DMM34970.Construct</summary>
    }
}

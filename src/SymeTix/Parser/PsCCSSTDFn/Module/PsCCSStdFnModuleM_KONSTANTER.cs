using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CCS Standard function class for the M_KONSTANTER function.<br/>
    /// This class was created by the definition file '%DEBUG_DATA%\M_KONSTANTER.def'.<br/>
    /// </summary>
    public class PsCCSStdFnModuleM_KONSTANTER : PsCCSStdFnModuleBase
    {
        // 프로퍼티(표준 함수 파라미터 값 리스트)
        public string PRUEFSCHRITT { set; get; }
        /// <summary>
        /// Number of switching position.
        /// </summary>
        public string POSITION { set; get; }
        public string KON_UNIT { set; get; }
        /// <summary>
        /// mode of corresponding constanter
        ///     READ                = read only
        ///     NOMINAL_WRITE       = write only  
        ///     NOMINAL_WRITE_READ  = write/read
        /// </summary>
        public eKON_FUNKTION KON_FUNKTION { set; get; }
        /// <summary>
        /// mode of corresponding constanter if constanter could work in more than one mode 
        ///     DIRECT      = no change, executed immediately
        ///     HOLD        = outputs are hold
        ///     FLOAT       = outputs are floating
        ///     OVERPROTECT = supply reduction to set OVP
        /// </summary>
        public eKON_MODE KON_MODE { set; get; }
        /// <summary>
        /// HOLD mode working parameter
        /// timeout value till measurement of in this mode value of CEX shall be read again
        /// if this time is elapsed the value CEX delivered by device driver shall be use 
        /// if this time is elapsed the value CEX passed in KON_HOLD shall be use recommended value is at least the value of the corresponding delay time of device driver
        /// </summary>
        public string KON_HOLD { set; get; }
        /// <summary>
        /// FLOAT mode working parameter
        /// timeout value till measurement of in this mode value of CAI/CAV shall be read again
        /// if this time is elapsed the value CIV delivered by device driver shall be use 
        /// if this time is elapsed the value CIV passed in KON_FOLD shall be use recommended value is at least the value of the corresponding delay time of device driver
        /// </summary>
        public string KON_FOLD { set; get; }
        /// <summary>
        /// OVERPROTECT mode working parameter
        /// timeout value till measurement of in this mode value of CEX shall be read again if this time is elapsed the value CEX delivered by device driver shall be use
        /// if this time is elapsed the value CEX passed in KON_OVP shall be use recommended value is at least the value of the corresponding delay time of device driver
        /// </summary>
        public string KON_OVP { set; get; }
        public string KON_TIMEOUT { set; get; }
        /// <summary>
        /// returned value
        /// this value is form device-helper datatype UNIT or UDT so it should passed a varaible of type real 
        /// or double in case of datatype UNIT or a variable of type PSC_UDT in case of UDT the conversion shall be done by ERM method if neccessary
        /// </summary>
        public string R_MESSWERT { set; get; }






        #region === Construct ===

        /// <summary>
        /// PsCCSStdFnModuleM_KONSTANTER class constructor
        /// </summary>
        /// <param name="nStepNum">The "StepNum" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="nPosition">The "Position" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="strParmActivate">The "ParmActivate" property value to be set in the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="strParm_L">The "strParm_L" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="strParm_B">The "strParm_B" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="strParm_A">The "strParm_A" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="eParmActivate">The "eParmActivate" property value to be set for the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="lstWiring">The list of instances of the <seealso cref="PsCCSStdWiring"/> class to be inserted into the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        /// <param name="lstParameterWithValue">The class-instance list of parameter name and parameter values to be applied to the "PsCCSStdFnModuleM_KONSTANTER" class to be created.</param>
        public PsCCSStdFnModuleM_KONSTANTER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_KONSTANTER", "M_KONSTANTER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload neither sets Module_Definition nor calls InsertParameterValues; the
            // step, position, activation, L/B/A strings, wiring and parameter values go only to
            // the base constructor.
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_KONSTANTER'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }





        /// <summary>
        /// PsCCSStdFnModuleM_KONSTANTER class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_KONSTANTER</param>
        public PsCCSStdFnModuleM_KONSTANTER(PsCCSStdFnModuleBase stdFuncBase) : base("M_KONSTANTER", "M_KONSTANTER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base call forwards step, position, activation, the L/B/A strings, wiring and
            // parameter values from stdFuncBase, but not Module_Definition. So the definition is
            // copied here, before InsertParameterValues runs on this instance. A null stdFuncBase
            // throws while the base-call arguments are evaluated, outside this try, so that
            // exception reaches the caller.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = stdFuncBase.Module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // A failure while assigning or mapping is logged to the console and not rethrown.
                // The object is still created, with whatever parameter properties were set before
                // the exception.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_KONSTANTER'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_KONSTANTER class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_KONSTANTER</param>
        public PsCCSStdFnModuleM_KONSTANTER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_KONSTANTER", "M_KONSTANTER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The definition comes from the module_Definition argument, not from stdFuncBase. It
            // is assigned before InsertParameterValues, in the same order as the overload above.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // Logged and swallowed as above; the caller gets an instance even when mapping
                // fails.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_KONSTANTER'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }







        /// <summary>
        /// PsCCSStdFnModuleM_KONSTANTER 생성(Construct) 메소드<br/>
        /// [주의] 부모 클래스 인스턴스를 사용한다면 정의파일의 정보를 추가적으로 담아 주어야 한다.
        /// </summary>
        public static PsCCSStdFnModuleM_KONSTANTER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // for error
            PsCCSStdFnModuleBase baseClass;
            PsCCSStdFnModuleM_KONSTANTER derivedClass;

            // Two-stage build: the base instance is parsed from the continue block first. Its
            // fields are then passed again to the derived constructor, which attaches the
            // definition and maps the parameters. If PsCCSStdFnModuleBase.Construct returns null,
            // reading StepNum in the derived base call throws NullReferenceException, which lands
            // in the catch below.
            try
            {
                // 부모 클래스 인스턴스 생성
                baseClass = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 자식 클래스 인스턴스 생성!!!
                derivedClass = new PsCCSStdFnModuleM_KONSTANTER(baseClass);

                // 생성된 객체를 반환한다.
                return derivedClass;
            }
            catch (System.Exception e)
            {
                // Only exceptions from the base Construct call or from the derived constructor's
                // base(...) initializer reach this handler. Errors inside the derived constructor
                // body are logged there and still give a non-null result.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_KONSTANTER'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // 오류가 발생하였음으로 null 반환
            return null;
        }
        #endregion // === Construct ===
    }
}

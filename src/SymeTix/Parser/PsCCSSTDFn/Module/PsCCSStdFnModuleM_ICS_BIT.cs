using System;
using System.Collections.Generic;
using System.Linq;

using SymeTix.Parser.MacroModuleSkel;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CCS Standard function class for the M_ICS_BIT function.<br/>
    /// This class was created by the definition file '%DEBUG_DATA%\M_ICS_BIT.def'.<br/>
    /// </summary>
    public class PsCCSStdFnModuleM_ICS_BIT : PsCCSStdFnModuleBase
    {
        // 프로퍼티(표준 함수 파라미터 값 리스트)
        public string PRUEFSCHRITT { set; get; }
        /// <summary>
        /// Number of switching position.
        /// </summary>
        public string POSITION { set; get; }
        /// <summary>
        /// Device name from device list. Only these devices with interface "ICDIOBIT" are provided.
        /// </summary>
        public string DEVICENAME { set; get; }
        /// <summary>
        /// BIT, ERGEBNIS and FEHLERFLAG are kept as plain strings. This class neither parses nor
        /// checks them.
        /// </summary>
        public string BIT { set; get; }
        public string ERGEBNIS { set; get; }
        public string FEHLERFLAG { set; get; }






        #region === Construct ===

        /// <summary>
        /// PsCCSStdFnModuleM_ICS_BIT class constructor
        /// </summary>
        /// <param name="nStepNum">The "StepNum" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="nPosition">The "Position" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="strParmActivate">The "ParmActivate" property value to be set in the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="strParm_L">The "strParm_L" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="strParm_B">The "strParm_B" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="strParm_A">The "strParm_A" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="eParmActivate">The "eParmActivate" property value to be set for the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="lstWiring">The list of instances of the <seealso cref="PsCCSStdWiring"/> class to be inserted into the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        /// <param name="lstParameterWithValue">The class-instance list of parameter name and parameter values to be applied to the "PsCCSStdFnModuleM_ICS_BIT" class to be created.</param>
        public PsCCSStdFnModuleM_ICS_BIT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_ICS_BIT", "M_ICS_BIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // No Module_Definition is assigned and InsertParameterValues is not called here, so
            // this body fills none of the typed properties.
            try
            {
            }
            catch (System.Exception e)
            {
                // Unlike the M_FILECMP and M_FMH9 classes, these messages pass no debug log level.
                // The failure is only logged, and construction completes.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ICS_BIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }





        /// <summary>
        /// PsCCSStdFnModuleM_ICS_BIT class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_ICS_BIT</param>
        public PsCCSStdFnModuleM_ICS_BIT(PsCCSStdFnModuleBase stdFuncBase) : base("M_ICS_BIT", "M_ICS_BIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Exceptions from the base initializer are raised before this try and reach the
            // caller. This includes reading StepNum on a null stdFuncBase.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = stdFuncBase.Module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The instance is still produced after this catch, possibly with some properties
                // unmapped.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ICS_BIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_ICS_BIT class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_ICS_BIT</param>
        public PsCCSStdFnModuleM_ICS_BIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_ICS_BIT", "M_ICS_BIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Module_Definition is assigned before InsertParameterValues so that it is in place
            // when the mapping runs.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // A failure is swallowed here, so `new` still returns an object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ICS_BIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }







        /// <summary>
        /// PsCCSStdFnModuleM_ICS_BIT 생성(Construct) 메소드<br/>
        /// [주의] 부모 클래스 인스턴스를 사용한다면 정의파일의 정보를 추가적으로 담아 주어야 한다.
        /// </summary>
        public static PsCCSStdFnModuleM_ICS_BIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // for error
            PsCCSStdFnModuleBase baseClass;
            // Both locals are declared outside the try, but only the try block assigns and returns
            // them. The error path returns null without reading either.
            PsCCSStdFnModuleM_ICS_BIT derivedClass;

            // Failures inside the derived constructor body never reach this try, because that
            // constructor logs and swallows them itself.
            try
            {
                // 부모 클래스 인스턴스 생성
                baseClass = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 자식 클래스 인스턴스 생성!!!
                derivedClass = new PsCCSStdFnModuleM_ICS_BIT(baseClass);

                // 생성된 객체를 반환한다.
                return derivedClass;
            }
            catch (System.Exception e)
            {
                // A null base instance also arrives here. The derived constructor's initializer
                // reads baseClass.StepNum and throws NullReferenceException.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ICS_BIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // 오류가 발생하였음으로 null 반환
            return null;
        }
        #endregion // === Construct ===
    }
}

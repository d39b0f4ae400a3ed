using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CCS Standard function class for the M_LVDT function.<br/>
    /// This class was created by the definition file '%DEBUG_DATA%\M_LVDT.def'.<br/>
    /// </summary>
    public class PsCCSStdFnModuleM_LVDT : PsCCSStdFnModuleBase
    {
        // 프로퍼티(표준 함수 파라미터 값 리스트)
        public string PRUEFSCHRITT { set; get; }
        /// <summary>
        /// Number of switching position.
        /// </summary>
        public string POSITION { set; get; }
        /// <summary>
        /// Device ID of a device defined in labor
        /// </summary>
        public string DeviceID { set; get; }
        /// <summary>
        /// Correction value
        /// </summary>
        public string OFFSET { set; get; }
        /// <summary>
        /// inputvalue for measurement; optional only needed for AC-voltagesupplied LVDT
        /// </summary>
        public string INPUTDATA { set; get; }
        /// <summary>
        /// not yet used
        /// </summary>
        public string TIMEOUT { set; get; }
        /// <summary>
        /// Returned value
        /// </summary>
        public string R_MESSWERT { set; get; }
        /// <summary>
        /// Dimension of the return value
        /// </summary>
        public string DIMENSION { set; get; }






        #region === Construct ===

        /// <summary>
        /// PsCCSStdFnModuleM_LVDT class constructor
        /// </summary>
        /// <param name="nStepNum">The "StepNum" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="nPosition">The "Position" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="strParmActivate">The "ParmActivate" property value to be set in the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="strParm_L">The "strParm_L" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="strParm_B">The "strParm_B" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="strParm_A">The "strParm_A" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="eParmActivate">The "eParmActivate" property value to be set for the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="lstWiring">The list of instances of the <seealso cref="PsCCSStdWiring"/> class to be inserted into the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        /// <param name="lstParameterWithValue">The class-instance list of parameter name and parameter values to be applied to the "PsCCSStdFnModuleM_LVDT" class to be created.</param>
        public PsCCSStdFnModuleM_LVDT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_LVDT", "M_LVDT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload skips both the definition assignment and InsertParameterValues; it
            // passes its arguments straight to the base constructor.
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LVDT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }





        /// <summary>
        /// PsCCSStdFnModuleM_LVDT class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_LVDT</param>
        public PsCCSStdFnModuleM_LVDT(PsCCSStdFnModuleBase stdFuncBase) : base("M_LVDT", "M_LVDT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The definition is not part of the base-constructor arguments, so it is copied from
            // stdFuncBase and set ahead of InsertParameterValues. A null stdFuncBase throws during
            // the base call, outside this try.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = stdFuncBase.Module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // Logged to the console and dropped; the instance still exists, with any
                // parameters mapped before the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LVDT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_LVDT class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_LVDT</param>
        public PsCCSStdFnModuleM_LVDT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_LVDT", "M_LVDT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The definition is taken from the module_Definition argument, then the parameters are
            // mapped, in the same order as above.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LVDT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }







        /// <summary>
        /// PsCCSStdFnModuleM_LVDT 생성(Construct) 메소드<br/>
        /// [주의] 부모 클래스 인스턴스를 사용한다면 정의파일의 정보를 추가적으로 담아 주어야 한다.
        /// </summary>
        public static PsCCSStdFnModuleM_LVDT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // for error
            PsCCSStdFnModuleBase baseClass;
            PsCCSStdFnModuleM_LVDT derivedClass;

            // Builds the base from the continue block, then rebuilds it as M_LVDT from that
            // instance's fields. If the base Construct returns null, the derived base call throws
            // NullReferenceException on StepNum, and the catch below returns null.
            try
            {
                // 부모 클래스 인스턴스 생성
                baseClass = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 자식 클래스 인스턴스 생성!!!
                derivedClass = new PsCCSStdFnModuleM_LVDT(baseClass);

                // 생성된 객체를 반환한다.
                return derivedClass;
            }
            catch (System.Exception e)
            {
                // Reached only by failures before the derived constructor body runs. Failures
                // inside the body are logged there and still yield an instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LVDT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // 오류가 발생하였음으로 null 반환
            return null;
        }
        #endregion // === Construct ===
    }
}

using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CCS Standard function class for the M_INTERP_ARRAY function.<br/>
    /// This class was created by the definition file '%DEBUG_DATA%\M_INTERP_ARRAY.def'.<br/>
    /// </summary>
    public class PsCCSStdFnModuleM_INTERP_ARRAY : PsCCSStdFnModuleBase
    {
        // 프로퍼티(표준 함수 파라미터 값 리스트)
        public string PRUEFSCHRITT { set; get; }
        /// <summary>
        /// Number of switching position.
        /// </summary>
        public string POSITION { set; get; }
        /// <summary>
        /// Mode of operation.
        ///     MANUELL   = using start and end value for calculate
        ///     INDEX_X_Y = using x array of the interplation interval defined by r_index_start and r_index_end
        /// </summary>
        public eINTERP_MODE INTERP_MODE { set; get; }
        /// <summary>
        /// Starting value of interval.
        /// </summary>
        public string START_ARRAY { set; get; }
        /// <summary>
        /// End value of interval.
        /// </summary>
        public string STOP_ARRAY { set; get; }
        /// <summary>
        /// Starting value of the slope (which is FIXED), cannot be null. 
        /// If cut_start is not null cut_start is used else start_slope.
        /// </summary>
        public string START_SLOPE { set; get; }
        /// <summary>
        /// Starting value, cannot be null. If cut_end is not null cut_end is used else start_level.
        /// </summary>
        public string START_LEVEL { set; get; }
        /// <summary>
        /// End value of the slope (which is FIXED), cannot be null.
        /// </summary>
        public string STOP_SLOPE { set; get; }
        /// <summary>
        /// End value, cannot be null.
        /// </summary>
        public string STOP_LEVEL { set; get; }
        /// <summary>
        /// Value at which curve is cut of in the beginning (it's default as well applied to start value)
        /// </summary>
        public string CUT_START { set; get; }
        /// <summary>
        /// Value at which curve is cut of in the end (it's default as well applied to stop value)
        /// </summary>
        public string CUT_END { set; get; }
        /// <summary>
        /// Starting point for usage of array points for interpolation.
        /// </summary>
        public string R_INDEX_START { set; get; }
        /// <summary>
        /// Ending point for usage of array points for interpolation.
        /// </summary>
        public string R_INDEX_END { set; get; }
        /// <summary>
        /// Name of return value (variable or structure) at end of the call , usable to hand over interpolation data to calling sequence
        /// </summary>
        public string RETURN_WERT { set; get; }






        #region === Construct ===

        /// <summary>
        /// PsCCSStdFnModuleM_INTERP_ARRAY class constructor
        /// </summary>
        /// <param name="nStepNum">The "StepNum" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="nPosition">The "Position" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="strParmActivate">The "ParmActivate" property value to be set in the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="strParm_L">The "strParm_L" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="strParm_B">The "strParm_B" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="strParm_A">The "strParm_A" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="eParmActivate">The "eParmActivate" property value to be set for the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="lstWiring">The list of instances of the <seealso cref="PsCCSStdWiring"/> class to be inserted into the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        /// <param name="lstParameterWithValue">The class-instance list of parameter name and parameter values to be applied to the "PsCCSStdFnModuleM_INTERP_ARRAY" class to be created.</param>
        public PsCCSStdFnModuleM_INTERP_ARRAY(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_INTERP_ARRAY", "M_INTERP_ARRAY", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This body does not set Module_Definition or call InsertParameterValues, so none of
            // the properties are filled here. INTERP_MODE therefore keeps the zero value of
            // eINTERP_MODE, and every string parameter stays null unless something else assigns
            // it.
            try
            {
            }
            catch (System.Exception e)
            {
                // The failure is only logged. The constructor still completes, so the caller
                // receives an instance instead of an exception.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_INTERP_ARRAY'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }





        /// <summary>
        /// PsCCSStdFnModuleM_INTERP_ARRAY class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_INTERP_ARRAY</param>
        public PsCCSStdFnModuleM_INTERP_ARRAY(PsCCSStdFnModuleBase stdFuncBase) : base("M_INTERP_ARRAY", "M_INTERP_ARRAY", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Exceptions from the base constructor call happen before this try and reach the
            // caller. That includes the NullReferenceException from reading StepNum on a null
            // stdFuncBase.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = stdFuncBase.Module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The new instance is still returned after this catch. Its properties may be
                // partly unmapped, and the caller has no way to tell from the object itself.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_INTERP_ARRAY'.", ConsoleColor.Red);
                // e.ToString() includes the exception type, message, stack trace and any inner
                // exceptions.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_INTERP_ARRAY class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_INTERP_ARRAY</param>
        public PsCCSStdFnModuleM_INTERP_ARRAY(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_INTERP_ARRAY", "M_INTERP_ARRAY", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The definition is taken from the argument, not from stdFuncBase. It must be assigned
            // before InsertParameterValues so that it is already set when the mapping runs.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // A mapping failure is swallowed here, so `new` still yields an object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_INTERP_ARRAY'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }







        /// <summary>
        /// PsCCSStdFnModuleM_INTERP_ARRAY 생성(Construct) 메소드<br/>
        /// [주의] 부모 클래스 인스턴스를 사용한다면 정의파일의 정보를 추가적으로 담아 주어야 한다.
        /// </summary>
        public static PsCCSStdFnModuleM_INTERP_ARRAY Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // for error
            PsCCSStdFnModuleBase baseClass;
            // Both locals are declared outside the try, but only the try block assigns and returns
            // them. The error path returns null without reading either.
            PsCCSStdFnModuleM_INTERP_ARRAY derivedClass;

            // Failures inside the derived constructor body never reach this try, because that
            // constructor logs and swallows them itself. A non-null result therefore does not
            // prove the mapping of START_SLOPE, STOP_LEVEL or the other parameters succeeded.
            try
            {
                // 부모 클래스 인스턴스 생성
                baseClass = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 자식 클래스 인스턴스 생성!!!
                derivedClass = new PsCCSStdFnModuleM_INTERP_ARRAY(baseClass);

                // 생성된 객체를 반환한다.
                return derivedClass;
            }
            catch (System.Exception e)
            {
                // A null base instance from PsCCSStdFnModuleBase.Construct also lands here. The
                // derived constructor reads baseClass.StepNum in its initializer and throws
                // NullReferenceException, which this catch turns into a null return.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_INTERP_ARRAY'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // 오류가 발생하였음으로 null 반환
            return null;
        }
        #endregion // === Construct ===
    }
}

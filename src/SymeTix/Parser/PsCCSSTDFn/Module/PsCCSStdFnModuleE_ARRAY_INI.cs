using PsCommon.Enum;
using System;
using System.Collections.Generic;
using PsCCSStdFnBase = SymeTix.Parser.PsCCSSTDFn.PsCCSStdFnBase;
using PsCCSContinueBlock = SymeTix.Parser.PsCCSSTDFn.PsCCSContinueBlock;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 'E_ARRAY_INI' specific User Defined Function(Module) 클래스
    /// </summary>
    public class PsCCSStdFnModuleE_ARRAY_INI : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// 検査 단계
        /// S                    - first test
        /// E                    - last test.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }


        /// <summary>
        /// Pointer on Structure
        /// primary Unit   :  [NR]
        /// </summary>
        public string POSITION { get; set; }


        /// <summary>
        /// Name of the FLOAT array to be filled.
        /// </summary>
        public string ARRAY { get; set; }



        /// <summary>
        /// Type designation of the array being filled.
        /// </summary>
        public string ARRAY_TYP { get; set; }



        /// <summary>
        /// Dimension of the array being filled.
        /// </summary>
        public string ARRAY_DIM1 { get; set; }


        /// <summary>
        /// clear the first data array cells
        /// </summary>
        public PsCommon.Enum.eARRAY_CLEAR ARRAY_CLEAR { get; set; }


        /// <summary>
        /// Standardfunktion E_ARRAY_INI Verschaltung 초기화
        /// </summary>
        /// <param name="nStepNum">Step 번호</param>
        /// <param name="nPosition">명령어 라인 번호</param>
        /// <param name="strParmActivate">L,B,A1,A2,A 순으로 나열되는 CC,ACTIVATE 표시를 위한 문자열</param>
        /// <param name="strParm_L">CC만 표시를 위한 문자열</param>
        /// <param name="strParm_B">CC,ACTIVATE 표시를 위한 문자열</param>
        /// <param name="strParm_A">CC,ACTIVATE,ACTIVATE 표시를 위한 문자열</param>
        /// <param name="eParmActivate">ACTIVATE 상태를 전달하기 위한 정의 값</param>
        /// <param name="lstWiring">명령어 Wiring 정보 리스트</param>
        /// <param name="lstParameterWithValue">명령어 Parameter 정보 리스트</param>
        public PsCCSStdFnModuleE_ARRAY_INI(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("E_ARRAY_INI", "E_ARRAY_INI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only the base initializer does any work here. Module_Definition is not set and
            // InsertParameterValues is not called, so PRUEFSCHRITT, ARRAY and the other properties
            // keep their default values. Exceptions thrown by the base call are not caught by this
            // block.
            try
            {
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARRAY_INI'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // e.ToString() gives the exception type, message, stack trace and any inner
                // exception. The first line only names the function.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARRAY_INI Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_ARRAY_INI root 클래스</param>
        public PsCCSStdFnModuleE_ARRAY_INI(PsCCSStdFnModuleBase stdFuncBase) : base("E_ARRAY_INI", "E_ARRAY_INI", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // A null stdFuncBase throws while the base arguments are read, which happens before
            // this try, so that exception reaches the caller without being logged.
            // Module_Definition is assigned before InsertParameterValues runs.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 얻음
                Module_Definition = stdFuncBase.Module_Definition;

                //Standardfunktion E_ARRAY_INI 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARRAY_INI'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // The exception is logged, not rethrown, so a failed InsertParameterValues still
                // leaves a constructed instance. Construct returns that instance rather than null.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARRAY_INI Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_ARRAY_INI root 클래스</param>
        /// <param name="lstWiring">Standardfunktion Wiring 정보</param>
        /// <param name="lstParameterWithValue">Standardfunktion Parameter 정보</param>
        /// <param name="module_Definition">Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정</param>
        public PsCCSStdFnModuleE_ARRAY_INI(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("E_ARRAY_INI", "E_ARRAY_INI", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Module_Definition is taken from the argument, not from stdFuncBase. A null value is
            // stored as given, before InsertParameterValues runs.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정
                Module_Definition = module_Definition;

                //Standardfunktion E_ARRAY_INI 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARRAY_INI'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // As in the other constructors, the exception ends here after logging and
                // construction completes normally.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARRAY_INI Verschaltung 클래스 생성
        /// </summary>
        /// <param name="psccsContinueBlock">Standardfunktion을 포함하고 있는 Continue Block 클래스</param>
        /// <param name="objParm">사용하지않는 파라메터</param>
        /// <returns>Standardfunktion E_ARRAY_INI 인스턴스 클래스</returns>
        public static PsCCSStdFnModuleE_ARRAY_INI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            //Standardfunktion E_ARRAY_INI 루트 클래스 생성
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleE_ARRAY_INI retClass;
            // Null is returned only when something throws in this block. That includes
            // PsCCSStdFnModuleBase.Construct returning null, because the constructor call then
            // throws while reading its members. Failures inside the constructor body are logged
            // there and still yield an instance.
            try
            {
                //Skeleton source 파싱 정보를 확인하여 Standardfunktion 루트 클래스 생성
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //Standardfunktion 초기화
                retClass = new PsCCSStdFnModuleE_ARRAY_INI(stdFuncBase);

                //Standardfunktion 클래스 반환
                return retClass;
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARRAY_INI'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // After logging, execution falls through to the null return; the exception does
                // not propagate to the caller.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }

            //unsuccessful to construct
            return null;
        }


    }//class PsCCSStdFnModuleE_ARRAY_INI : PsCCSStdFnModuleBase
}//namespace SymeTix.Parser.PsCCSSTDFn.Module

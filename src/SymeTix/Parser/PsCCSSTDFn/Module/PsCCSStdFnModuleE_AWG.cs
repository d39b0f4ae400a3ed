using PsCommon.Enum;
using System;
using System.Collections.Generic;
using PsCCSStdFnBase = SymeTix.Parser.PsCCSSTDFn.PsCCSStdFnBase;
using PsCCSContinueBlock = SymeTix.Parser.PsCCSSTDFn.PsCCSContinueBlock;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 'E_AWG' specific User Defined Function(Module) 클래스
    /// </summary>
    public class PsCCSStdFnModuleE_AWG : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// 검사 단계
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
        /// Specification of the AWG module that must outputs the Value.
        /// [See: PsCCSDefinition.BasicUnits]
        /// </summary>
        public string ANSTEUER_UNIT { get; set; }


        /// <summary>
        /// Signal file (local) or filename of the stored signal (on computer's hard drive)
        /// The imported file should be stored within the directions:
        /// Local                   C:/CSOne&projectname/awg_signals
        /// Computer's hard drive   K:/&teststation/CSOne&projectname/awg_signals
        /// </summary>
        public string AWG_SIGNALFILE { get; set; }


        /// <summary>
        /// To set the point for the output signal to start.
        /// </summary>
        public string AWG_START_SIG { get; set; }


        /// <summary>
        /// Frequency of timebase clock.
        /// External    External clock must be connected to EXT. CLK. input
        /// </summary>
        public string AWG_CLOCK { get; set; }


        /// <summary>
        /// Output channel selection
        /// </summary>
        public PsCommon.Enum.eAWG_OUTPUT AWG_OUTPUT { get; set; }


        /// <summary>
        /// Impedance
        /// 50 Ohms        - 50Ohms impedance will be selected
        /// HiZ            - hi impedance will be selected
        /// </summary>
        public PsCommon.Enum.eAWG_IMPEDANCE AWG_IMPEDANCE { get; set; }


        /// <summary>
        /// Selected Input attenuation.
        /// </summary>
        public PsCommon.Enum.eAWG_ATTENUATOR AWG_ATTENUATOR { get; set; }


        /// <summary>
        /// Selected Low pass filter
        /// </summary>
        public PsCommon.Enum.eAWG_TIEFPASS AWG_TIEFPASS { get; set; }


        /// <summary>
        /// run mode
        /// </summary>
        public PsCommon.Enum.eAWG_RUN_MODE AWG_RUN_MODE { get; set; }


        /// <summary>
        /// start and stopt AWG (off en on)
        /// </summary>
        public PsCommon.Enum.eAWG_RUN_STOP AWG_RUN_STOP { get; set; }


        /// <summary>
        /// incoming trigger method.
        /// </summary>
        public PsCommon.Enum.eAWG_IN_TR_MODE AWG_IN_TR_MODE { get; set; }


        /// <summary>
        /// trigger channel selection
        /// Selecting trigger channel from 1 to 7
        /// </summary>
        public string AWG_IN_TTL_TR { get; set; }


        /// <summary>
        /// incoming trigger edge.
        /// </summary>
        public PsCommon.Enum.eAWG_IN_TR_ART AWG_IN_TR_ART { get; set; }


        /// <summary>
        /// ingoing trigger flank.
        /// </summary>
        public PsCommon.Enum.eAWG_IN_TR_FLAN AWG_IN_TR_FLAN { get; set; }


        /// <summary>
        /// outgoing trigger method.
        /// </summary>
        public PsCommon.Enum.eAWG_OU_TR_MODE AWG_OU_TR_MODE { get; set; }


        /// <summary>
        /// TRIG OUT TTL
        /// channel selection from 1 to 7
        /// </summary>
        public string AWG_OU_TTL_TR { get; set; }


        /// <summary>
        /// Frequency resolution
        /// Frequency resolution for parameters:
        /// Timebase clock
        /// Start signal
        /// </summary>
        public string AWG_FREQ_PREC { get; set; }


        /// <summary>
        /// Amplitude resolution
        /// Parameters:
        /// Amplitude
        /// Offset
        /// </summary>
        public string AWG_AMPL_PREC { get; set; }


        /// <summary>
        /// Standardfunktion E_AWG Verschaltung 초기화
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
        public PsCCSStdFnModuleE_AWG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("E_AWG", "E_AWG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only the base initializer runs. Module_Definition stays unset and
            // InsertParameterValues is not called, so the string properties such as ANSTEUER_UNIT
            // and AWG_SIGNALFILE remain null. Every enum property such as AWG_OUTPUT or
            // AWG_RUN_STOP holds its default value 0. Exceptions from the base call bypass this
            // block.
            try
            {
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AWG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // e.ToString() writes the exception type, message, stack trace and inner
                // exceptions, following the summary line that names the function.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_AWG Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_AWG root 클래스</param>
        public PsCCSStdFnModuleE_AWG(PsCCSStdFnModuleBase stdFuncBase) : base("E_AWG", "E_AWG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base arguments are read from stdFuncBase before this try begins, so a null
            // stdFuncBase throws before anything can be logged here. Module_Definition is set
            // ahead of InsertParameterValues.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 얻음
                Module_Definition = stdFuncBase.Module_Definition;

                //Standardfunktion E_AWG 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AWG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // The exception is not rethrown, so the instance stays constructed with whatever
                // the parameter values held before the failure, and Construct hands it back as
                // non-null.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_AWG Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_AWG root 클래스</param>
        /// <param name="lstWiring">Standardfunktion Wiring 정보</param>
        /// <param name="lstParameterWithValue">Standardfunktion Parameter 정보</param>
        /// <param name="module_Definition">Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정</param>
        public PsCCSStdFnModuleE_AWG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("E_AWG", "E_AWG", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Here the definition comes from the module_Definition argument, not from stdFuncBase.
            // A null argument is stored unchanged before InsertParameterValues runs.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정
                Module_Definition = module_Definition;

                //Standardfunktion E_AWG 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AWG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // The exception is logged and dropped, and construction finishes normally.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_AWG Verschaltung 클래스 생성
        /// </summary>
        /// <param name="psccsContinueBlock">Standardfunktion을 포함하고 있는 Continue Block 클래스</param>
        /// <param name="objParm">사용하지않는 파라메터</param>
        /// <returns>Standardfunktion E_AWG 인스턴스 클래스</returns>
        public static PsCCSStdFnModuleE_AWG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            //Standardfunktion E_AWG 루트 클래스 생성
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleE_AWG retClass;
            // A null return means an exception reached this block. One case is
            // PsCCSStdFnModuleBase.Construct returning null, since the constructor then throws
            // while reading stdFuncBase.StepNum. If InsertParameterValues fails, the constructor
            // logs it and an instance is still returned.
            try
            {
                //Skeleton source 파싱 정보를 확인하여 Standardfunktion 루트 클래스 생성
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //Standardfunktion 초기화
                retClass = new PsCCSStdFnModuleE_AWG(stdFuncBase);

                //Standardfunktion 클래스 반환
                return retClass;
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AWG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // Execution falls through to the null return below; no exception from this block
                // reaches the caller.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }

            //unsuccessful to construct
            return null;
        }


    }//class PsCCSStdFnModuleE_AWG : PsCCSStdFnModuleBase
}//namespace SymeTix.Parser.PsCCSSTDFn.Module

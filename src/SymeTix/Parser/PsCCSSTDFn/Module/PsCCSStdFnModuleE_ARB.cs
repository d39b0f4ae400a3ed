using PsCommon.Enum;
using System;
using System.Collections.Generic;
using PsCCSStdFnBase = SymeTix.Parser.PsCCSSTDFn.PsCCSStdFnBase;
using PsCCSContinueBlock = SymeTix.Parser.PsCCSSTDFn.PsCCSContinueBlock;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 'E_ARB' specific User Defined Function(Module) 클래스
    /// </summary>
    public class PsCCSStdFnModuleE_ARB : PsCCSStdFnModuleBase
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
        public string ARB_UNIT { get; set; }


        /// <summary>
        /// Operation Cofiguración
        /// - Normal ...... : Standard operation. Read-out at the end of each signal.
        /// - Continuous .. : Permanent readout.
        /// </summary>
        public PsCommon.Enum.eARB_MODUS ARB_MODUS { get; set; }


        /// <summary>
        /// Analyzing channel.
        /// - Channel 1....... : Only the data of the 1. Channels is read.
        /// - Channel 2....... : Only the data of the 2. Channels is read.
        /// - both Channels .. : Over the data of both channels
        ///                      is alternately read.
        /// </summary>
        public PsCommon.Enum.eARB_KANNAL ARB_KANNAL { get; set; }


        /// <summary>
        /// Using Curve
        /// 1 .. Curve 1
        /// 2 .. Curve 2
        /// </summary>
        public string ARB_KURVE { get; set; }


        /// <summary>
        /// Generator period, determines the measurement time, one revolution of a readout profile may last.
        /// </summary>
        public string ARB_PERIODE { get; set; }


        /// <summary>
        /// [ s , ms , us , ns ]
        /// </summary>
        public string ARB_PERIOD_DIM { get; set; }



        /// <summary>
        /// External Scanner Clock (SMHz)
        /// = 0 		... Internal
        /// &gt; 0 &lt; S 	... External Scanner Clock (max. 12.5MHz)
        /// [Hz, kHz, MHz]
        /// </summary>
        public string ARB_CLOCK { get; set; }


        /// <summary>
        /// Defining a signal to analyse.
        /// </summary>
        public PsCommon.Enum.eARB_OUTPUT ARB_OUTPUT { get; set; }


        /// <summary>
        /// Selected Input impedance.
        /// </summary>
        public PsCommon.Enum.eARB_IMPEDANCE ARB_IMPEDANCE { get; set; }


        /// <summary>
        /// Selected Input attenuation.
        /// </summary>
        public PsCommon.Enum.eARB_ATTENUATOR ARB_ATTENUATOR { get; set; }


        /// <summary>
        /// Selected Low pass filter
        /// </summary>
        public PsCommon.Enum.eARB_TIEFPASS ARB_TIEFPASS { get; set; }


        /// <summary>
        /// Starting shouldering and conditions for data requests
        /// </summary>
        public PsCommon.Enum.eARB_AUTO_START ARB_AUTO_START { get; set; }


        /// <summary>
        /// Curve #
        /// Which curve for output needs to be done
        /// Curve 1
        /// Curve 2
        /// </summary>
        public string ARB_START_SEQ { get; set; }


        /// <summary>
        /// Starting and stoping AWG
        /// </summary>
        public PsCommon.Enum.eARB_RUN_STOP ARB_RUN_STOP { get; set; }


        /// <summary>
        /// incoming trigger method,
        /// </summary>
        public PsCommon.Enum.eARB_IN_TR_MODE ARB_IN_TR_MODE { get; set; }


        /// <summary>
        /// Channel ... : Selecting trigger channel
        /// </summary>
        public string ARB_IN_TTL_TR { get; set; }


        /// <summary>
        /// incoming trigger edge.
        /// </summary>
        public PsCommon.Enum.eARB_IN_TR_ART ARB_IN_TR_ART { get; set; }


        /// <summary>
        /// selecting incoming trigger flank.
        /// </summary>
        public PsCommon.Enum.eARB_IN_TR_FLAN ARB_IN_TR_FLAN { get; set; }


        /// <summary>
        /// outgoing trigger method.
        /// </summary>
        public PsCommon.Enum.eARB_OU_TR_MODE ARB_OU_TR_MODE { get; set; }


        /// <summary>
        /// TRIG OUT TTL Channel Liste (1 - 7)
        /// </summary>
        public string ARB_OU_TTL_TR { get; set; }


        /// <summary>
        /// Designation of the amplitude curves
        /// 1 .. Voltage
        /// 2 .. Attenuation [dB]
        /// 3 .. Power 50R [dBm]
        /// 9 .. Power 1M [dBm]
        /// A .. Power 5k [dBm]
        /// </summary>
        public PsCommon.Enum.eARB_AMPL1_NAME ARB_AMPL1_NAME { get; set; }


        /// <summary>
        /// Amplitude value that corresponds to the programmed value of a digital amplitude.
        /// </summary>
        public string ARB_AMPL1_WERT { get; set; }


        /// <summary>
        /// Amplitude unit for the amplitude size specified in ARB_AMPL1_NAME.
        /// [V]
        /// [mV]
        /// </summary>
        public string ARB_AMPL1_DIM { get; set; }


        /// <summary>
        /// AMPLITUDE2 Curve diagram.
        /// </summary>
        public string ARB_AMPL2_NAME { get; set; }


        /// <summary>
        /// Desired amplitude.
        /// </summary>
        public string ARB_AMPL2_WERT { get; set; }


        /// <summary>
        /// Unit of amplitude.
        /// [V]
        /// [mV]
        /// </summary>
        public string ARB_AMPL2_DIM { get; set; }



        /// <summary>
        /// Dimensioning of the amplitude curves
        /// Voltage
        /// Attenuation [dB]
        /// Power 50R [dBm]
        /// Power 1M [dBm]
        /// Power 5k [dBm]
        /// </summary>
        public string ARB_AMPL3_NAME { get; set; }


        /// <summary>
        /// Amplitude value that corresponds to the programmed value of a digital amplitude.
        /// </summary>
        public string ARB_AMPL3_WERT { get; set; }


        /// <summary>
        /// Amplitude unit for the amplitude size specified in ARB_AMPL3_NAME.
        /// [V]
        /// [mV]
        /// </summary>
        public string ARB_AMPL3_DIM { get; set; }


        /// <summary>
        /// Dimensioning the 4. Curve amplitude
        /// </summary>
        public string ARB_AMPL4_NAME { get; set; }


        /// <summary>
        /// Desired amplitude.
        /// </summary>
        public string ARB_AMPL4_WERT { get; set; }


        /// <summary>
        /// Unit of amplitude.
        /// [V]
        /// [mV]
        /// </summary>
        public string ARB_AMPL4_DIM { get; set; }


        /// <summary>
        /// Frequency resolution
        /// </summary>
        public string ARB_FREQ_PREC { get; set; }


        /// <summary>
        /// Time delay before command switch
        /// 0    No time delay
        /// 1	1st delay
        /// 2	2 second delay
        /// A	10 second delay
        /// </summary>
        public string ARB_WAITTIME { get; set; }


        /// <summary>
        /// Standardfunktion E_ARB Verschaltung 초기화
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
        public PsCCSStdFnModuleE_ARB(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("E_ARB", "E_ARB", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARB'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // ToString writes the full exception, including its stack trace. Both lines are
                // logged at COMMON_LEVEL.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARB Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_ARB root 클래스</param>
        public PsCCSStdFnModuleE_ARB(PsCCSStdFnModuleBase stdFuncBase) : base("E_ARB", "E_ARB", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is already dereferenced in the base call, so a null argument throws out
            // of the constructor before this try and is not logged here.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 얻음
                Module_Definition = stdFuncBase.Module_Definition;

                //Standardfunktion E_ARB 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARB'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // The exception is swallowed, so the instance exists even if InsertParameterValues
                // stopped partway. The enum properties such as ARB_MODUS and ARB_KANNAL then keep
                // whatever value they held before the failure.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARB Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_ARB root 클래스</param>
        /// <param name="lstWiring">Standardfunktion Wiring 정보</param>
        /// <param name="lstParameterWithValue">Standardfunktion Parameter 정보</param>
        /// <param name="module_Definition">Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정</param>
        public PsCCSStdFnModuleE_ARB(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("E_ARB", "E_ARB", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Module_Definition is taken from the argument, not from stdFuncBase, and is assigned
            // before InsertParameterValues runs. Keep that order when adding steps.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정
                Module_Definition = module_Definition;

                //Standardfunktion E_ARB 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARB'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // Logged and swallowed like the other constructors, so a failed parameter
                // insertion still yields an object.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_ARB Verschaltung 클래스 생성
        /// </summary>
        /// <param name="psccsContinueBlock">Standardfunktion을 포함하고 있는 Continue Block 클래스</param>
        /// <param name="objParm">사용하지않는 파라메터</param>
        /// <returns>Standardfunktion E_ARB 인스턴스 클래스</returns>
        public static PsCCSStdFnModuleE_ARB Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            //Standardfunktion E_ARB 루트 클래스 생성
            PsCCSStdFnModuleBase stdFuncBase;
            // retClass is assigned only inside the try and is never read after the catch. The
            // failure path returns null directly.
            PsCCSStdFnModuleE_ARB retClass;
            // PsCCSStdFnModuleBase.Construct and the constructor both run inside this try. An
            // exception from either one, including a null base object dereferenced by the
            // constructor's base call, ends in the catch below. objParm is never read.
            try
            {
                //Skeleton source 파싱 정보를 확인하여 Standardfunktion 루트 클래스 생성
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //Standardfunktion 초기화
                retClass = new PsCCSStdFnModuleE_ARB(stdFuncBase);

                //Standardfunktion 클래스 반환
                return retClass;
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ARB'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // After logging, control falls through to the null return, so callers must test
                // the result for null. A non-null result does not prove the constructor succeeded,
                // because the constructor swallows its own errors.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }

            //unsuccessful to construct
            return null;
        }


    }//class PsCCSStdFnModuleE_ARB : PsCCSStdFnModuleBase
}//namespace SymeTix.Parser.PsCCSSTDFn.Module

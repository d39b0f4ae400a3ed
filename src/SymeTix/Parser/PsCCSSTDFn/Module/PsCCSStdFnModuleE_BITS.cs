using PsCommon.Enum;
using System;
using System.Collections.Generic;
using PsCCSStdFnBase = SymeTix.Parser.PsCCSSTDFn.PsCCSStdFnBase;
using PsCCSContinueBlock = SymeTix.Parser.PsCCSSTDFn.PsCCSContinueBlock;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// 'E_BITS' specific User Defined Function(Module) 클래스
    /// </summary>
    public class PsCCSStdFnModuleE_BITS : PsCCSStdFnModuleBase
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
        /// Signal output unit
        /// Specification of the Module that must outputs the Value.
        /// the binary value is to be linked PSNI to a channel with 16 signal line.
        /// It was allocated 16 bits
        /// </summary>
        public string ANSTEUER_UNIT { get; set; }


        /// <summary>
        /// Value of the bit zero.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT0 { get; set; }


        /// <summary>
        /// Value of the bit one
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT1 { get; set; }


        /// <summary>
        /// Value of the bit two.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT2 { get; set; }


        /// <summary>
        /// Value of the bit 3
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT3 { get; set; }


        /// <summary>
        /// Value of the bit 4.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT4 { get; set; }


        /// <summary>
        /// Value of the bit 5
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT5 { get; set; }


        /// <summary>
        /// Value of the bit 6.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT6 { get; set; }


        /// <summary>
        /// Value of the bit 7
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT7 { get; set; }


        /// <summary>
        /// Value of the bit 8.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT8 { get; set; }


        /// <summary>
        /// Value of the bit 9
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT9 { get; set; }


        /// <summary>
        /// Wert des Bits A
        /// H: (set high) setzen = "Push Pull" - der Treiber muss aktiv geschaltet werden.
        /// L: (set low) setzen = ground potential-0V7MagB® wird die in CSOne® angeschlossene Verkehrssignalanlage beaufschlagt.
        /// X: (do not change) bleibt= der Pegel bleibt in dem Zustand bestehen, den er vorher eingenommen hat - dies ist für angeschlossene Schalter vorgesehen, deren Stellungen selber einstellen - wie z.B. Simulieren eines manuell zu beaufschlagenden Schalters. 
        /// </summary>
        public string BIT10 { get; set; }


        /// <summary>
        /// Value of the bit 11.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT11 { get; set; }



        /// <summary>
        /// Value of the bit 12
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT12 { get; set; }


        /// <summary>
        /// Value of the bit 13
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT13 { get; set; }


        /// <summary>
        /// Value of the bit 14.
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT14 { get; set; }


        /// <summary>
        /// Value of the bit 15
        /// H: (set high) = "Push Pull" - the driver must actively switched.
        /// L: (set low) = ground potential-07MagB will be acted out by the accession of a lightning strike CSOne.
        /// X: (do not change) = the level is left in the condition that it has previously taken - this is for connecting switch is setting their position - such as simulating a manually operated switch.
        /// </summary>
        public string BIT15 { get; set; }


        /// <summary>
        /// Standardfunktion E_BITS Verschaltung 초기화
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
        public PsCCSStdFnModuleE_BITS(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("E_BITS", "E_BITS", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload neither sets Module_Definition nor calls InsertParameterValues, so
            // every property declared in this class stays null after it runs.
            try
            {
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BITS'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // e.ToString() carries the exception type, message and stack trace, so this second
                // line is the one to read when diagnosing; the headline above only names the
                // module.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_BITS Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_BITS root 클래스</param>
        public PsCCSStdFnModuleE_BITS(PsCCSStdFnModuleBase stdFuncBase) : base("E_BITS", "E_BITS", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base(...) arguments are evaluated before this try block is entered, so a null
            // stdFuncBase throws from the initializer and escapes this catch; only the catch in
            // Construct sees that failure.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 얻음
                Module_Definition = stdFuncBase.Module_Definition;

                //Standardfunktion E_BITS 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BITS'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // The exception is logged and not rethrown, so the caller still receives the
                // instance, with each property assigned before the failure kept and the rest left
                // null.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_BITS Verschaltung 초기화
        /// </summary>
        /// <param name="stdFuncBase">Standardfunktion E_BITS root 클래스</param>
        /// <param name="lstWiring">Standardfunktion Wiring 정보</param>
        /// <param name="lstParameterWithValue">Standardfunktion Parameter 정보</param>
        /// <param name="module_Definition">Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정</param>
        public PsCCSStdFnModuleE_BITS(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("E_BITS", "E_BITS", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Unlike the previous overload, the skeleton definition comes from the caller rather
            // than from stdFuncBase, and stdFuncBase is handed to the base constructor whole
            // instead of field by field. As there, Module_Definition is assigned before
            // InsertParameterValues is called.
            try
            {
                //Standardfunction을 참조하기위한 Skeleton source 파싱 정보를 설정
                Module_Definition = module_Definition;

                //Standardfunktion E_BITS 파라메터 값 세팅 & Paramter 초기화
                InsertParameterValues();
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BITS'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }
        }


        /// <summary>
        /// Standardfunktion E_BITS Verschaltung 클래스 생성
        /// </summary>
        /// <param name="psccsContinueBlock">Standardfunktion을 포함하고 있는 Continue Block 클래스</param>
        /// <param name="objParm">사용하지않는 파라메터</param>
        /// <returns>Standardfunktion E_BITS 인스턴스 클래스</returns>
        public static PsCCSStdFnModuleE_BITS Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            //Standardfunktion E_BITS 루트 클래스 생성
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleE_BITS retClass;
            // Exceptions from the base factory, or from the constructor's base(...) arguments,
            // land in the catch below. Exceptions raised inside the constructor body are already
            // logged there and never reach this method.
            try
            {
                //Skeleton source 파싱 정보를 확인하여 Standardfunktion 루트 클래스 생성
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                //Standardfunktion 초기화
                retClass = new PsCCSStdFnModuleE_BITS(stdFuncBase);

                //Standardfunktion 클래스 반환
                return retClass;
            }
            catch (Exception e)
            {
                //Exception Display
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BITS'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
                // After logging, control falls through to the null return, so a null result comes
                // only from this catch. A failure inside the constructor body still yields a
                // non-null instance.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.COMMON_LEVEL);
            }

            //unsuccessful to construct
            return null;
        }


    }//class PsCCSStdFnModuleE_BITS : PsCCSStdFnModuleBase
}//namespace SymeTix.Parser.PsCCSSTDFn.Module

using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// CCS Standard function class for the M_LABVIEW function.<br/>
    /// This class was created by the definition file '%DEBUG_DATA%\M_LABVIEW.def'.<br/>
    /// </summary>
    public class PsCCSStdFnModuleM_LABVIEW : PsCCSStdFnModuleBase
    {
        // 프로퍼티(표준 함수 파라미터 값 리스트)
        public string PRUEFSCHRITT { set; get; }
        /// <summary>
        /// Number of switching position.
        /// </summary>
        public string POSITION { set; get; }
        public string DEVICENAME { set; get; }
        /// <summary>
        /// Input string defines the mode of input. 
        /// Default is inputstring = string, i.e. use the inputstring to send it to Labview DLL. 
        /// If inputstring is declared as a file, use an input file and overwrite input string.
        /// </summary>
        public string MODE_INPUTSTRI { set; get; }
        /// <summary>
        /// The message to be sent for the execution of a Labview device function.
        /// If there is an OUTPUTFILE_0000:\xxxx.dat, then the data file will be also sent.
        /// </summary>
        public string INPUTSTRING { set; get; }
        /// <summary>
        /// Defines the measurement unit and is necessary for exchange unit and user defined type:
        /// MessModul : Direktfunktion zur Messung von Strom und
        /// Spannung<br/>         
        /// Stromeinheit;iA1: 200mA Range<br/>           
        /// Stromeinheit;iA10: 2A Range<br/>             
        /// Stromeinheit;iA20: 20A Range<br/>            
        /// Stromeinheit;iA100: 200A Range<br/>          
        /// Stromeinheit;iA1,iA10,iA20,iA100: alle Ranges<br/>
        /// Spannungseinheit;iV0.3: 300mV Range<br/>     
        /// Spannungseinheit;iV2,5: 2.5V Range<br/>      
        /// Spannungseinheit;iV7.5: 7.5V Range<br/>      
        /// Sprungspannung: Ausgabe von<br/>             
        /// Ust (bei Debug);V<br/>                       
        /// Spannungseinheit;iV0.3,iV2,5,iV7.5: alle Ranges
        /// </summary>
        public string MESSMODUL { set; get; }
        /// <summary>
        /// not used
        /// </summary>
        public string INPUTFILE { set; get; }
        /// <summary>
        /// ERM file name of measurement stored by PXI
        /// </summary>
        public string OUTPUTFILE { set; get; }
        /// <summary>
        /// not used
        /// </summary>
        public string SUB_DIRECTORY { set; get; }
        /// <summary>
        /// not yet used
        /// </summary>
        public string TIMEOUT { set; get; }
        /// <summary>
        /// Name of return value (variable or structure) at end of the call. Return value is the contents of a succcessfully measured .dat file or .res file
        /// </summary>
        public string RETURN_WERT { set; get; }
        /// <summary>
        /// return value of error status
        /// </summary>
        public string ERRORFLAG { set; get; }






        #region === Construct ===

        /// <summary>
        /// PsCCSStdFnModuleM_LABVIEW class constructor
        /// </summary>
        /// <param name="nStepNum">The "StepNum" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="nPosition">The "Position" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="strParmActivate">The "ParmActivate" property value to be set in the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="strParm_L">The "strParm_L" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="strParm_B">The "strParm_B" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="strParm_A">The "strParm_A" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="eParmActivate">The "eParmActivate" property value to be set for the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="lstWiring">The list of instances of the <seealso cref="PsCCSStdWiring"/> class to be inserted into the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        /// <param name="lstParameterWithValue">The class-instance list of parameter name and parameter values to be applied to the "PsCCSStdFnModuleM_LABVIEW" class to be created.</param>
        public PsCCSStdFnModuleM_LABVIEW(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_LABVIEW", "M_LABVIEW", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Unlike the two overloads below, this one does not attach Module_Definition or call
            // InsertParameterValues; all arguments are handed only to the base constructor.
            try
            {
            }
            catch (System.Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LABVIEW'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }





        /// <summary>
        /// PsCCSStdFnModuleM_LABVIEW class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_LABVIEW</param>
        public PsCCSStdFnModuleM_LABVIEW(PsCCSStdFnModuleBase stdFuncBase) : base("M_LABVIEW", "M_LABVIEW", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Module_Definition is not among the values forwarded to the base constructor, so it
            // is taken from stdFuncBase here and set before InsertParameterValues is called. A
            // null stdFuncBase fails while the base-call arguments are evaluated, before this try
            // is entered.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = stdFuncBase.Module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // The exception text goes to the console and is dropped. Construction still
                // completes, leaving any parameter property not yet mapped at its default.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LABVIEW'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_LABVIEW class constructor
        /// </summary>
        /// <param name="stdFuncBase">base class instance of PsCCSStdFnModuleM_LABVIEW</param>
        public PsCCSStdFnModuleM_LABVIEW(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_LABVIEW", "M_LABVIEW", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Same order as the overload above: the definition is set first, from the explicit
            // module_Definition argument rather than from stdFuncBase, then the parameters are
            // mapped.
            try
            {
                // 정의파일 객체 인스턴스 지정
                Module_Definition = module_Definition;

                // 파라미터 값 매핑 하기.
                InsertParameterValues();
            }
            catch (System.Exception e)
            {
                // Logged and not rethrown, as in the other overloads.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LABVIEW'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            finally { }
        }






        /// <summary>
        /// PsCCSStdFnModuleM_LABVIEW 생성(Construct) 메소드<br/>
        /// [주의] 부모 클래스 인스턴스를 사용한다면 정의파일의 정보를 추가적으로 담아 주어야 한다.
        /// </summary>
        public static PsCCSStdFnModuleM_LABVIEW Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // for error
            PsCCSStdFnModuleBase baseClass;
            PsCCSStdFnModuleM_LABVIEW derivedClass;

            // The base instance parsed from the continue block supplies every base-constructor
            // argument of the derived instance. The derived constructor then adds the definition
            // and maps the parameters. A null result from PsCCSStdFnModuleBase.Construct makes the
            // derived base call throw NullReferenceException when it reads StepNum, which is
            // handled below.
            try
            {
                // 부모 클래스 인스턴스 생성
                baseClass = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // 자식 클래스 인스턴스 생성!!!
                derivedClass = new PsCCSStdFnModuleM_LABVIEW(baseClass);

                // 생성된 객체를 반환한다.
                return derivedClass;
            }
            catch (System.Exception e)
            {
                // This handler sees only failures of the base Construct call and of the derived
                // base(...) initializer. A failure inside the derived constructor body is logged
                // there, and a non-null instance is still returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_LABVIEW'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // 오류가 발생하였음으로 null 반환
            return null;
        }
        #endregion // === Construct ===
    }
}

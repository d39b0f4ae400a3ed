/*
 * Provides the E_DEVICE standard-function module, a PsCCSStdFnModuleBase subclass with many public
 * properties for its step parameters, including the FUNCTION and DATARANGE enums. Construction
 * runs in two stages through the static Construct. The base class first parses a
 * PsCCSContinueBlock into a generic module, and the copy constructor then rebuilds that module as
 * E_DEVICE. Both the copy constructor and the definition-taking constructor store
 * Module_Definition before calling InsertParameterValues. The plain constructor performs only the
 * base initialisation. Exceptions are printed to the console and swallowed, and a failed Construct
 * hands back null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module클래스 정의 정보
    /// Module명                  : E_DEVICE
    /// Overview             : General  instrument interface  using SCPI command syntax
    /// Level                     : 1
    /// Masked Ports
    ///   A : device instance    : INSTANZ
    ///   B : command        : SCPI_COMMAND / ANTWORT
    ///   L : Execution control (Optional)   : EXECUTION
    /// Connection Diagram : 그림없음
    ///                                     [Module Inputs]
    ///
    ///                         +------------------+
    ///                   LL -->|                |
    ///                         |    E_DEVICE     |
    ///                   LH -->|                |
    ///                         +------------------+
    /// </summary>
    public class PsCCSStdFnModuleE_DEVICE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter [DEVICE] referesh (from Parser)
        /// 입력값 있음
        /// </summary>
        public string PRUEFSCHRITT        { get; set; }
        /// <summary>
        /// No constructor here writes to these properties. Strings stay null and the enum-typed
        /// FUNCTION and DATARANGE stay at their zero values until something assigns them.
        /// </summary>
        public string POSITION            { get; set; }
        public string DEVICENAME          { get; set; }
        /// <summary>
        /// An enum-typed property; reading it before assignment yields the enum's zero value rather
        /// than null.
        /// </summary>
        public eFUNCTION FUNCTION         { get; set; }
        public string DATAFORMAT          { get; set; }
        public string DATASEPARATOR       { get; set; }
        public eDATARANGE DATARANGE       { get; set; }
        public string DATARATE            { get; set; }
        public string RCV_NUMBER          { get; set; }
        public string TIMEOUT             { get; set; }
        public string ROUTING             { get; set; }
        public string MEASURE_CTRL1       { get; set; }
        public string MEASURE_CTRL2       { get; set; }
        public string DEVICE_OUTPUT       { get; set; }
        public string TRIGGER_ARMING      { get; set; }
        public string GENERAL_PRMTR1      { get; set; }
        public string GENERAL_PRMTR2      { get; set; }
        public string GENERAL_PRMTR3      { get; set; }
        public string GENERAL_PRMTR4      { get; set; }
        public string FILENAME            { get; set; }
        public string RCV_CTRL1           { get; set; }
        public string RCV_CTRL2           { get; set; }
        public string ERRORFLAG           { get; set; }

        /// <summary>
        /// Module Instance Constructor
        /// </summary>
        public PsCCSStdFnModuleE_DEVICE(int nStepNum,
                                     int nPosition,
                                     string strParmActivate,
                                     string strParm_L,
                                     string strParm_B,
                                     string strParm_A,
                                     PsCCSDefineEnumActivate eParmActivate,
                                     List<PsCCSStdWiring> lstWiring,
                                     List<PsCCSStdParmValue> lstParameterWithValue) :
                                base("E_DEVICE", "E_DEVICE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The body adds nothing to the base constructor: no definition is stored and
            // InsertParameterValues is not called on this path.
            try
            {
            }
            catch (Exception ex)
            {
                // Logging replaces throwing here. A red line names the module, a black line gives
                // ex.ToString() with the stack trace, and the object is still returned.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DEVICE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (2)
        /// </summary>
        public PsCCSStdFnModuleE_DEVICE(PsCCSStdFnModuleBase stdFuncBase) :
    	        base("E_DEVICE",
    	            "E_DEVICE",
    	            stdFuncBase.StepNum,
    	            stdFuncBase.Position,
    	            stdFuncBase.ParmActivate,
    	            stdFuncBase.Parm_L,
    	            stdFuncBase.Parm_B,
    	            stdFuncBase.Parm_A,
    	            stdFuncBase.Activate,
    	            stdFuncBase.LstWiring,
    	            stdFuncBase.LstParameterWithValue)
    	{
            // Exceptions raised while the base arguments are evaluated, such as a null
            // stdFuncBase, occur before this try and are not caught by it.
            try
            {
                // The source module's definition is carried over here, because the base call
                // copies only step data, wiring and parameter values.
                Module_Definition = stdFuncBase.Module_Definition;
                // Called after the definition is in place; swapping these two lines would run it
                // while Module_Definition still holds only what the base constructor left.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DEVICE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Instance Constructor (3)
        /// </summary>
        public PsCCSStdFnModuleE_DEVICE(PsCCSStdFnBase stdFuncBase,
    							    List<PsCCSStdWiring> lstWiring,
    							    List<PsCCSStdParmValue> lstParameterWithValue,
    							    PsCCSSkelModuleDef module_Definition) :
    	        base("E_DEVICE",
    	            "E_DEVICE",
    	            stdFuncBase,
    	            lstWiring,
    	            lstParameterWithValue)
    	{
            // This path builds from a PsCCSStdFnBase and explicitly passed wiring and parameter
            // lists, through a separate base overload.
            try
            {
                // Stored before InsertParameterValues, as in the copy constructor.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DEVICE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Construct Method (constructor 2번 활용)
        /// </summary>
    	new static public PsCCSStdFnModuleE_DEVICE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    	{
    	    try
    	    {
    	        // A null base module makes the copy constructor throw when it reads StepNum. The
    	        // catch below logs that error, and Construct returns null.
    	        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The copy constructor turns the generic base module into an E_DEVICE with the
                // same step number, position, parameter strings, activation, wiring, values and
                // definition.
                PsCCSStdFnModuleE_DEVICE StdFnModule = new PsCCSStdFnModuleE_DEVICE(stdFuncBase);
                return StdFnModule;
            }
    	    catch (Exception ex)
    	    {
                // Failures from either stage, base parsing or the copy constructor, end here.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DEVICE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
    	    }
    	    // Callers get null on any failure and must test for it before use.
    	    return null;
    	}
    }
}

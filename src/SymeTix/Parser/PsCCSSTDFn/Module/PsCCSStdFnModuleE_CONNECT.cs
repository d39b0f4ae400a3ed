/*
 * Builds the E_CONNECT standard-function module, a PsCCSStdFnModuleBase subclass whose public
 * properties hold its step parameters. Construct takes a PsCCSContinueBlock, lets the base class
 * build a generic module from it, and then rebuilds that module as this type through the second
 * constructor. The second and third constructors both set Module_Definition first and then call
 * InsertParameterValues; the first constructor does neither. Construct is declared new, so it
 * hides the base Construct, and a call made through PsCCSStdFnModuleBase returns only the generic
 * module. Errors are written to the console instead of being thrown, and Construct turns any
 * failure into a null result.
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
    /// Module명                  : E_CONNECT
    /// Overview             : connect or disconnect trig_bus connections
    /// Level                     : 1
    /// Masked Ports
    ///   A : trigger device    : TRIGDEVICE
    ///   B : trigger channel    : TRIGCHNL
    /// Connection Diagram : 그림없음
    ///                                     [Module Inputs]
    ///
    ///                         +------------------+
    ///                   LL -->|                |
    ///                         |    E_CONNECT     |
    ///                   LH -->|                |
    ///                         +------------------+
    /// </summary>
    public class PsCCSStdFnModuleE_CONNECT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter [CONNECT_MODE] referesh (from Parser)
        /// 입력값 있음
        /// </summary>
        public string PRUEFSCHRITT                { get; set; }
        /// <summary>
        /// These string properties start as null, and CONNECT_MODE starts at its enum's zero value,
        /// because none of the constructors in this class assigns them.
        /// </summary>
        public string POSITION                    { get; set; }
        public string VXI_GERAET                  { get; set; }
        public string TRG_NAME_A                  { get; set; }
        public string TRG_NAME_B                  { get; set; }
        public eCONNECT_MODE CONNECT_MODE      { get; set; }                // connection mode

        /// <summary>
        /// Module Instance Constructor
        /// </summary>
        public PsCCSStdFnModuleE_CONNECT(int       nStepNum,
                    							 int       nPosition,
                    							 string strParmActivate,
                    							 string strParm_L,
                    							 string strParm_B,
                    							 string strParm_A,
                    							 PsCCSDefineEnumActivate      eParmActivate,
                    							 List<PsCCSStdWiring>         lstWiring,
                    							 List<PsCCSStdParmValue>      lstParameterWithValue) :
    									base("E_CONNECT", "E_CONNECT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only the base constructor does work here: this overload sets no Module_Definition
            // and does not call InsertParameterValues, unlike the other two.
            try
            {
            }
            catch (Exception ex)
            {
                // The exception is logged as a red failure line and then its full text, and it is
                // not rethrown, so the caller still gets the object.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONNECT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                // ex.ToString() includes the exception type, message and stack trace, not just the
                // message.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (2)
        /// </summary>
        public PsCCSStdFnModuleE_CONNECT(PsCCSStdFnModuleBase stdFuncBase) :
    	        base("E_CONNECT",
    	             "E_CONNECT",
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
            // A null stdFuncBase throws while the base arguments are read, before this try begins,
            // so this catch never sees it and the exception reaches the caller.
            try
            {
                // The definition is not among the base constructor arguments, so it is copied
                // across here, before InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONNECT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Instance Constructor (3)
        /// </summary>
        public PsCCSStdFnModuleE_CONNECT(PsCCSStdFnBase            stdFuncBase,
    							         List<PsCCSStdWiring>      lstWiring,
    							         List<PsCCSStdParmValue>   lstParameterWithValue,
    							         PsCCSSkelModuleDef   module_Definition) :
    	        base("E_CONNECT",
    	             "E_CONNECT",
    	             stdFuncBase,
    	             lstWiring,
    	             lstParameterWithValue)
    	{
            try
            {
                // This follows the same order as the copy constructor: the definition passed in is
                // stored before InsertParameterValues is called.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONNECT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Construct Method (constructor 2번 활용)
        /// </summary>
    	new static public PsCCSStdFnModuleE_CONNECT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    	{
    	    try
    	    {
    	        // If this returns null, reading stdFuncBase.StepNum in the next constructor call
    	        // throws a NullReferenceException, and the catch below turns that into a null
    	        // result.
    	        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Rebuilds the generic module as E_CONNECT, carrying over the step number,
                // position, L, B and A parameter strings, activation, wiring, parameter values and
                // definition.
                PsCCSStdFnModuleE_CONNECT StdFnModule = new PsCCSStdFnModuleE_CONNECT(stdFuncBase);
                return StdFnModule;
            }
    	    catch (Exception ex)
    	    {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONNECT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
    	    }
    	    // This line is reached only after an exception, so callers must check the result for
    	    // null.
    	    return null;
    	}
    }
}

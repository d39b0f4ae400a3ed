/*
 * Implements the E_DISK_IO standard-function module as a PsCCSStdFnModuleBase subclass that holds
 * its step parameters, including the DISK_IO_MODE enum, in public properties. Construct is the
 * entry point that links the pieces. It obtains a generic module from
 * PsCCSStdFnModuleBase.Construct and wraps it with the copy constructor. That constructor, like
 * the definition-taking one, sets Module_Definition and only then calls InsertParameterValues. The
 * basic constructor leaves everything to the base class. Caught exceptions are logged to the
 * console; Construct reports failure by returning null.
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
    /// Module명                  : E_DISK_IO
    /// Overview             : Read or write ASCII files to Hard  disk
    /// Level                     : 1
    /// Masked Ports
    ///   A : received value (Only ARR_xx)    : Value
    ///   B : Error return code    : ERRORFLAG
    ///   C : Header string (Only ARR_xx)(Optional)    : IO_HEADER
    ///   L : Execution control (Optional)   : EXECUTION
    /// Connection Diagram : 그림없음
    ///                                     [Module Inputs]
    ///  LL : Begin\End    (trigger)
    ///                         +------------------+
    ///                   LL -->|                |
    ///                         |    E_DISK_IO     |
    ///                   LH -->|                |
    ///                         +------------------+
    /// </summary>
    public class PsCCSStdFnModuleE_DISK_IO : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter [DISK_IO] referesh (from Parser)
        /// 입력값 있음
        /// </summary>
        public string PRUEFSCHRITT        { get; set; }
        /// <summary>
        /// The constructors in this class never assign these properties, so the strings read as
        /// null and DISK_IO_MODE reads as its enum's zero value until set.
        /// </summary>
        public string POSITION            { get; set; }
        public eDISK_IO_MODE DISK_IO_MODE { get; set; }
        public string SUB_DIRECTORY       { get; set; }
        public string FILENAME            { get; set; }
        public string FILEFORMAT          { get; set; }
        public string IO_HEADER           { get; set; }
        public string ARRAY_BUF           { get; set; }
        public string ARRAY_LEN           { get; set; }
        public string ERRORFLAG           { get; set; }

        /// <summary>
        /// Module Instance Constructor
        /// </summary>
        public PsCCSStdFnModuleE_DISK_IO(int nStepNum,
                                     int nPosition,
                                     string strParmActivate,
                                     string strParm_L,
                                     string strParm_B,
                                     string strParm_A,
                                     PsCCSDefineEnumActivate eParmActivate,
                                     List<PsCCSStdWiring> lstWiring,
                                     List<PsCCSStdParmValue> lstParameterWithValue) :
                                base("E_DISK_IO", "E_DISK_IO", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Setup on this path is entirely the base constructor's; Module_Definition and
            // InsertParameterValues are handled only by the other two overloads.
            try
            {
            }
            catch (Exception ex)
            {
                // Reports the failure in red and then the complete exception text in black, and
                // continues without rethrowing.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DISK_IO'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (2)
        /// </summary>
        public PsCCSStdFnModuleE_DISK_IO(PsCCSStdFnModuleBase stdFuncBase) :
    	        base("E_DISK_IO",
    	            "E_DISK_IO",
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
            // This catch cannot see a null stdFuncBase, because the base argument list
            // dereferences it before the body starts.
            try
            {
                // The definition is copied outside the base call because the base constructor used
                // here does not take it.
                Module_Definition = stdFuncBase.Module_Definition;
                // Ordered after the definition assignment so it runs against this module's own
                // definition.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DISK_IO'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (3)
        /// </summary>
        public PsCCSStdFnModuleE_DISK_IO(PsCCSStdFnBase stdFuncBase,
                                      List<PsCCSStdWiring> lstWiring,
                                      List<PsCCSStdParmValue> lstParameterWithValue,
    								  PsCCSSkelModuleDef module_Definition) :
    	        base("E_DISK_IO",
    	            "E_DISK_IO",
    	            stdFuncBase,
    	            lstWiring,
    	            lstParameterWithValue)
    	{
            // Builds from a PsCCSStdFnBase using wiring and parameter values passed in separately,
            // via a different base constructor.
            try
            {
                // The supplied definition is set before InsertParameterValues, the same order as
                // the copy constructor.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DISK_IO'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Construct Method (constructor 2번 활용)
        /// </summary>
    	new static public PsCCSStdFnModuleE_DISK_IO Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    	{
    	    try
    	    {
    	        // Should this be null, the next line's read of StepNum throws a
    	        // NullReferenceException, caught below, and the method returns null.
    	        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Copies the base module's step number, position, L, B and A strings, activation,
                // wiring, parameter values and definition into a new E_DISK_IO.
                PsCCSStdFnModuleE_DISK_IO StdFnModule = new PsCCSStdFnModuleE_DISK_IO(stdFuncBase);
                return StdFnModule;
            }
    	    catch (Exception ex)
    	    {
                // Any exception from base parsing or from the copy step is logged here and not
                // rethrown.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DISK_IO'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
    	    }
    	    // The only failure outcome callers see is this null.
    	    return null;
    	}
    }
}

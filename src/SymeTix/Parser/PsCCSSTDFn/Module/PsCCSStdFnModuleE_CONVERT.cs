/*
 * Defines E_CONVERT as a PsCCSStdFnModuleBase subclass that exposes its step parameters as public
 * properties. The static Construct turns a PsCCSContinueBlock into a generic base module and then
 * passes it to the copy constructor, which reuses that module's step data and definition. The copy
 * constructor and the four-argument constructor share one sequence: they store Module_Definition
 * and then call InsertParameterValues. The raw-value constructor does only the base
 * initialisation. Every failure caught here is logged to the console rather than thrown; Construct
 * returns null when it fails.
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
    /// Module명           : E_CONVERT
    /// Overview             : convert a value between any bus and binary format
    /// Level                   : 1
    /// Masked Ports
    ///   A : value length    : LAENGE
    ///   B : value            : WERT
    ///   L : Execution control (Optional)   : EXECUTION
    /// Connection Diagram : 그림없음
    ///                                     [Module Inputs]
    ///                         +------------------+
    ///                   LL -->|                |
    ///                         |    E_CONVERT     |
    ///                   LH -->|                |
    ///                         +------------------+
    /// </summary>
    public class PsCCSStdFnModuleE_CONVERT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter [CONVERT] referesh (from Parser)
        /// 입력값 있음
        /// </summary>
        public string PRUEFSCHRITT        { get; set; }
        /// <summary>
        /// Nothing in this class assigns these properties, so the strings begin as null and
        /// VARIABLEN_TYP begins at its enum's zero value.
        /// </summary>
        public string POSITION            { get; set; }
        public string VARIBLEN_WERT        { get; set; }
        public eVARIABLEN_TYP VARIABLEN_TYP     { get; set; }
        public string LAENGE_RUECK        { get; set; }
        public string FEHLERFLAG        { get; set; }
        public string ERGEBNIS            { get; set; }
        public string EXECUTION            { get; set; }

        /// <summary>
        /// Module Instance Constructor
        /// </summary>
        public PsCCSStdFnModuleE_CONVERT(int nStepNum,
                              int nPosition,
                              string strParmActivate,
                              string strParm_L,
                              string strParm_B,
                              string strParm_A,
                              PsCCSDefineEnumActivate eParmActivate,
                              List<PsCCSStdWiring> lstWiring,
                              List<PsCCSStdParmValue> lstParameterWithValue) :
                        base("E_CONVERT", "E_CONVERT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload leaves all setup to the base constructor and never sets
            // Module_Definition or calls InsertParameterValues.
            try
            {
            }
            catch (Exception ex)
            {
                // The exception is swallowed after two console lines, a red summary and then the
                // full exception text, so construction still completes.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONVERT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (2)
        /// </summary>
        public PsCCSStdFnModuleE_CONVERT(PsCCSStdFnModuleBase stdFuncBase) :
    	        base("E_CONVERT",
    	            "E_CONVERT",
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
            // Arguments to base are evaluated before this block, so a null stdFuncBase raises an
            // exception that this catch cannot handle.
            try
            {
                // The base call does not receive the definition, so it is copied from the source
                // module before parameter values are inserted.
                Module_Definition = stdFuncBase.Module_Definition;
                // Runs only after Module_Definition holds the copied definition.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONVERT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (3)
        /// </summary>
        public PsCCSStdFnModuleE_CONVERT(PsCCSStdFnBase stdFuncBase,
                                      List<PsCCSStdWiring> lstWiring,
                                      List<PsCCSStdParmValue> lstParameterWithValue,
                    				  PsCCSSkelModuleDef module_Definition) :
    	        base("E_CONVERT",
    	            "E_CONVERT",
    	            stdFuncBase,
    	            lstWiring,
    	            lstParameterWithValue)
        {
            // Wiring and parameter values come from the explicit arguments here, not from
            // stdFuncBase, and go to a different base constructor overload.
            try
            {
                // The caller-supplied definition is stored first, in the same order the copy
                // constructor uses.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONVERT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Construct Method (constructor 2번 활용)
        /// </summary>
    	new static public PsCCSStdFnModuleE_CONVERT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    	{
    	    try
    	    {
    	        // A null result here makes the next line fail while the copy constructor reads
    	        // StepNum, and that failure ends in the catch below.
    	        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Converts the generic module into E_CONVERT by copying its step data, wiring,
                // parameter list and definition.
                PsCCSStdFnModuleE_CONVERT StdFnModule = new PsCCSStdFnModuleE_CONVERT(stdFuncBase);
                return StdFnModule;
            }
    	    catch (Exception ex)
    	    {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CONVERT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
    	    }
    	    // Null is the only failure signal; the exception itself has already been logged.
    	    return null;
    	}
    }
}

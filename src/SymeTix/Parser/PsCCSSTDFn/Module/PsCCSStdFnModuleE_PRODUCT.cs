/*
 * Creates the E_PRODUCT standard-function module, a PsCCSStdFnModuleBase subclass whose public
 * properties carry its step parameters, with GUELTIG_VON and GUELTIG_BIS typed as enums. The
 * static Construct connects the parts. It has the base class build a generic module from a
 * PsCCSContinueBlock and then rebuilds that module as E_PRODUCT with the copy constructor. Both
 * the copy constructor and the constructor that takes an explicit definition assign
 * Module_Definition before calling InsertParameterValues. The value-based constructor runs only
 * the base initialisation. All caught errors are written to the console without being rethrown,
 * and Construct yields null on failure.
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
    /// Module명                  : E_PRODUCT
    /// Overview             : define product specific parameters
    /// Level                     : 1
    /// Masked Ports
    ///       연산기호 뜻
    ///       A : Produkt
    ///       B : Engine type
    ///       C : Create date
    ///       D : Valid period start
    ///       E : Valid period end
    ///       F : Author    
    /// Connection Diagram : 그림없음
    ///                                     [Module Inputs]
    ///  LL : Begin\End    (trigger)
    ///                         +------------------+
    ///                   LL -->|                |
    ///                         |    E_PRODUCT     |
    ///                   LH -->|                |
    ///                         +------------------+ 
    /// </summary>
    public class PsCCSStdFnModuleE_PRODUCT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Parameter [PRODUCT] referesh (from Parser)
        /// 입력값 있음
        /// </summary>
        public string PRUEFSCHRITT         { get; set; }
        /// <summary>
        /// None of these properties is assigned by the constructors below. String properties begin
        /// as null, and the two enum properties begin at their zero values.
        /// </summary>
        public string POSITION             { get; set; }
        public string AUTOR                { get; set; }    
        public string ERSTELLT             { get; set; }
        public string PRODUKT              { get; set; }
        public string AE_STAND             { get; set; }
        public string KUNDENNUMMER         { get; set; }
        public string EINGEFUEHRT          { get; set; }
        /// <summary>
        /// As an enum property it is never null; before assignment it holds the enum's zero value.
        /// </summary>
        public eGUELTIG_VON GUELTIG_VON    { get; set; }
        public eGUELTIG_BIS GUELTIG_BIS    { get; set; }
        public string PASSWORT             { get; set; }
        public string PHASE                { get; set; }
        public string ENGINE               { get; set; }
        public string TYP                  { get; set; }
        public string SOFTWARENUMMER       { get; set; }
        public string TEST_SW_NUMMER       { get; set; }
        public string SW_AE_STAND          { get; set; }
        public string ADAPTERFILE          { get; set; }
        public string USERMARK             { get; set; }

        /// <summary>
        /// Module Instance Constructor
        /// </summary>
        public PsCCSStdFnModuleE_PRODUCT(int nStepNum,
                                     int nPosition,
                                     string strParmActivate,
                                     string strParm_L,
                                     string strParm_B,
                                     string strParm_A,
                                     PsCCSDefineEnumActivate eParmActivate,
                                     List<PsCCSStdWiring> lstWiring,
                                     List<PsCCSStdParmValue> lstParameterWithValue) :
                                base("E_PRODUCT", "E_PRODUCT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // No extra setup happens here. This is the one overload that neither stores a
            // definition nor calls InsertParameterValues.
            try
            {
            }
            catch (Exception ex)
            {
                // The exception is reduced to two console lines, a red failure notice and a black
                // dump of ex.ToString(), and construction continues.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_PRODUCT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (2)
        /// </summary>
        public PsCCSStdFnModuleE_PRODUCT(PsCCSStdFnModuleBase stdFuncBase) :
    	        base("E_PRODUCT",
    	            "E_PRODUCT",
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
            // The base call dereferences stdFuncBase before this try starts, so a null argument
            // throws to the caller instead of landing in the catch below.
            try
            {
                // The base constructor receives no definition, so it is taken from the source
                // module here.
                Module_Definition = stdFuncBase.Module_Definition;
                // Kept after the definition assignment, so that InsertParameterValues runs with
                // Module_Definition already holding the copied definition.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_PRODUCT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
        }

        /// <summary>
        /// Module Instance Constructor (3)
        /// </summary>
        public PsCCSStdFnModuleE_PRODUCT(PsCCSStdFnBase stdFuncBase,
                                      List<PsCCSStdWiring> lstWiring,
                                      List<PsCCSStdParmValue> lstParameterWithValue,
    								  PsCCSSkelModuleDef module_Definition) :
    	        base("E_PRODUCT",
    	            "E_PRODUCT",
    	            stdFuncBase,
    	            lstWiring,
    	            lstParameterWithValue)
    	{
            // Wiring and parameter values on this path come from the separate arguments, and a
            // different base overload receives them together with the PsCCSStdFnBase.
            try
            {
                // The explicit definition is stored first, matching the copy constructor's order.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_PRODUCT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
            }
    	}

        /// <summary>
        /// Module Construct Method (constructor 2번 활용)
        /// </summary>
    	new static public PsCCSStdFnModuleE_PRODUCT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    	{
    	    try
    	    {
    	        // When the base class returns null, the copy constructor fails on StepNum, and the
    	        // catch below logs that failure and leads to a null return.
    	        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Produces the E_PRODUCT instance by copying all of the base module's step data,
                // wiring, parameter values and definition through the copy constructor.
                PsCCSStdFnModuleE_PRODUCT StdFnModule = new PsCCSStdFnModuleE_PRODUCT(stdFuncBase);
                return StdFnModule;
            }
    	    catch (Exception ex)
    	    {
                // Both stages share this handler, so a logged failure here may come from base
                // parsing or from the copy constructor.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_PRODUCT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CallStack);
    	    }
    	    // Null here means construction failed after logging, and callers need to guard against
    	    // it.
    	    return null;
    	}
    }
}

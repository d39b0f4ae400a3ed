namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using static SymeTix.Parser.PsCCS;
    using SymeTix.Parser.MacroModuleSkel;
    using PsCommon.PsCmDefineEnum;
    using PsCpUtility;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'R_KUNDDAT' Standard Function Module Class
    /// </summary>
    public class PsCCSStdFnModuleR_KUNDDAT : PsCCSStdFnModuleBase
    {
        /// <summary>Gets or sets the PRUEFSCHRITT.</summary>
        /// <value>The PRUEFSCHRITT.</value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>Gets or sets the POSITION.</summary>
        /// <value>The POSITION.</value>
        public string POSITION { get; set; }

        /// <summary>Gets or sets the MULTIFUNK.</summary>
        /// <value>The MULTIFUNK.</value>
        public string MULTIFUNK { get; set; }

        /// <summary>Gets or sets the DATENART.</summary>
        /// <value>The DATENART.</value>
        public string DATENART { get; set; }

        /// <summary>Gets or sets the DATENFORMAT.</summary>
        /// <value>The DATENFORMAT.</value>
        public string DATENFORMAT { get; set; }

        /// <summary>Gets or sets the ERGNAME.</summary>
        /// <value>The ERGNAME.</value>
        public string ERGNAME { get; set; }

        /// <summary>Gets or sets the DATENSTRING1.</summary>
        /// <value>The DATENSTRING1.</value>
        public string DATENSTRING1 { get; set; }

        /// <summary>Gets or sets the DATENSTRING2.</summary>
        /// <value>The DATENSTRING2.</value>
        public string DATENSTRING2 { get; set; }

        /// <summary>Gets or sets the DATENSTRING3.</summary>
        /// <value>The DATENSTRING3.</value>
        public string DATENSTRING3 { get; set; }

        /// <summary>Gets or sets the R_ERGEBNIS.</summary>
        /// <value>The R_ERGEBNIS.</value>
        public string R_ERGEBNIS { get; set; }

        /// <summary>Gets or sets the EXECUTION.</summary>
        /// <value>The EXECUTION.</value>
        public string EXECUTION { get; set; }

        /// <summary>Gets or sets the ERRORSTRING.</summary>
        /// <value>The ERRORSTRING.</value>
        public string ERRORSTRING { get; set; }

        /// <summary>Gets or sets the ERRORFLAG.</summary>
        /// <value>The ERRORFLAG.</value>
        public string ERRORFLAG { get; set; }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_KUNDDAT" /> class.</summary>
        /// <param name="nStepNum">Pruefschritt Number</param>
        /// <param name="nPosition">Position Number</param>
        /// <param name="strParmActivate">Activate Bit</param>
        /// <param name="strParm_L">Parameter Left</param>
        /// <param name="strParm_B">Parameter Middle</param>
        /// <param name="strParm_A">Parameter Right</param>
        /// <param name="eParmActivate">Activate Option</param>
        /// <param name="lstWiring">Module Wiring List</param> 
        /// <param name="lstParameterWithValue">Parameter Entry List</param>
        public PsCCSStdFnModuleR_KUNDDAT(int nStepNum, int nPosition, string strParmActivate, string strParm_L,
           string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
           : base("R_KUNDDAT", "R_KUNDDAT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This try has an empty body. This constructor does not set Module_Definition or call
            // InsertParameterValues, unlike the two below.
            try
            {
            }
            catch (Exception ex)
            {
                // The catch logs without rethrowing, so construction always appears to succeed to
                // the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_KUNDDAT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                // The full exception text, including the stack trace, goes to the console at the
                // exception-error log level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_KUNDDAT" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        public PsCCSStdFnModuleR_KUNDDAT(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_KUNDDAT", "R_KUNDDAT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
            stdFuncBase.LstParameterWithValue)
        {
            try
            {
                    // The definition is set ahead of InsertParameterValues, so it is present while
                    // that method runs and remains set if that method fails.
                    base.Module_Definition = stdFuncBase.Module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Errors are swallowed. The caller still receives an object that may hold partly
                // inserted parameters.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_KUNDDAT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_KUNDDAT" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        /// <param name="lstWiring">The LST wiring.</param>
        /// <param name="lstParameterWithValue">The LST parameter with value.</param>
        public PsCCSStdFnModuleR_KUNDDAT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
          List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
          : base("R_KUNDDAT", "R_KUNDDAT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                    // The definition is supplied explicitly by the caller instead of being read
                    // from stdFuncBase. Setting it first keeps the same order as the other
                    // constructor.
                    base.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // This constructor also logs and continues rather than propagating the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_KUNDDAT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary> Constructs the specified PSCCS continue block.</summary>
        /// <param name="psccsContinueBlock">The PSCCS continue block.</param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public new static PsCCSStdFnModuleR_KUNDDAT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // This is declared before the try so the whole parse-and-wrap sequence falls under one
            // catch.
            PsCCSStdFnModuleBase stdFuncBase;
            try
            {
                // Parsing happens here. A null result makes the typed constructor's base
                // initializer throw before its own try, so the error lands in the catch below.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The `new static` on this method hides the base Construct. A call made through
                // the base type still runs the base version and yields an untyped module.
                return new PsCCSStdFnModuleR_KUNDDAT(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_KUNDDAT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
            // A null return is the only failure signal. No exception leaves this method.
            return null;
        }


    }
}

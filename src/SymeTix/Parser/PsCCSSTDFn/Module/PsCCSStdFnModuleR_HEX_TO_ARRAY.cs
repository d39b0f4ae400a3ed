namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using static SymeTix.Parser.PsCCS;
    using SymeTix.Parser.MacroModuleSkel;
    using PsCommon.PsCmDefineEnum;
    using PsCpUtility;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'R_HEX_TO_ARRAY' Standard Function Module Class
    /// </summary>
    public class PsCCSStdFnModuleR_HEX_TO_ARRAY : PsCCSStdFnModuleBase
    {
        /// <summary>Gets or sets the PRUEFSCHRITT.</summary>
        /// <value>The PRUEFSCHRITT.</value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>Gets or sets the POSITION.</summary>
        /// <value>The POSITION.</value>
        public string POSITION { get; set; }

        /// <summary>Gets or sets the HEX_STRING.</summary>
        /// <value>The HEX_STRING.</value>
        public string HEX_STRING { get; set; }

        /// <summary>Gets or sets the BIT_START.</summary>
        /// <value>The BIT_START.</value>
        public string BIT_START { get; set; }

        /// <summary>Gets or sets the BIT_ANZ.</summary>
        /// <value>The BIT_ANZ.</value>
        public string BIT_ANZ { get; set; }

        /// <summary>Gets or sets the BIT_REPEAT.</summary>
        /// <value>The BIT_REPEAT.</value>
        public string BIT_REPEAT { get; set; }

        /// <summary>Gets or sets the ANZ_DATA.</summary>
        /// <value>The ANZ_DATA.</value>
        public string ANZ_DATA { get; set; }

        /// <summary>Gets or sets the DATA_FORMAT.</summary>
        /// <value>The DATA_FORMAT.</value>
        public string DATA_FORMAT { get; set; }

        /// <summary>Gets or sets the OFFSET.</summary>
        /// <value>The OFFSET.</value>
        public string OFFSET { get; set; }

        /// <summary>Gets or sets the FAKTOR.</summary>
        /// <value>The FAKTOR.</value>
        public string FAKTOR { get; set; }

        /// <summary>Gets or sets the STARTINDEX.</summary>
        /// <value>The STARTINDEX.</value>
        public string STARTINDEX { get; set; }

        /// <summary>Gets or sets the ARRAY.</summary>
        /// <value>The ARRAY.</value>
        public string ARRAY { get; set; }

        /// <summary>Gets or sets the RESULT.</summary>
        /// <value>The RESULT.</value>
        public string RESULT { get; set; }

        /// <summary>Gets or sets the FEHLERFLAG.</summary>
        /// <value>The FEHLERFLAG.</value>
        public string FEHLERFLAG { get; set; }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_HEX_TO_ARRAY" /> class.</summary>
        /// <param name="nStepNum">Pruefschritt Number</param>
        /// <param name="nPosition">Position Number</param>
        /// <param name="strParmActivate">Activate Bit</param>
        /// <param name="strParm_L">Parameter Left</param>
        /// <param name="strParm_B">Parameter Middle</param>
        /// <param name="strParm_A">Parameter Right</param>
        /// <param name="eParmActivate">Activate Option</param>
        /// <param name="lstWiring">Module Wiring List</param> 
        /// <param name="lstParameterWithValue">Parameter Entry List</param>
        public PsCCSStdFnModuleR_HEX_TO_ARRAY(int nStepNum, int nPosition, string strParmActivate, string strParm_L,
           string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
           : base("R_HEX_TO_ARRAY", "R_HEX_TO_ARRAY", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Unlike the other two constructors, this one neither sets Module_Definition nor calls
            // InsertParameterValues. The base class receives the raw parameter list as it is.
            try
            {
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed here. The `new` expression still returns an
                // instance in whatever state the base constructor left it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_HEX_TO_ARRAY'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                // ex.ToString() includes the stack trace and any inner exceptions, not just the
                // message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_HEX_TO_ARRAY" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        public PsCCSStdFnModuleR_HEX_TO_ARRAY(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_HEX_TO_ARRAY", "R_HEX_TO_ARRAY", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
            stdFuncBase.LstParameterWithValue)
        {
            try
            {
                    // The definition is assigned before InsertParameterValues runs, so it is
                    // already in place during that call and stays set even if that call throws.
                    base.Module_Definition = stdFuncBase.Module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers cannot detect a failed construction. A
                // throw partway through InsertParameterValues can leave the parameters only partly
                // inserted.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_HEX_TO_ARRAY'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_HEX_TO_ARRAY" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        /// <param name="lstWiring">The LST wiring.</param>
        /// <param name="lstParameterWithValue">The LST parameter with value.</param>
        public PsCCSStdFnModuleR_HEX_TO_ARRAY(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
          List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
          : base("R_HEX_TO_ARRAY", "R_HEX_TO_ARRAY", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                    // Here the definition comes from the caller rather than from stdFuncBase. It
                    // is set first, so it is in place before the parameters are inserted.
                    base.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // As in the other constructors, the exception is logged and swallowed, and the
                // instance is still returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_HEX_TO_ARRAY'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary> Constructs the specified PSCCS continue block.</summary>
        /// <param name="psccsContinueBlock">The PSCCS continue block.</param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public new static PsCCSStdFnModuleR_HEX_TO_ARRAY Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // This is declared outside the try so the whole body shares one catch.
            PsCCSStdFnModuleBase stdFuncBase;
            try
            {
                // The generic module is parsed from the block first. The typed constructor then
                // copies step, position, activation, parameters, wiring and definition from it. If
                // this returns null, the base initializer dereferences it outside that
                // constructor's try, so the exception surfaces in this catch.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_HEX_TO_ARRAY(stdFuncBase);
            }
            catch (Exception ex)
            {
                // This only catches exceptions from parsing or from the base initializer.
                // Exceptions inside the constructor body are already swallowed there.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_HEX_TO_ARRAY'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
            // This is reached only after a caught exception, so callers must check for null.
            return null;
        }


    }
}

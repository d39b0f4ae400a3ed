namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using static SymeTix.Parser.PsCCS;
    using SymeTix.Parser.MacroModuleSkel;
    using PsCommon.PsCmDefineEnum;
    using PsCpUtility;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'R_PARASET_DATA' Standard Function Module Class
    /// </summary>
    public class PsCCSStdFnModuleR_PARASET_DATA : PsCCSStdFnModuleBase
    {
        /// <summary>Gets or sets the PRUEFSCHRITT.</summary>
        /// <value>The PRUEFSCHRITT.</value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>Gets or sets the POSITION.</summary>
        /// <value>The POSITION.</value>
        public string POSITION { get; set; }

        /// <summary>Gets or sets the MODE.</summary>
        /// <value>The MODE.</value>
        public string MODE { get; set; }

        /// <summary>Gets or sets the SERVICE.</summary>
        /// <value>The SERVICE.</value>
        public string SERVICE { get; set; }

        /// <summary>Gets or sets the FAMILIE.</summary>
        /// <value>The FAMILIE.</value>
        public string FAMILIE { get; set; }

        /// <summary>Gets or sets the FILENAME.</summary>
        /// <value>The FILENAME.</value>
        public string FILENAME { get; set; }

        /// <summary>Gets or sets the TTNR.</summary>
        /// <value>The TTNR.</value>
        public string TTNR { get; set; }

        /// <summary>Gets or sets the CHANGESTATE.</summary>
        /// <value>The CHANGESTATE.</value>
        public string CHANGESTATE { get; set; }

        /// <summary>Gets or sets the TAG.</summary>
        /// <value>The TAG.</value>
        public string TAG { get; set; }

        /// <summary>Gets or sets the PARAMETERKEY.</summary>
        /// <value>The PARAMETERKEY.</value>
        public string PARAMETERKEY { get; set; }

        /// <summary>Gets or sets the PARAMETERVALUE.</summary>
        /// <value>The PARAMETERVALUE.</value>
        public string PARAMETERVALUE { get; set; }

        /// <summary>Gets or sets the ERRORFLAG.</summary>
        /// <value>The ERRORFLAG.</value>
        public string ERRORFLAG { get; set; }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PARASET_DATA" /> class.</summary>
        /// <param name="nStepNum">Pruefschritt Number</param>
        /// <param name="nPosition">Position Number</param>
        /// <param name="strParmActivate">Activate Bit</param>
        /// <param name="strParm_L">Parameter Left</param>
        /// <param name="strParm_B">Parameter Middle</param>
        /// <param name="strParm_A">Parameter Right</param>
        /// <param name="eParmActivate">Activate Option</param>
        /// <param name="lstWiring">Module Wiring List</param> 
        /// <param name="lstParameterWithValue">Parameter Entry List</param>
        public PsCCSStdFnModuleR_PARASET_DATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L,
           string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
           : base("R_PARASET_DATA", "R_PARASET_DATA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This is an empty try. This constructor sets no Module_Definition and never calls
            // InsertParameterValues, unlike the constructors that follow.
            try
            {
            }
            catch (Exception ex)
            {
                // The catch logs and suppresses the error, so `new` always yields an instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PARASET_DATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PARASET_DATA" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        public PsCCSStdFnModuleR_PARASET_DATA(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_PARASET_DATA", "R_PARASET_DATA", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
            stdFuncBase.LstParameterWithValue)
        {
            try
            {
                    // The definition is set before InsertParameterValues runs, so it is available
                    // during insertion and remains assigned if insertion throws.
                    base.Module_Definition = stdFuncBase.Module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Because the exception is swallowed, the module may come back with only some
                // parameter values inserted, and the caller has no signal of it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PARASET_DATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PsCCSStdFnModuleR_PARASET_DATA" /> class.</summary>
        /// <param name="stdFuncBase">The STD function base.</param>
        /// <param name="lstWiring">The LST wiring.</param>
        /// <param name="lstParameterWithValue">The LST parameter with value.</param>
        public PsCCSStdFnModuleR_PARASET_DATA(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring,
          List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
          : base("R_PARASET_DATA", "R_PARASET_DATA", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                    // The caller passes the definition separately here. It is assigned before
                    // parameters are inserted, in the same order as the constructor above.
                    base.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PARASET_DATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
        }

        /// <summary> Constructs the specified PSCCS continue block.</summary>
        /// <param name="psccsContinueBlock">The PSCCS continue block.</param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public new static PsCCSStdFnModuleR_PARASET_DATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            try
            {
                // The generic module is parsed first, and its step, position, activation, wiring,
                // parameters and definition are then carried into the typed module. A null result
                // throws in the typed constructor's base initializer and is caught below.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // `new static` hides the base Construct. A caller holding only the base type
                // reaches the base method, not this one.
                return new PsCCSStdFnModuleR_PARASET_DATA(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PARASET_DATA'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumShowExceptionErrors);
            }
            // This is reached only after an exception, so a null return is the failure signal
            // callers must check.
            return null;
        }


    }
}

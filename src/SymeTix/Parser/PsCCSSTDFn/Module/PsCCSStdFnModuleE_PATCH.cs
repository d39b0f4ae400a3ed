namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PsCpUtility;
    using SymeTix.Parser.MacroModuleSkel;

    /// <summary>
    /// Represents the 'E_PATCH' standard function of the program.
    /// </summary>
    public class PsCCSStdFnModuleE_PATCH : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Specifies the value for the parameter 'PRUEFSCHRITT' of the standard function 'e_patch'.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'POSITION' of the standard function 'e_patch'.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'MODE_PATCH' of the standard function 'e_patch'.
        /// </summary>
        public string MODE_PATCH { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA1' of the standard function 'e_patch'.
        /// </summary>
        public string PARA1 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA2' of the standard function 'e_patch'.
        /// </summary>
        public string PARA2 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA3' of the standard function 'e_patch'.
        /// </summary>
        public string PARA3 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA4' of the standard function 'e_patch'.
        /// </summary>
        public string PARA4 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA5' of the standard function 'e_patch'.
        /// </summary>
        public string PARA5 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PARA6' of the standard function 'e_patch'.
        /// </summary>
        public string PARA6 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_0' of the standard function 'e_patch'.
        /// </summary>
        public string PATCH_0 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_WERT' of the standard function 'e_patch'.
        /// </summary>
        public string RETURN_WERT { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'ERRORFLAG' of the standard function 'e_patch'.
        /// </summary>
        public string ERRORFLAG { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PATCH"/> class.
        /// </summary>
        /// <param name="nStepNum">The step number associated with this instance. Represents the position or
        /// index of the step within a sequence.</param>
        /// <param name="nPosition">The position within the step that this instance represents. Used to identify the specific location within
        /// the step.</param>
        /// <param name="strParmActivate">The parameter value used to determine how this instance should be activated. Typically specifies
        /// activation conditions or triggers.</param>
        /// <param name="strParm_L">An auxiliary string parameter used for additional configuration or identification. Meaning is
        /// context-dependent.</param>
        /// <param name="strParm_B">An additional string parameter that may be used for further configuration or data reference. Meaning is
        /// context-dependent.</param>
        /// <param name="strParm_A">An auxiliary string parameter that may be used for further configuration or data reference. Meaning is
        /// context-dependent.</param>
        /// <param name="eParmActivate">An enumeration value indicating the activation mode for this instance. Determines how and when the instance
        /// becomes active.</param>
        /// <param name="lstWiring">The list of one or more standard wiring for the std function</param>
        /// <param name="lstParameterWithValue">The list of one or parameter-value combinations</param>
        public PsCCSStdFnModuleE_PATCH(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_PATCH", "E_PATCH", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Neither Module_Definition nor InsertParameterValues is touched by this constructor.
            // MODE_PATCH, PARA1 to PARA6, PATCH_0, RETURN_WERT and ERRORFLAG are therefore not
            // filled here. Exceptions from the base constructor occur before this block and go to
            // the caller.
            try
            {
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PATCH'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PATCH"/> class using the specified standard
        /// function module base.
        /// </summary>
        /// <remarks>This constructor copies configuration and parameter information from the provided <paramref
        /// name="stdFuncBase"/> instance, allowing for creation of a new module based on an existing one.</remarks>
        /// <param name="stdFuncBase">The base module instance from which to copy configuration and parameters. Cannot be null.</param>
        public PsCCSStdFnModuleE_PATCH(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_PATCH", "E_PATCH", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The members of stdFuncBase are read in the base initializer, outside this try. A
            // null argument thus throws NullReferenceException to the caller. Failures inside the
            // block are logged only, and the instance is still created.
            try
            {
                // The base constructor used here takes no module definition, so it is copied
                // separately. It is set before InsertParameterValues runs on the next line.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // An exception from this call is caught and printed, so the caller receives an
                // instance that may be only partly filled.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PATCH'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PATCH"/> class using the specified standard
        /// function module and associated configuration data.
        /// </summary>
        /// <remarks>This constructor copies configuration and parameter information from the provided <see
        /// cref="PsCCSStdFnModuleBase"/> instance, and applies additional module definition details. Use this constructor
        /// to create a derived module with custom parameter and wiring settings based on an existing standard function
        /// module.</remarks>
        /// <param name="stdFuncBase">The base instance providing core module attributes and configuration for the derived module. Cannot be null.</param>
        /// <param name="lstWiring">A list of signal wiring definitions to associate with the module. Cannot be null.</param>
        /// <param name="lstParameterWithValue">A list of global parameter names and their associated values for the module. Cannot be null.</param>
        /// <param name="module_Definition">The module definition that specifies the structure and properties of the PsCCS skeleton module. Cannot be null.</param>
        public PsCCSStdFnModuleE_PATCH(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("E_PATCH", "E_PATCH", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // This overload uses the wiring and parameter lists passed in, not those of
            // stdFuncBase, a PsCCSStdFnBase. Base constructor exceptions are not caught by this
            // try.
            try
            {
                // The argument is stored without a check, so null is kept as given. It is set
                // before InsertParameterValues, as in the other constructor.
                this.Module_Definition = module_Definition;
                // A failure here is logged and swallowed, and construction still completes.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PATCH'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Creates a new instance of the PsCCSStdFnModuleE_PATCH class from the specified continuation block.
        /// </summary>
        /// <remarks>This method constructs a PsCCSStdFnModuleE_PATCH object by delegating to
        /// PsCCSStdFnModuleBase.Construct. The optional objParm parameter is not used in the
        /// current implementation.</remarks>
        /// <param name="psccsContinueBlock">The continuation block used to initialize the new module instance.</param>
        /// <param name="objParm">An optional parameter. This parameter is not used in the current implementation.</param>
        /// <returns>A new PsCCSStdFnModuleE_PATCH instance constructed from the specified continuation block. Returns null if
        /// construction fails.</returns>
        public static PsCCSStdFnModuleE_PATCH Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Every exception below ends in a null return. Callers must test for null rather than
            // catch an exception.
            try
            {
                // If this returns null, the derived constructor's base initializer dereferences
                // stdFuncBase. The resulting NullReferenceException is caught below and becomes a
                // null result.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // The generic module is only read. The E_PATCH instance takes over its step,
                // position, activation values, wiring, parameter list and Module_Definition.
                return new PsCCSStdFnModuleE_PATCH(stdFuncBase);
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PATCH'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
                // The message and the full exception text go to the console, and nothing is
                // rethrown.
                return null;
            }
        }
    }
}

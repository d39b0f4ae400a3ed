namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PsCpUtility;
    using SymeTix.Parser.MacroModuleSkel;

    /// <summary>
    /// Represents the 'E_PARAM_CONV' standard function of the program.
    /// </summary>
    public class PsCCSStdFnModuleE_PARAM_CONV : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Specifies the value for the parameter 'PRUEFSCHRITT' of the standard function 'e_param_conv'.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'POSITION' of the standard function 'e_param_conv'.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_0' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_0 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_1' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_1 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_2' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_2 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_3' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_3 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_4' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_4 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_5' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_5 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_6' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_6 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_7' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_7 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_8' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_8 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'PATCH_9' of the standard function 'e_param_conv'.
        /// </summary>
        public string PATCH_9 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_0' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_0 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_1' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_1 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_2' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_2 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_3' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_3 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_4' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_4 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_5' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_5 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_6' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_6 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_7' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_7 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_8' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_8 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'CODE_9' of the standard function 'e_param_conv'.
        /// </summary>
        public string CODE_9 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_0' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_0 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_1' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_1 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_2' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_2 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_3' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_3 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_4' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_4 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_5' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_5 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_6' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_6 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_7' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_7 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_8' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_8 { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'RETURN_9' of the standard function 'e_param_conv'.
        /// </summary>
        public string RETURN_9 { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PARAM_CONV"/> class.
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
        public PsCCSStdFnModuleE_PARAM_CONV(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_PARAM_CONV", "E_PARAM_CONV", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This constructor does not call InsertParameterValues or set Module_Definition. The
            // PATCH_0 to PATCH_9, CODE_0 to CODE_9 and RETURN_0 to RETURN_9 properties are
            // therefore not filled here. The base constructor runs before this block, so its
            // exceptions reach the caller unlogged.
            try
            {
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PARAM_CONV'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PARAM_CONV"/> class using the specified standard
        /// function module base.
        /// </summary>
        /// <remarks>This constructor copies configuration and parameter information from the provided <paramref
        /// name="stdFuncBase"/> instance, allowing for creation of a new module based on an existing one.</remarks>
        /// <param name="stdFuncBase">The base module instance from which to copy configuration and parameters. Cannot be null.</param>
        public PsCCSStdFnModuleE_PARAM_CONV(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_PARAM_CONV", "E_PARAM_CONV", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base initializer reads stdFuncBase before this try starts. A null argument
            // surfaces as NullReferenceException to the caller rather than as a console message.
            // Anything thrown inside the block is logged and swallowed, and the object is still
            // created.
            try
            {
                // The base constructor above receives no module definition, so it is copied from
                // stdFuncBase here. It is assigned before InsertParameterValues so that call runs
                // with the definition already set. Do not swap these two lines.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // If this fails partway, the catch only prints the error. Some of the thirty
                // parameter properties may then be set and others not, with no exception to the
                // caller.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PARAM_CONV'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_PARAM_CONV"/> class using the specified standard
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
        public PsCCSStdFnModuleE_PARAM_CONV(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("E_PARAM_CONV", "E_PARAM_CONV", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Here stdFuncBase is a PsCCSStdFnBase, and wiring and parameter lists are taken from
            // the arguments, not from it. Exceptions from the base constructor are thrown before
            // this try and pass to the caller.
            try
            {
                // The definition is taken from the argument and is not checked, so null is stored
                // as given. It precedes InsertParameterValues, matching the order in the other
                // constructor.
                this.Module_Definition = module_Definition;
                // A failure in this call is logged below, and the constructor still completes
                // normally.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PARAM_CONV'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Creates a new instance of the PsCCSStdFnModuleE_PARAM_CONV class from the specified continuation block.
        /// </summary>
        /// <remarks>This method constructs a PsCCSStdFnModuleE_PARAM_CONV object by delegating to
        /// PsCCSStdFnModuleBase.Construct. The optional objParm parameter is not used in the
        /// current implementation.</remarks>
        /// <param name="psccsContinueBlock">The continuation block used to initialize the new module instance.</param>
        /// <param name="objParm">An optional parameter. This parameter is not used in the current implementation.</param>
        /// <returns>A new PsCCSStdFnModuleE_PARAM_CONV instance constructed from the specified continuation block. Returns null if
        /// construction fails.</returns>
        public static PsCCSStdFnModuleE_PARAM_CONV Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Any exception in the steps below leads to a null return, never a thrown exception.
            // Callers must handle null.
            try
            {
                // If this yields null, the derived constructor throws NullReferenceException while
                // reading stdFuncBase in its base initializer. That exception is caught below and
                // turned into null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // The generic module is only a source. The new E_PARAM_CONV instance copies its
                // step, position, activation values, wiring, parameter list and Module_Definition.
                return new PsCCSStdFnModuleE_PARAM_CONV(stdFuncBase);
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_PARAM_CONV'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
                // The failure is reported on the console with the full exception text, and nothing
                // is rethrown.
                return null;
            }
        }
    }
}

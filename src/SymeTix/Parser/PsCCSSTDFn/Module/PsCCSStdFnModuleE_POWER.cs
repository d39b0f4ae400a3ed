namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PsCpUtility;
    using SymeTix.Parser.MacroModuleSkel;

    /// <summary>
    /// Represents the 'E_POWER' standard function of the program.
    /// </summary>
    public class PsCCSStdFnModuleE_POWER : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Specifies the value for the parameter 'PRUEFSCHRITT' of the standard function 'e_power'.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'POSITION' of the standard function 'e_power'.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'WIEDERHOLEN' of the standard function 'e_power'.
        /// </summary>
        public string WIEDERHOLEN { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'LABEL_END' of the standard function 'e_power'.
        /// </summary>
        public string LABEL_END { get; set; }

        /// <summary>
        /// Specifies the value for the parameter 'STOP' of the standard function 'e_power'.
        /// </summary>
        public string STOP { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'MODUL' of the standard function 'e_power'.
        /// </summary>
        public string MODUL { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'FUNKTION' of the standard function 'e_power'.
        /// </summary>
        public string FUNKTION { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'POWER_ADRESSE' of the standard function 'e_power'.
        /// </summary>
        public string POWER_ADRESSE { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'TUG' of the standard function 'e_power'.
        /// </summary>
        public string TUG { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'TOG' of the standard function 'e_power'.
        /// </summary>
        public string TOG { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'DIMENSION' of the standard function 'e_power'.
        /// </summary>
        public string DIMENSION { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'KANNAL' of the standard function 'e_power'.
        /// </summary>
        public string KANNAL { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'SPANNUNG' of the standard function 'e_power'.
        /// </summary>
        public string SPANNUNG { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'STROM' of the standard function 'e_power'.
        /// </summary>
        public string STROM { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'OUTPUT' of the standard function 'e_power'.
        /// </summary>
        public string OUTPUT { get; set; }
        /// <summary>
        /// Specifies the value for the parameter 'MESSWERT' of the standard function 'e_power'.
        /// </summary>
        public string MESSWERT { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_POWER"/> class.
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
        public PsCCSStdFnModuleE_POWER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_POWER", "E_POWER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only the other two constructors set Module_Definition and call
            // InsertParameterValues. None of the parameter properties, from WIEDERHOLEN to
            // MESSWERT, are filled by this one. Exceptions from the base constructor are raised
            // before this block and are not logged here.
            try
            {
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_POWER'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_POWER"/> class using the specified standard
        /// function module base.
        /// </summary>
        /// <remarks>This constructor copies configuration and parameter information from the provided <paramref
        /// name="stdFuncBase"/> instance, allowing for creation of a new module based on an existing one.</remarks>
        /// <param name="stdFuncBase">The base module instance from which to copy configuration and parameters. Cannot be null.</param>
        public PsCCSStdFnModuleE_POWER(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_POWER", "E_POWER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base initializer reads stdFuncBase before this try begins. A null argument
            // escapes as NullReferenceException instead of being reported on the console. Errors
            // inside the block are only logged, and the object is still created.
            try
            {
                // The base constructor above has no parameter for the module definition, so it is
                // copied from stdFuncBase here. It must be set before InsertParameterValues runs.
                // Keep this order.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // If this throws, the catch only prints the error. The instance may be left with
                // some of its sixteen parameter properties set and others not.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_POWER'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleE_POWER"/> class using the specified standard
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
        public PsCCSStdFnModuleE_POWER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("E_POWER", "E_POWER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // This overload takes a PsCCSStdFnBase and uses the wiring and parameter lists from
            // the arguments rather than from stdFuncBase. Base constructor exceptions are outside
            // this try and reach the caller.
            try
            {
                // The definition comes from the argument unchecked, so a null is stored as given.
                // It is assigned before InsertParameterValues, the same order as the constructor
                // above.
                this.Module_Definition = module_Definition;
                // A failure in this call is logged and swallowed, and construction completes
                // anyway.
                this.InsertParameterValues();
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_POWER'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Creates a new instance of the PsCCSStdFnModuleE_POWER class from the specified continuation block.
        /// </summary>
        /// <remarks>This method constructs a PsCCSStdFnModuleE_POWER object by delegating to
        /// PsCCSStdFnModuleBase.Construct. The optional objParm parameter is not used in the
        /// current implementation.</remarks>
        /// <param name="psccsContinueBlock">The continuation block used to initialize the new module instance.</param>
        /// <param name="objParm">An optional parameter. This parameter is not used in the current implementation.</param>
        /// <returns>A new PsCCSStdFnModuleE_POWER instance constructed from the specified continuation block. Returns null if
        /// construction fails.</returns>
        public static PsCCSStdFnModuleE_POWER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Whatever fails below, the catch returns null. Callers must check the result for
            // null.
            try
            {
                // A null result here makes the derived constructor dereference stdFuncBase in its
                // base initializer. That NullReferenceException is caught below and turned into
                // null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // The generic module is only a source. The new E_POWER instance copies its step,
                // position, activation values, wiring, parameter list and Module_Definition.
                return new PsCCSStdFnModuleE_POWER(stdFuncBase);
            }
            catch (Exception exc)
            {
                ("Failed to construct the standard function 'E_POWER'.").UtilTextMsgToConsole(ConsoleColor.Red);
                ("\t- Reason : " + exc.ToString()).UtilTextMsgToConsole(ConsoleColor.Black);
                // The error and the exception text are written to the console, and nothing is
                // rethrown.
                return null;
            }
        }
    }
}

/*
 * Models the E_VXI_SWITCH standard function as a module object with ten string input properties
 * and no output or local parameters. Construct first asks PsCCSStdFnModuleBase.Construct to build
 * a generic module from a continue block, then wraps it through the copy constructor. That
 * constructor copies the base fields and the module definition and then calls
 * InsertParameterValues. Exceptions inside the constructors or the factory are caught where they
 * occur and written to the console as two lines, red then black.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// "E_VXI_SWITCH" is passed twice as the leading base arguments in all three constructors.
    /// </summary>
    public class PsCCSStdFnModuleE_VXI_SWITCH : PsCCSStdFnModuleBase
    {
        #region :: Interface Parameter Definition of 'E_VXI_SWITCH' Standard Function

        #region :: User-I/F - Input-Parameter
        /// <summary>
        /// All input properties are strings with no initializer, so each reads null until it is
        /// assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        /// <summary>
        /// The eight SWITCH properties take their names from consecutive blocks of eight numbers
        /// covering 01 through 64.
        /// </summary>
        public string SWITCH_01_08 { get; set; }

        public string SWITCH_09_16 { get; set; }

        public string SWITCH_17_24 { get; set; }

        public string SWITCH_25_32 { get; set; }

        public string SWITCH_33_40 { get; set; }

        public string SWITCH_41_48 { get; set; }

        public string SWITCH_49_56 { get; set; }

        public string SWITCH_57_64 { get; set; }
        #endregion
        #region :: User-I/F - Output-Parameter
        #endregion
        #region :: Local-Variable
        #endregion

        #endregion

        #region :: Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VXI_SWITCH(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_VXI_SWITCH", "E_VXI_SWITCH", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VXI_SWITCH'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VXI_SWITCH(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_VXI_SWITCH", "E_VXI_SWITCH", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base initializer reads nine members of stdFuncBase before this point. A null
            // argument therefore throws there, outside this handler.
            try
            {
                // The base call does not pass the module definition, so it is assigned here.
                Module_Definition = stdFuncBase.Module_Definition;

                // Ordered after the assignment so that the definition is set on this instance when
                // the method runs.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Once logged, the exception is dropped and construction finishes, so callers get
                // an object either way.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VXI_SWITCH'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // Prints ex.ToString(), which includes the exception type, message and stack
                // trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VXI_SWITCH(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_VXI_SWITCH", "E_VXI_SWITCH", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // This path takes a PsCCSStdFnBase instead of a module object, with the wiring list,
            // parameter list and module definition supplied separately.
            try
            {
                Module_Definition = module_Definition;

                // Runs after Module_Definition is set, matching the order of the copy constructor.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VXI_SWITCH'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Construct Function
        /// </summary>
        public static PsCCSStdFnModuleE_VXI_SWITCH Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_VXI_SWITCH retStdFuncE_VXI_SWITCH = null;

            try
            {
                // Builds the generic module that supplies every base field for the object created
                // next.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // A null stdFuncBase makes this call throw a NullReferenceException, which is
                // caught below and ends in a null result.
                retStdFuncE_VXI_SWITCH = new PsCCSStdFnModuleE_VXI_SWITCH(stdFuncBase);

                // Returned even if the constructor logged an internal failure, because that
                // constructor catches without rethrowing.
                return retStdFuncE_VXI_SWITCH;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VXI_SWITCH'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // Only reached through the catch block, so a null result always follows a logged
            // exception.
            return null;
        }
        #endregion
    }
}

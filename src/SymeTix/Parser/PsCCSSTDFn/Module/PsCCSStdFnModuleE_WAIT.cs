/*
 * Provides the E_WAIT standard function as a module object with seven string input properties and
 * no output or local parameters. Construct converts a continue block into a generic
 * PsCCSStdFnModuleBase, then passes it to the copy constructor. That constructor copies the base
 * fields and Module_Definition before calling InsertParameterValues. Errors are caught inside each
 * constructor and the factory and printed as two console lines, a red summary and a black line
 * with the exception.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// "E_WAIT" fills both leading name arguments of the base in all three constructors.
    /// </summary>
    public class PsCCSStdFnModuleE_WAIT : PsCCSStdFnModuleBase
    {
        #region :: Interface Parameter Definition of 'E_WAIT' Standard Function

        #region :: User-I/F - Input-Parameter
        /// <summary>
        /// None of these string properties has an initializer, so each starts as null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string WAIT_PARAMETER { get; set; }

        /// <summary>
        /// WAIT is a string input like the others, with the same name as the standard function
        /// minus its prefix.
        /// </summary>
        public string WAIT { get; set; }

        public string WAIT_FUNKTION { get; set; }

        public string FIRST_RUN_TIME { get; set; }

        public string R_MESSWERT { get; set; }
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
        public PsCCSStdFnModuleE_WAIT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_WAIT", "E_WAIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAIT'.",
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
        public PsCCSStdFnModuleE_WAIT(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_WAIT", "E_WAIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base initializer has already read the step, position, activation, L/B/A, wiring
            // and parameter members of stdFuncBase, so a null argument fails before this try.
            try
            {
                // The module definition is not part of the base call and is copied across here.
                Module_Definition = stdFuncBase.Module_Definition;

                // Runs after the definition is set, so the insertion works against this instance's
                // copy.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // After logging, the exception is discarded and construction completes, so the
                // object still reaches its creator.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAIT'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // The detail line shows ex.ToString(), which includes the stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_WAIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_WAIT", "E_WAIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Takes a PsCCSStdFnBase for the base and receives the module definition directly
            // instead of reading it from a module object.
            try
            {
                Module_Definition = module_Definition;

                // Placed after the assignment for the same reason as in the copy constructor.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAIT'.",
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
        public static PsCCSStdFnModuleE_WAIT Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_WAIT retStdFuncE_WAIT = null;

            try
            {
                // Produces the generic module whose members seed every base field of the object
                // built next.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // A null from the line above makes this constructor throw a
                // NullReferenceException, which the catch turns into a logged error and a null
                // return.
                retStdFuncE_WAIT = new PsCCSStdFnModuleE_WAIT(stdFuncBase);

                // Non-null even when the constructor swallowed an exception of its own.
                return retStdFuncE_WAIT;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAIT'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // Reached only after the catch above has logged an exception.
            return null;
        }
        #endregion
    }
}

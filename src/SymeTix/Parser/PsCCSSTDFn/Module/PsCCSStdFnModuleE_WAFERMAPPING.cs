/*
 * Represents the E_WAFERMAPPING standard function as a module object, with ten string inputs and
 * one string output declared as properties. Step number, position, activation values, wiring and
 * parameter values go to the base class. Construct builds a generic module from a continue block
 * with PsCCSStdFnModuleBase.Construct and hands it to the copy constructor, which copies
 * Module_Definition and then calls InsertParameterValues. Each constructor and the factory logs
 * its own exceptions to the console as a red headline and a black detail line.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Each constructor passes "E_WAFERMAPPING" as both of the first two base arguments.
    /// </summary>
    public class PsCCSStdFnModuleE_WAFERMAPPING : PsCCSStdFnModuleBase
    {
        #region :: Interface Parameter Definition of 'E_WAFERMAPPING' Standard Function

        #region :: User-I/F - Input-Parameter
        /// <summary>
        /// The input and output properties are strings without initializers, so each is null until
        /// it is assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string WAFERMAPMODE { get; set; }

        /// <summary>
        /// VAR1 through VAR7 are seven separate string inputs, not a collection.
        /// </summary>
        public string VAR1 { get; set; }

        public string VAR2 { get; set; }

        public string VAR3 { get; set; }

        public string VAR4 { get; set; }

        public string VAR5 { get; set; }

        public string VAR6 { get; set; }

        public string VAR7 { get; set; }

        public string FEHLERFLAG { get; set; }
        #endregion
        #region :: User-I/F - Output-Parameter
        /// <summary>
        /// ERGEBNIS is the only property grouped under output parameters.
        /// </summary>
        public string ERGEBNIS { get; set; }
        #endregion
        #region :: Local-Variable
        #endregion

        #endregion

        #region :: Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_WAFERMAPPING(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_WAFERMAPPING", "E_WAFERMAPPING", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAFERMAPPING'.",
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
        public PsCCSStdFnModuleE_WAFERMAPPING(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_WAFERMAPPING", "E_WAFERMAPPING", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is read in the base initializer before this try, so passing null throws
            // to the caller without being logged here.
            try
            {
                // Assigned here because the base constructor arguments do not include the module
                // definition.
                Module_Definition = stdFuncBase.Module_Definition;

                // Called after the definition is in place on this instance.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Construction carries on after logging, so the caller still receives an instance,
                // which may be incomplete.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAFERMAPPING'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // Shows the exception type, message and stack trace from ToString on a second
                // line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_WAFERMAPPING(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_WAFERMAPPING", "E_WAFERMAPPING", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // This variant gets the definition as an argument and builds the base from a
            // PsCCSStdFnBase plus the two lists.
            try
            {
                Module_Definition = module_Definition;

                // Comes after the assignment, in the same order as the copy constructor.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAFERMAPPING'.",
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
        public static PsCCSStdFnModuleE_WAFERMAPPING Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_WAFERMAPPING retStdFuncE_WAFERMAPPING = null;

            try
            {
                // The generic module produced here is the only input to the constructor call that
                // follows.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // If the base factory gave back null, this call throws in the initializer, and the
                // catch below logs it and leads to a null return.
                retStdFuncE_WAFERMAPPING = new PsCCSStdFnModuleE_WAFERMAPPING(stdFuncBase);

                // Also returned when the constructor itself caught and logged an error, since it
                // does not rethrow.
                return retStdFuncE_WAFERMAPPING;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_WAFERMAPPING'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // A null result here always comes after an exception logged by this method.
            return null;
        }
        #endregion
    }
}

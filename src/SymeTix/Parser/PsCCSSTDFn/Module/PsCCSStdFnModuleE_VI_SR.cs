/*
 * Builds the E_VI_SR standard function as a module object, which declares no parameter properties
 * of its own. Its state is whatever the base class stores from the constructor arguments, plus
 * Module_Definition. Construct turns a continue block into a generic module through
 * PsCCSStdFnModuleBase.Construct, then rebuilds it as this type through the copy constructor,
 * which also calls InsertParameterValues. Failures in the constructors or the factory are printed
 * to the console as a red headline followed by a black line with the exception details.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Unlike its sibling modules, this class has no interface-parameter region. Every constructor
    /// passes "E_VI_SR" twice as the leading base arguments.
    /// </summary>
    public class PsCCSStdFnModuleE_VI_SR : PsCCSStdFnModuleBase
    {
        #region :: Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VI_SR(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_VI_SR", "E_VI_SR", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_SR'.",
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
        public PsCCSStdFnModuleE_VI_SR(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_VI_SR", "E_VI_SR", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is dereferenced in the base initializer before this try starts, so a
            // null argument throws to the caller instead of being caught here.
            try
            {
                // Copied by hand because the base constructor call does not take the module
                // definition.
                Module_Definition = stdFuncBase.Module_Definition;

                // Runs second so that the definition is already in place on this instance when
                // parameter values are inserted.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The constructor still completes after logging, so a partly set-up object can
                // reach the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_SR'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                // The second line prints the full exception text from ToString, including its
                // stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PsCCSStdFnModuleE_VI_SR(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("E_VI_SR", "E_VI_SR", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // The module definition comes in as a separate argument here, while the base receives
            // a PsCCSStdFnBase together with the wiring and parameter lists.
            try
            {
                Module_Definition = module_Definition;

                // Follows the assignment so the inserted values see the definition passed in.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_SR'.",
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
        public static PsCCSStdFnModuleE_VI_SR Construct(PsCCSContinueBlock psccsContinueBlock, System.Object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase = null;

            PsCCSStdFnModuleE_VI_SR retStdFuncE_VI_SR = null;

            try
            {
                // Turns the continue block into a generic module, which is the only source of data
                // for the object built next.
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // A null from the base factory makes this constructor call throw in its
                // initializer, and the catch below turns that into a null result.
                retStdFuncE_VI_SR = new PsCCSStdFnModuleE_VI_SR(stdFuncBase);

                // Also returns an instance when the constructor caught and logged its own failure,
                // since that constructor does not rethrow.
                return retStdFuncE_VI_SR;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI_SR'.",
                                                            ConsoleColor.Red,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),
                                                            ConsoleColor.Black,
                                                            PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eDBGPRT_Invariant);
            }

            // Returned only after an exception was logged in this method.
            return null;
        }
        #endregion
    }
}

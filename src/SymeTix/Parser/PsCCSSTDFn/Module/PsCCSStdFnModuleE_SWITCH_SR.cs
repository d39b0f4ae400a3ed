/*
 * Represents the E_SWITCH_SR standard function as a module that declares no parameter properties
 * of its own and relies wholly on what it inherits. It has the same three constructors and the
 * same static Construct as the other standard-function modules. The generic module parsed from a
 * continue block is copied into this type. Module_Definition is then set before
 * InsertParameterValues runs. Both names given to the base are "E_SWITCH_SR", and failures are
 * written to the console rather than thrown.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_SWITCH_SR : PsCCSStdFnModuleBase
    {
        #region Constructor
        /// <summary>
        /// Stores raw step values through the base constructor only; no module definition is
        /// attached and no parameter insertion takes place.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH_SR(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_SWITCH_SR", "E_SWITCH_SR", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Failure report: a red headline and then the exception's full text, both at
                // Shallow level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH_SR'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Copy constructor. The same wiring and parameter list objects held by stdFuncBase are
        /// passed to the base, and reading them from a null stdFuncBase throws before the try
        /// block, so the caller sees that exception.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH_SR(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_SWITCH_SR", "E_SWITCH_SR", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set before InsertParameterValues so that call works against the source module's
                // definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH_SR'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        /// <summary>
        /// Builds from a PsCCSStdFnBase with the lists and skeleton module definition given
        /// separately, and assigns the definition before inserting parameter values.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH_SR(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_SWITCH_SR", "E_SWITCH_SR", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH_SR'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Turns a continue block into E_SWITCH_SR in two steps, generic parse then conversion.
        /// objParm is not used.
        /// </summary>
        public static PsCCSStdFnModuleE_SWITCH_SR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The local is named psccsStdFnModuleE_SWITCH but holds an E_SWITCH_SR instance.
                PsCCSStdFnModuleE_SWITCH_SR psccsStdFnModuleE_SWITCH = new PsCCSStdFnModuleE_SWITCH_SR(psccsStdFnModuleBase);
                return psccsStdFnModuleE_SWITCH;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH_SR'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // Null is returned only after the catch has logged the error.
            return null;
        }
        #endregion

    }
}

/*
 * Represents the E_TOOL standard function as a module that holds a start flag, subdirectory,
 * program name, wait flag, abort signal, terminal, five generic arguments, a return value and an
 * error flag. All of these, like the generic step parameters, are strings. Construct parses a
 * continue block into a generic base module and copies it into E_TOOL. That copy sets
 * Module_Definition and then calls InsertParameterValues. Both base names are "E_TOOL", and every
 * construction path logs exceptions to the console instead of rethrowing them.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_TOOL : PsCCSStdFnModuleBase
    {
        #region Parameter(generic)
        /// <summary>
        /// Generic step parameters; null unless assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        #endregion

        #region Parameter(non-generic)
        /// <summary>
        /// Every tool parameter is a raw string; flags such as P_START or P_WARTE are not read as
        /// booleans here.
        /// </summary>
        public string P_START { get; set; }
        public string SUBDIR { get; set; }
        public string PROGRAMMNAME { get; set; }
        public string P_WARTE { get; set; }
        public string ABORT_SIGNAL { get; set; }
        public string TERMINAL { get; set; }
        /// <summary>
        /// Five fixed argument slots named PARA1 to PARA5; there is no collection form, so each
        /// must be read or set by name.
        /// </summary>
        public string PARA1 { get; set; }
        public string PARA2 { get; set; }
        public string PARA3 { get; set; }
        public string PARA4 { get; set; }
        public string PARA5 { get; set; }
        public string RETURN_WERT { get; set; }
        public string ERRORFLAG { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Raw-value constructor. It only calls the base, so Module_Definition stays unset and
        /// InsertParameterValues is not run.
        /// </summary>
        public PsCCSStdFnModuleE_TOOL(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_TOOL", "E_TOOL", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Writes a red headline and then the complete exception text at Shallow level; the
                // constructor still completes.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TOOL'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. Fields and the same list objects are read from
        /// stdFuncBase in the base call, so a null argument throws before the try block and reaches
        /// the caller.
        /// </summary>
        public PsCCSStdFnModuleE_TOOL(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_TOOL", "E_TOOL", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned ahead of InsertParameterValues so that call sees the definition of the
                // module being copied.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TOOL'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        /// <summary>
        /// Takes the step data from a PsCCSStdFnBase, plus lists and a skeleton definition passed
        /// in directly, and sets that definition before inserting parameter values.
        /// </summary>
        public PsCCSStdFnModuleE_TOOL(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_TOOL", "E_TOOL", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TOOL'."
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
        /// Builds E_TOOL from a continue block by way of a generic module. objParm is ignored.
        /// </summary>
        public static PsCCSStdFnModuleE_TOOL Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Exceptions thrown here, or by the copy constructor's argument list, are caught
                // below; those inside the constructor body are logged by the constructor itself.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleE_TOOL psccsStdFnModuleE_TOOL = new PsCCSStdFnModuleE_TOOL(psccsStdFnModuleBase);
                return psccsStdFnModuleE_TOOL;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TOOL'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // A null return is always preceded by the two console messages from the catch.
            return null;
        }
        #endregion
    }
}

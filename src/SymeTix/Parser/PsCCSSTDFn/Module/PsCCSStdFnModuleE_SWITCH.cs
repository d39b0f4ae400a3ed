/*
 * Represents the E_SWITCH standard function as a module object with the generic step parameters
 * plus module, function, card and eight switch settings, all held as strings. Construct turns a
 * parsed continue block into a generic base module and then copies it into this type. During that
 * copy Module_Definition is set before InsertParameterValues is called. The first and second names
 * given to the base constructor are both "E_SWITCH". Construction errors are printed to the
 * console and never rethrown, so Construct signals failure only by returning null.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_SWITCH : PsCCSStdFnModuleBase
    {
        #region Parameter(generic)
        /// <summary>
        /// Generic parameters shared with the other standard-function modules. They are null unless
        /// assigned after construction or by inherited code.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        #endregion

        #region Parameter(non-generic)
        /// <summary>
        /// Module and function selection plus card; no value is checked or converted in this class.
        /// </summary>
        public string MODUL { get; set; }
        public string FUNKTION { get; set; }
        public string KARTE { get; set; }
        /// <summary>
        /// Eight separate switch slots rather than a collection, so code that handles them must
        /// name each property SWITCH1 through SWITCH8 one by one.
        /// </summary>
        public string SWITCH1 { get; set; }
        public string SWITCH2 { get; set; }
        public string SWITCH3 { get; set; }
        public string SWITCH4 { get; set; }
        public string SWITCH5 { get; set; }
        public string SWITCH6 { get; set; }
        public string SWITCH7 { get; set; }
        public string SWITCH8 { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Direct-value constructor. It passes everything to the base and does nothing else, so no
        /// module definition is attached and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_SWITCH", "E_SWITCH", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Logs a fixed headline in red followed by the full exception text, both at
                // Shallow level, and lets construction finish without rethrowing.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Converts an already-built generic module into E_SWITCH. Step number, position,
        /// activation fields and both lists are read from stdFuncBase for the base call; if
        /// stdFuncBase is null that read fails before the try block is entered.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_SWITCH", "E_SWITCH", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition must be in place before InsertParameterValues runs, which is why
                // it is copied first.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        /// <summary>
        /// Variant for callers that hold a PsCCSStdFnBase plus separate lists and a skeleton module
        /// definition; the definition passed in replaces any value the base left.
        /// </summary>
        public PsCCSStdFnModuleE_SWITCH(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_SWITCH", "E_SWITCH", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH'."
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
        /// Parses the block into a generic module, then wraps it as E_SWITCH. objParm is not read.
        /// </summary>
        public static PsCCSStdFnModuleE_SWITCH Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // A throw from the base-class factory, or from the null check implied by the copy
                // constructor's base call, ends up in the catch below.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleE_SWITCH psccsStdFnModuleE_SWITCH = new PsCCSStdFnModuleE_SWITCH(psccsStdFnModuleBase);
                return psccsStdFnModuleE_SWITCH;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_SWITCH'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // A null result means a failure was already written to the console.
            return null;
        }
        #endregion
    }
}

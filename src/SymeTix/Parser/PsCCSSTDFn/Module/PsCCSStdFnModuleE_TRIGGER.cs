/*
 * Represents the E_TRIGGER standard function as a module with instrument, trigger name, maximum
 * and actual level, edge, delay, scan unit, trigger line, divider, trigger mode and remaining-time
 * parameters. Edge and trigger mode are enums from PsCommon.Enum, and the rest are strings.
 * Construct parses a continue block into a generic module and then rebuilds it as this type.
 * During that rebuild Module_Definition is set before InsertParameterValues is called. Exceptions
 * are caught in every constructor and in Construct and written to the console, with Construct
 * returning null on failure.
 */
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_TRIGGER : PsCCSStdFnModuleBase
    {
        #region Parameter(generic)
        /// <summary>
        /// Generic step parameters, null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        #endregion

        #region Parameter(non-generic)
        /// <summary>
        /// String parameters; levels, delay and divider are kept as text, with no numeric parsing
        /// here.
        /// </summary>
        public string VXI_GERAET { get; set; }
        public string TRG_NAME { get; set; }
        public string MAX_PEGEL { get; set; }
        public string PEGEL { get; set; }
        /// <summary>
        /// An enum property, so it holds default(eFLANKE), the zero value, until set, and is never
        /// null.
        /// </summary>
        public eFLANKE FLANKE { get; set; }
        public string TRG_DELAY { get; set; }
        public string SCAN_UNIT { get; set; }
        public string TRG_LINE { get; set; }
        public string MESSTEILER { get; set; }
        /// <summary>
        /// The property shares its name with its enum type eE_TRG_MODE apart from the leading e; it
        /// too starts at the enum's zero value.
        /// </summary>
        public eE_TRG_MODE E_TRG_MODE { get; set; }
        public string RESTZEIT { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Forwards raw values to the base only; no module definition is attached and
        /// InsertParameterValues does not run.
        /// </summary>
        public PsCCSStdFnModuleE_TRIGGER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_TRIGGER", "E_TRIGGER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Error output: a red headline, then e.ToString() with its stack trace, both at
                // Shallow level, without rethrowing.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TRIGGER'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Turns a generic module into E_TRIGGER. Every base argument, including both lists, is
        /// read from stdFuncBase, so a null input throws outside the try block.
        /// </summary>
        public PsCCSStdFnModuleE_TRIGGER(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_TRIGGER", "E_TRIGGER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is copied before InsertParameterValues so that call has it
                // available.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TRIGGER'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        /// <summary>
        /// Variant taking a PsCCSStdFnBase with the lists and skeleton definition supplied
        /// separately; after the base call it assigns the definition and then inserts parameter
        /// values.
        /// </summary>
        public PsCCSStdFnModuleE_TRIGGER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_TRIGGER", "E_TRIGGER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TRIGGER'."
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
        /// Two-step factory from continue block to generic module to E_TRIGGER. objParm is not
        /// read.
        /// </summary>
        public static PsCCSStdFnModuleE_TRIGGER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // A throw from this parse, or from the copy constructor's base call, is logged
                // below and ends in a null return.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleE_TRIGGER psccsStdFnModuleE_TRIGGER = new PsCCSStdFnModuleE_TRIGGER(psccsStdFnModuleBase);
                return psccsStdFnModuleE_TRIGGER;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TRIGGER'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // Reached only after the catch has logged a failure, so callers must treat null as an
            // error.
            return null;
        }
        #endregion
   }
}

/*
 * Defines P_LIN as a module standard function: a subclass of PsCCSStdFnModuleBase that passes
 * "P_LIN" as the first two base-constructor arguments and otherwise forwards its inputs unchanged.
 * The usual path is Construct, which has the base class build a generic module from a continue
 * block and then rebuilds it as this type through the copy constructor. That constructor copies
 * Module_Definition first and calls InsertParameterValues second. Exceptions raised inside the try
 * blocks are written to the console and swallowed, so callers get either a possibly partly
 * initialised object or, from Construct, null.
 */
using System;
using System.Collections.Generic;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_LIN : PsCCSStdFnModuleBase
    {
        //! @name Members to be extracted from parameter values.
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Plain auto-properties holding raw text; each starts as null until something assigns it,
        /// so any reader must allow for null.
        /// </summary>
        public string POSITION { get; set; }
        public string LIN_BEFEHL { get; set; }
        public string FRAME_ID { get; set; }
        public string FRAME_MODE { get; set; }
        public string LIN_DATEN { get; set; }
        public string SCHED_INDEX { get; set; }
        public string SCHED_DELAY { get; set; }
        public string NR_EXEC { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }

        #region Initializer.
        /// <summary>
        /// Initialize the instance of the standard function base class.
        /// </summary>
        public PsCCSStdFnModuleP_LIN(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base(
                "P_LIN", "P_LIN", nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue
            )
        {
            try
            {

            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LIN'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Rebuilds an existing generic module as P_LIN: step number, position, activation string,
        /// the L, B and A parameters, Activate and both lists are read from stdFuncBase and handed
        /// to the base constructor. Those reads run before the try block, so a null stdFuncBase
        /// throws NullReferenceException out of this constructor instead of being logged here.
        /// </summary>
        public PsCCSStdFnModuleP_LIN(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_LIN", "P_LIN", stdFuncBase.StepNum, stdFuncBase.Position,
            stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
            stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is not one of the base-constructor arguments, so it is copied
                // separately, and before InsertParameterValues so that call already finds the
                // source module's definition in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LIN'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Overload for callers holding a PsCCSStdFnBase plus separate wiring and parameter lists.
        /// The definition arrives as its own argument instead of being read from a source module,
        /// and the same order holds: set Module_Definition, then insert parameters.
        /// </summary>
        public PsCCSStdFnModuleP_LIN(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("P_LIN", "P_LIN", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                //! Set the base class information.
                Module_Definition = module_Definition;
                
                //! Insert the parameter values.
                InsertParameterValues();
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LIN'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }

        public static PsCCSStdFnModuleP_LIN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base Construct returned null, evaluating stdFuncBase.StepNum in the copy
                // constructor's base initializer throws NullReferenceException. The catch below
                // logs it and the method returns null.
                return new PsCCSStdFnModuleP_LIN(psccsStdFuncBase);
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LIN'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
            // Reached only after a logged exception; nothing is rethrown, so a null return is the
            // caller's only failure signal.
            return null;
        }
        #endregion // Initializer.
    }
}

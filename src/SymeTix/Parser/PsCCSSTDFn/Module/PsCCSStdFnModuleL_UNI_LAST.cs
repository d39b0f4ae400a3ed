/*
 * Builds the parser object for the standard function L_UNI_LAST, a PsCCSStdFnModuleBase subclass
 * with twenty string properties. These include sixteen numbered DATEN_BIT_00 through DATEN_BIT_15
 * and a final DATEN_WORT_UM. Construct parses a PsCCSContinueBlock with
 * PsCCSStdFnModuleBase.Construct and converts the result through the copy constructor. That
 * constructor copies Module_Definition before calling InsertParameterValues. Exceptions in
 * constructor bodies are printed to the console rather than thrown, and Construct returns null on
 * failure.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Both name arguments passed to the base are "L_UNI_LAST".
    /// </summary>
    public class PsCCSStdFnModuleL_UNI_LAST : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// None of the twenty properties is set in this class, so each starts null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        /// <summary>
        /// One property exists per index from 00 to 15, sixteen in all, each with two-digit
        /// numbering.
        /// </summary>
        public string DATEN_BIT_00 { get; set; }
        public string DATEN_BIT_01 { get; set; }
        public string DATEN_BIT_02 { get; set; }
        public string DATEN_BIT_03 { get; set; }
        public string DATEN_BIT_04 { get; set; }
        public string DATEN_BIT_05 { get; set; }
        public string DATEN_BIT_06 { get; set; }
        public string DATEN_BIT_07 { get; set; }
        public string DATEN_BIT_08 { get; set; }
        public string DATEN_BIT_09 { get; set; }
        public string DATEN_BIT_10 { get; set; }
        public string DATEN_BIT_11 { get; set; }
        public string DATEN_BIT_12 { get; set; }
        public string DATEN_BIT_13 { get; set; }
        public string DATEN_BIT_14 { get; set; }
        public string DATEN_BIT_15 { get; set; }
        /// <summary>
        /// Declared after DATEN_BIT_15 and not part of the numbered run.
        /// </summary>
        public string DATEN_WORT_UM { get; set; }

        /// <summary>
        /// Passes all arguments to the base constructor and does nothing further. Module_Definition
        /// is left unset and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleL_UNI_LAST(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("L_UNI_LAST", "L_UNI_LAST", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // Exceptions raised in the base(...) call are outside this try and are not caught
                // here.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_UNI_LAST'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copies each base field of stdFuncBase into the base call, so stdFuncBase must not be
        /// null.
        /// </summary>
        public PsCCSStdFnModuleL_UNI_LAST(PsCCSStdFnModuleBase stdFuncBase)
            : base("L_UNI_LAST", "L_UNI_LAST", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set before InsertParameterValues so that call runs with the source definition
                // present.
                Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                // The object is still constructed after this message, possibly without definition
                // or parameter values.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_UNI_LAST'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// The definition and both lists arrive as their own arguments, and the PsCCSStdFnBase is
        /// handed whole to the base overload.
        /// </summary>
        public PsCCSStdFnModuleL_UNI_LAST(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("L_UNI_LAST", "L_UNI_LAST", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_UNI_LAST'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// A failure while parsing the block or building the object ends in the catch and a null
        /// return. A null from the base Construct also ends there, because the copy constructor's
        /// base call then throws on StepNum.
        /// </summary>
        public static PsCCSStdFnModuleL_UNI_LAST Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleL_UNI_LAST(psccsStdFunc_Base);
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_UNI_LAST'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
            // Reached only after a logged failure, so callers must handle null.
            return null;
        }
    }
}

/*
 * Builds the parser object for the standard function L_KAM_KONFIG, a PsCCSStdFnModuleBase subclass
 * with six string properties. Construct passes a PsCCSContinueBlock to
 * PsCCSStdFnModuleBase.Construct and feeds the result to the copy constructor. The copy
 * constructor copies the base fields and Module_Definition, then calls InsertParameterValues.
 * Every base call here gives two different names, "L_KAM_KONFIG" and "L_KAM_CONFIG". Exceptions in
 * the bodies are logged to the console, not thrown.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// The two names passed to the base differ: the first is "L_KAM_KONFIG" and the second is
    /// "L_KAM_CONFIG".
    /// </summary>
    public class PsCCSStdFnModuleL_KAM_KONFIG : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These six properties start as null and are not assigned by this class.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        public string KON_A { get; set; }
        public string KON_B { get; set; }
        public string KON_KASK { get; set; }

        /// <summary>
        /// Hands all arguments to the base constructor only. Module_Definition stays unset and
        /// InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleL_KAM_KONFIG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("L_KAM_KONFIG", "L_KAM_CONFIG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // An exception raised by the base(...) call itself never reaches this catch.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_KAM_KONFIG'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Takes step, position, activation strings, Parm_L/B/A, Activate and both lists from
        /// stdFuncBase, which must be non-null because the base call reads them.
        /// </summary>
        public PsCCSStdFnModuleL_KAM_KONFIG(PsCCSStdFnModuleBase stdFuncBase)
            : base("L_KAM_KONFIG", "L_KAM_CONFIG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must come before InsertParameterValues so that call sees the definition taken
                // from stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                // After logging, the object is still returned to the caller, possibly without its
                // definition or parameter values.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_KAM_KONFIG'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// The caller supplies the wiring list, parameter list and module definition directly, next
        /// to the PsCCSStdFnBase that goes whole to the base.
        /// </summary>
        public PsCCSStdFnModuleL_KAM_KONFIG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("L_KAM_KONFIG", "L_KAM_CONFIG", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_KAM_KONFIG'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Any throw while reading the block or building the object becomes a null return. This
        /// includes a null from the base Construct, which throws when the copy constructor reads
        /// StepNum.
        /// </summary>
        public static PsCCSStdFnModuleL_KAM_KONFIG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleL_KAM_KONFIG(psccsStdFunc_Base);
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_KAM_KONFIG'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
            // Reached only after the logged failure, so the result must be checked for null.
            return null;
        }
    }
}

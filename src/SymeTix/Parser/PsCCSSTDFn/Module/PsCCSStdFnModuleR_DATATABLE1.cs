/*
 * Builds an R_DATATABLE1 module from a parsed continue block through the static Construct, which
 * creates a generic PsCCSStdFnModuleBase and feeds it to the copy constructor. Each constructor
 * passes R_DATATABLE1 as both name arguments to the base. The two non-positional constructors copy
 * a module definition onto the instance before calling InsertParameterValues. Any exception is
 * printed to the console, and Construct returns null in that case.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_DATATABLE1 : PsCCSStdFnModuleBase
    {
        #region Parameter
        /// <summary>
        /// String parameter properties; unlike R_DATATABLE, this set has DEFAULT and has no
        /// VALUE_CASE, and every property here is a string.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String ACTION { get; set; }
        public String EXECUTION { get; set; }
        public String INPUTFILE { get; set; }
        public String SEPARATOR { get; set; }
        public String INPUTKEY { get; set; }
        public String KEYFORMAT { get; set; }
        public String FIRST_COLUMN { get; set; }
        public String LAST_COLUMN { get; set; }
        public String COLUMN_A { get; set; }
        public String COLUMN_B { get; set; }
        public String COLUMN_C { get; set; }
        public String COLUMN_D { get; set; }
        public String COLUMN_E { get; set; }
        public String COLUMN_F { get; set; }
        public String COLUMN_G { get; set; }
        public String ERRORFLAG { get; set; }
        public String DEFAULT { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Only hands its arguments to the base constructor; no module definition is set and
        /// InsertParameterValues is not called on this path.
        /// </summary>
        public PsCCSStdFnModuleR_DATATABLE1(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_DATATABLE1", "R_DATATABLE1", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_DATATABLE1'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Rebuilds the module from an existing base module's step number, position, activation
        /// strings and enum, wiring and parameter list; evaluating these in the initializer happens
        /// before the try, so a null argument escapes as an exception.
        /// </summary>
        public PsCCSStdFnModuleR_DATATABLE1(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_DATATABLE1", "R_DATATABLE1", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The order matters: the definition must already be on the instance when
                // InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Errors here are reported on the console and not rethrown, leaving a constructed
                // object that may be partly set up.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_DATATABLE1'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Takes a PsCCSStdFnBase plus separately supplied wiring, parameter values and module
        /// definition, and follows the same assign-then-insert order.
        /// </summary>
        public PsCCSStdFnModuleR_DATATABLE1(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_DATATABLE1", "R_DATATABLE1", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_DATATABLE1'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Returns null after logging if building the base module or the R_DATATABLE1 instance
        /// throws.
        /// </summary>
        public static PsCCSStdFnModuleR_DATATABLE1 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_DATATABLE1(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_DATATABLE1'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion
    }
}

/*
 * Wraps a parsed continue block as an R_FAZIT module derived from PsCCSStdFnModuleBase, carrying
 * six string parameter properties. Construct creates a generic base module and hands it to the
 * copy constructor. That constructor re-passes the base's step, position, activation, wiring and
 * parameter values under the name R_FAZIT, copies Module_Definition and calls
 * InsertParameterValues. Exceptions are written to the console, and Construct returns null when
 * one occurs.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_FAZIT : PsCCSStdFnModuleBase
    {
        #region Parameter
        /// <summary>
        /// String parameter properties for R_FAZIT; this class itself only declares them and does
        /// not assign them.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String MODE { get; set; }
        public String PARA1 { get; set; }
        public String RESULT { get; set; }
        public String ERRORFLAG { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Sends its arguments straight to the base with R_FAZIT twice; it sets no definition and
        /// does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleR_FAZIT(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_FAZIT", "R_FAZIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAZIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Copy constructor used by Construct; property reads on stdFuncBase happen in the
        /// initializer, so a null value throws before the try can catch it.
        /// </summary>
        public PsCCSStdFnModuleR_FAZIT(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_FAZIT", "R_FAZIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned ahead of InsertParameterValues so the insertion runs with the
                // definition taken from stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Only logged, so construction completes and the object is returned even if
                // inserting parameter values failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAZIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Variant taking a PsCCSStdFnBase with wiring, parameter values and module definition
        /// supplied separately; it uses the same definition-first order.
        /// </summary>
        public PsCCSStdFnModuleR_FAZIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_FAZIT", "R_FAZIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAZIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Null comes back, after the reason is printed, if either building step throws.
        /// </summary>
        public static PsCCSStdFnModuleR_FAZIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_FAZIT(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAZIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion
    }
}

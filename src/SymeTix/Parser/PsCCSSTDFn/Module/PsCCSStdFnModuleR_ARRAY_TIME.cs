/*
 * Builds the parser object for an R_ARRAY_TIME standard-function step, a PsCCSStdFnModuleBase
 * subclass with "R_ARRAY_TIME" fixed as both base name arguments. It exposes string properties
 * from PRUEFSCHRITT to FEHLERFLAG, all starting as null. Construct runs the base parser on a
 * continue block, then passes the result to the copy constructor, which carries over the step
 * fields and Module_Definition before calling InsertParameterValues. A further constructor builds
 * from a PsCCSStdFnBase, explicit wiring and parameter lists and a definition. Exceptions are
 * logged to the console rather than propagated, except those thrown while evaluating base-call
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_ARRAY_TIME : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Uninitialized string auto-properties; each stays null until it is assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ARRAY_1 {get; set;}
        public string SAMPLE_RATE {get; set;}
        public string IGNORE_START {get; set;}
        public string START_SLOPE {get; set;}
        public string IGNORE_SLOPES {get; set;}
        public string START_LEVEL {get; set;}
        public string SLOPE_COUNT {get; set;}
        public string ERGEBNIS {get; set;}
        public string FEHLERFLAG {get; set;}

        public PsCCSStdFnModuleR_ARRAY_TIME(
            int nStepNum, int nPosition, 
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A, 
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) 
            : base("R_ARRAY_TIME", "R_ARRAY_TIME", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TIME'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        // This constructor is used when the original step has commands except for standard function call.
        public PsCCSStdFnModuleR_ARRAY_TIME(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_ARRAY_TIME", "R_ARRAY_TIME", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must come before InsertParameterValues so that call runs with the copied
                // definition in place.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // Not rethrown, so the object still exists after a failed insertion and Construct
                // returns it as if it had succeeded.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TIME'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        public PsCCSStdFnModuleR_ARRAY_TIME(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("R_ARRAY_TIME", "R_ARRAY_TIME", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same definition-then-insert order as the copy constructor, but the definition
                // comes from the caller.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TIME'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }

        // Calls base class and pushes it into our stddfunction internal class.
        public static new PsCCSStdFnModuleR_ARRAY_TIME Construct(PsCCSSTDFn.PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The copy constructor re-creates the step under the R_ARRAY_TIME name; the module
                // from the previous line is dropped.
                PsCCSStdFnModuleR_ARRAY_TIME ret = new PsCCSStdFnModuleR_ARRAY_TIME(stdFuncBase);

                return ret;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_TIME'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

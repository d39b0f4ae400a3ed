/*
 * Builds the parser object for an R_AB9_RECHNE standard-function step as a PsCCSStdFnModuleBase
 * subclass, passing the literal "R_AB9_RECHNE" as both name arguments of the base constructor.
 * Construct has the base class read a continue block into a generic module, then passes that
 * module to the copy constructor. The copy constructor re-runs the base constructor with the same
 * step fields, takes over the module's Module_Definition and calls InsertParameterValues. A third
 * constructor does the same from a PsCCSStdFnBase plus explicitly given wiring, parameter list and
 * definition. Failures are written to the console as a red headline followed by the exception text
 * in black.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_AB9_RECHNE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Auto-properties without initializers: every string here starts as null, and AB9_EINHEIT
        /// starts at the zero value of eAB9_EINHEIT.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string AB9_FUNCTION { get; set; }
        public string ARRAY_1 {get; set;}
        public string SAMPLE_RATE {get; set;}
        public string AB9_DELAY {get; set;}
        public string AB9_SLOPE {get; set;}
        public string AB9_START {get; set;}
        public string AB9_STOP {get; set;}
        public PsCommon.Enum.eAB9_EINHEIT AB9_EINHEIT { get; set; }
        public string AB9_SHUNT {get; set;}
        public string ERGEBNIS {get; set;}
        public string ERRORFLAG {get; set;}

        /// <summary>
        /// Only forwards its arguments to the base constructor; unlike the other two constructors
        /// it sets no Module_Definition and does not call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleR_AB9_RECHNE(
            int nStepNum, int nPosition, 
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A, 
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) 
            : base("R_AB9_RECHNE", "R_AB9_RECHNE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_AB9_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        // This constructor is used when the original step has commands except for standard function call.
        public PsCCSStdFnModuleR_AB9_RECHNE(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_AB9_RECHNE", "R_AB9_RECHNE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The base-call arguments are evaluated before this try is entered, so a null
            // stdFuncBase throws outside the catch below and propagates to the caller, where
            // Construct turns it into a null return.
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_AB9_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        public PsCCSStdFnModuleR_AB9_RECHNE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("R_AB9_RECHNE", "R_AB9_RECHNE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_AB9_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }

        // Calls base class and pushes it into our stddfunction internal class.
        public static new PsCCSStdFnModuleR_AB9_RECHNE Construct(PsCCSSTDFn.PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // The generic module from the line above only feeds the copy constructor and is
                // discarded; the caller gets a new object carrying the same step number, position,
                // activation, wiring and parameter list.
                PsCCSStdFnModuleR_AB9_RECHNE ret = new PsCCSStdFnModuleR_AB9_RECHNE(stdFuncBase);

                return ret;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_AB9_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

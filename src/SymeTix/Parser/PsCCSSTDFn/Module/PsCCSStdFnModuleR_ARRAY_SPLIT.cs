/*
 * Builds the parser object for an R_ARRAY_SPLIT standard-function step on top of
 * PsCCSStdFnModuleBase, passing "R_ARRAY_SPLIT" as both base name arguments. Its public string
 * properties hold values under the names PRUEFSCHRITT through FEHLERFLAG, and none of them is
 * initialized. Construct first has the base parser turn a continue block into a generic module,
 * then copies it through the second constructor, which keeps its step fields, adopts its
 * Module_Definition and calls InsertParameterValues. Every constructor and Construct catch
 * exceptions and write a red headline plus the exception text to the console.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_ARRAY_SPLIT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Every property here is a string with no initializer, so each reads as null until it is
        /// assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string BIT_MODE { get; set; }
        public string HEX_STRING { get; set; }
        public string BIT_START {get; set;}
        public string BIT_ANZ {get; set;}
        public string BIT_REPEAT {get; set;}
        public string ERGEBNIS {get; set;}
        public string FEHLERFLAG {get; set;}

        public PsCCSStdFnModuleR_ARRAY_SPLIT(
            int nStepNum, int nPosition, 
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A, 
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) 
            : base("R_ARRAY_SPLIT", "R_ARRAY_SPLIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_SPLIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        // This constructor is used when the original step has commands except for standard function call.
        public PsCCSStdFnModuleR_ARRAY_SPLIT(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_ARRAY_SPLIT", "R_ARRAY_SPLIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The step fields were already copied by the base-call arguments; this block adds only
            // the definition and the parameter insertion, in that order.
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_SPLIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Takes the definition as a separate argument because a PsCCSStdFnBase is passed instead
        /// of a module base.
        /// </summary>
        public PsCCSStdFnModuleR_ARRAY_SPLIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("R_ARRAY_SPLIT", "R_ARRAY_SPLIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_SPLIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }

        // Calls base class and pushes it into our stddfunction internal class.
        public static new PsCCSStdFnModuleR_ARRAY_SPLIT Construct(PsCCSSTDFn.PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The generic module is only a source for the copy on the next line and is not
                // returned.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleR_ARRAY_SPLIT ret = new PsCCSStdFnModuleR_ARRAY_SPLIT(stdFuncBase);

                return ret;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ARRAY_SPLIT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
                // Reached when the base parse throws, or when the copy constructor's base-call
                // arguments throw (for example when stdFuncBase is null); the caller must handle a
                // null result.
                return null;
            }
        }
    }
}

/*
 * Represents the UK_WRITE module step as a PsCCSStdFnModuleBase subtype that adds nothing beyond
 * construction. Construct sends a continue block through the generic module parser and rebuilds
 * the result as this type, carrying over the module definition before InsertParameterValues runs.
 * An alternate constructor takes a PsCCSStdFnBase with its wiring, parameter values and definition
 * given separately. Errors in constructor bodies are logged to the console, while Construct logs
 * its errors and returns null.
 */
using System;
using System.Collections.Generic;



using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleUK_WRITE : PsCCSStdFnModuleBase
    {

        /// <summary>
        /// Plain pass-through to the base constructor. Unlike the other constructors, it does not
        /// assign Module_Definition or call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleUK_WRITE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("UK_WRITE", "UK_WRITE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_WRITE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Used by Construct. If stdFuncBase is null, the base argument list throws before the
        /// body's try, and only Construct's catch sees the error.
        /// </summary>
        public PsCCSStdFnModuleUK_WRITE(PsCCSStdFnModuleBase stdFuncBase) : base("UK_WRITE", "UK_WRITE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition has to be copied separately from the base arguments, and it is
                // copied before parameter insertion.
                Module_Definition = stdFuncBase.Module_Definition;
                // Exceptions from this call are logged below and swallowed, so the caller still
                // receives the instance.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_WRITE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// For callers that already hold a PsCCSStdFnBase and want to supply the wiring, the
        /// parameter values and the definition themselves.
        /// </summary>
        public PsCCSStdFnModuleUK_WRITE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("UK_WRITE", "UK_WRITE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Set before InsertParameterValues, in the same order as the copy constructor.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_WRITE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Factory for a parsed continue block; a null return signals a failure that has already
        /// been logged.
        /// </summary>
        public static PsCCSStdFnModuleUK_WRITE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Generic parse; its result is the only input to the conversion below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleUK_WRITE stdFuncObj = new PsCCSStdFnModuleUK_WRITE(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_WRITE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

/*
 * Builds the parser object for an R_ACC2ANT standard-function step, fixing both name arguments of
 * the base PsCCSStdFnModuleBase to "R_ACC2ANT". It declares no properties of its own, so all of
 * its state lives in the base class. Construct lets the base class read a continue block, then
 * re-creates the result through the copy constructor, which adopts the source's Module_Definition
 * and then calls InsertParameterValues. The third constructor follows the same
 * definition-then-insert order from a PsCCSStdFnBase and explicit lists. Exceptions are caught in
 * each constructor and in Construct and logged to the console.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_ACC2ANT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Passes its arguments straight to the base constructor and does no further setup.
        /// </summary>
        public PsCCSStdFnModuleR_ACC2ANT(
            int nStepNum, int nPosition, 
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A, 
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) 
            : base("R_ACC2ANT", "R_ACC2ANT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ACC2ANT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        // This constructor is used when the original step has commands except for standard function call.
        public PsCCSStdFnModuleR_ACC2ANT(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_ACC2ANT", "R_ACC2ANT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ACC2ANT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        public PsCCSStdFnModuleR_ACC2ANT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("R_ACC2ANT", "R_ACC2ANT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Only exceptions from the assignment and InsertParameterValues are caught here; any
            // error raised by the base constructor call itself escapes to the caller.
            try
            {
                // Uses the definition argument, not anything held by stdFuncBase, and must be set
                // before parameter insertion.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ACC2ANT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }

        // Calls base class and pushes it into our stddfunction internal class.
        public static new PsCCSStdFnModuleR_ACC2ANT Construct(PsCCSSTDFn.PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleR_ACC2ANT ret = new PsCCSStdFnModuleR_ACC2ANT(stdFuncBase);

                return ret;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ACC2ANT'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
                // Construct returns null only when an exception reaches this catch; a failure
                // inside the copy constructor's own try is logged there and still yields a
                // non-null result.
                return null;
            }
        }
    }
}

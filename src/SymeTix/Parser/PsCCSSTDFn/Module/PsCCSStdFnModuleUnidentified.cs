/*
 * Represents a module step that no dedicated class handles. Unlike the named module classes, it
 * keeps the two names taken from its input instead of fixing them to a literal, so one type can
 * hold any module name. Construct parses a continue block generically and copies the result, names
 * included, into this type, then sets the definition and calls InsertParameterValues. Another
 * constructor reads the names from a PsCCSStdFnBase and takes the wiring, parameters and
 * definition as separate arguments.
 */
using System;
using System.Collections.Generic;



using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleUnidentified : PsCCSStdFnModuleBase
    {

        /// <summary>
        /// Both names come from the caller. Like the other direct constructors, this one sets no
        /// definition and inserts no parameters.
        /// </summary>
        public PsCCSStdFnModuleUnidentified(string strIxdalinName, string strBrabevikName, int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base(strIxdalinName, strBrabevikName, nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                // The console message names 'ModuleUnidentified' instead of strIxdalinName, so the
                // exception text must be read to tell which step failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ModuleUnidentified'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Keeps STDIxdalinName and STDBrabevikName from the parsed object. A null stdFuncBase
        /// throws while these arguments are evaluated, so the error propagates to Construct.
        /// </summary>
        public PsCCSStdFnModuleUnidentified(PsCCSStdFnModuleBase stdFuncBase) : base(stdFuncBase.STDIxdalinName, stdFuncBase.STDBrabevikName, stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is not passed through the base initializer, so it is copied here
                // ahead of parameter insertion.
                Module_Definition = stdFuncBase.Module_Definition;
                // A throw here is logged below, and the object is still created.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ModuleUnidentified'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Here the names are also read from stdFuncBase, while the wiring, the parameter values
        /// and the definition come from the other arguments.
        /// </summary>
        public PsCCSStdFnModuleUnidentified(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base(stdFuncBase.STDIxdalinName, stdFuncBase.STDBrabevikName, stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the copy constructor: the definition is assigned first, then the
                // parameters are inserted.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ModuleUnidentified'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Turns a continue block into a step that keeps whatever names the generic parser found.
        /// It returns null after logging if an exception is caught.
        /// </summary>
        public static PsCCSStdFnModuleUnidentified Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Both names and all step data for the copy below come from this generic parse.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleUnidentified stdFuncObj = new PsCCSStdFnModuleUnidentified(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ModuleUnidentified'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

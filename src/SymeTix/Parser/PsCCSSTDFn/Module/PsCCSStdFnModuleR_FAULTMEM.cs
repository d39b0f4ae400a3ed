/*
 * Creates an R_FAULTMEM module object on top of PsCCSStdFnModuleBase; it declares no parameter
 * properties of its own. Construct builds a base module from a continue block and wraps it through
 * the copy constructor. That constructor re-passes the base's fields under the name R_FAULTMEM,
 * copies Module_Definition and calls InsertParameterValues. Exceptions are logged to the console,
 * and Construct then returns null.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_FAULTMEM : PsCCSStdFnModuleBase
    {
        #region Constructor

        /// <summary>
        /// Forwards the positional values to the base with R_FAULTMEM as both names and does no
        /// further setup.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_FAULTMEM", "R_FAULTMEM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// The stdFuncBase properties are read in the base initializer, outside the try, so a null
        /// argument is not caught here.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_FAULTMEM", "R_FAULTMEM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set before InsertParameterValues so that call sees the definition copied from
                // stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Logged and swallowed, so the object still reaches the caller even if insertion
                // failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Same assign-definition-then-insert sequence, but wiring, parameter values and definition
        /// come in as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_FAULTMEM", "R_FAULTMEM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Caller receives null when building the base module or this wrapper throws; the reason is
        /// printed first.
        /// </summary>
        public static PsCCSStdFnModuleR_FAULTMEM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_FAULTMEM(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion
    }
}

/*
 * Produces an R_FAULTMEM2 module derived from PsCCSStdFnModuleBase, with no parameter properties
 * declared in this class. The static Construct turns a continue block into a base module and
 * passes it to the copy constructor. There the base fields are re-sent under the name R_FAULTMEM2,
 * the module definition is copied over, and InsertParameterValues runs. Failures go to the console
 * rather than propagating, and Construct yields null on failure.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_FAULTMEM2 : PsCCSStdFnModuleBase
    {
        #region Constructor

        /// <summary>
        /// Plain forwarding constructor: only the base constructor runs, with R_FAULTMEM2 given as
        /// both name arguments.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM2(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_FAULTMEM2", "R_FAULTMEM2", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Because the base initializer dereferences stdFuncBase before the try starts, a null
        /// argument throws out of this constructor.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM2(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_FAULTMEM2", "R_FAULTMEM2", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must come before InsertParameterValues so that the insertion works against this
                // module's definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // The error is printed and not rethrown, so a possibly half-initialized instance
                // is returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Accepts a PsCCSStdFnBase with wiring, parameter values and definition passed separately,
        /// then applies the same two steps in the same order.
        /// </summary>
        public PsCCSStdFnModuleR_FAULTMEM2(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_FAULTMEM2", "R_FAULTMEM2", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Any exception while building is printed and turned into a null result.
        /// </summary>
        public static PsCCSStdFnModuleR_FAULTMEM2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_FAULTMEM2(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_FAULTMEM2'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion
    }
}

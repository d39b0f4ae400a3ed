/*
 * Defines the M_UNIV_LAN standard function module, which declares no properties of its own, so all
 * of its data lives in the PsCCSStdFnModuleBase members it inherits. The static Construct builds a
 * generic module from a continue block and re-wraps it through the copying constructor. The
 * copying constructor and the PsCCSStdFnBase constructor set Module_Definition and then call
 * InsertParameterValues. Failures in these paths are printed to the console, and Construct returns
 * null.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_UNIV_LAN : PsCCSStdFnModuleBase
    {
        #region << Constructor >>
        /// <summary>
        /// Explicit-value constructor; it passes every argument to the base and leaves
        /// Module_Definition unset and InsertParameterValues uncalled.
        /// </summary>
        public PsCCSStdFnModuleM_UNIV_LAN(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_UNIV_LAN", "M_UNIV_LAN", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UNIV_LAN'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_UNIV_LAN(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_UNIV_LAN", "M_UNIV_LAN", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Stored first so that the following InsertParameterValues call runs with the
                // source module's definition on this instance.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // A logged failure leaves the instance constructed, without its definition or
                // inserted values depending on which step threw.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UNIV_LAN'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Takes the function object, the lists and the module definition as separate arguments,
        /// stores the definition and then inserts parameter values, in the same order as the
        /// copying constructor.
        /// </summary>
        public PsCCSStdFnModuleM_UNIV_LAN(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_UNIV_LAN", "M_UNIV_LAN", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UNIV_LAN'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// Exceptions from the constructor body never reach this catch because the constructor
        /// handles them; only the generic parse or the evaluation of the base arguments can end up
        /// here.
        /// </summary>
        public static PsCCSStdFnModuleM_UNIV_LAN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_UNIV_LAN stdFuncM_UNIV_LAN = new PsCCSStdFnModuleM_UNIV_LAN(stdFuncBase);

                return stdFuncM_UNIV_LAN;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UNIV_LAN'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Null means no M_UNIV_LAN instance was produced.
            return null;
        }
    }
}

/*
 * Defines the M_TEMP standard function module as a PsCCSStdFnModuleBase subtype with four string
 * properties of its own. An instance comes from one of three paths: explicit step values,
 * re-wrapping a generic module base that was already parsed, or a PsCCSStdFnBase plus wiring,
 * parameter values and a module definition. The static Construct is the entry point from a
 * continue block; it builds the generic base first and then re-wraps it here. Both wrapping
 * constructors assign Module_Definition and then call InsertParameterValues, and exceptions raised
 * inside their try blocks are printed to the console instead of being thrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_TEMP : PsCCSStdFnModuleBase
    {
        /// <summary> CT_TEMP </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary> VXI_POSITION </summary>
        public string POSITION { get; set; }
        /// <summary> TEMP_EINHEIT </summary>
        public string TEMP_EINHEIT { get; set; }
        /// <summary> CIO_RESULT </summary>
        public string R_MESSWERT { get; set; }

        #region << Constructor >>
        /// <summary>
        /// Builds the module from explicit values alone; unlike the other two constructors it
        /// neither assigns Module_Definition nor calls InsertParameterValues, so both stay as the
        /// base constructor leaves them.
        /// </summary>
        public PsCCSStdFnModuleM_TEMP(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_TEMP", "M_TEMP", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEMP'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_TEMP(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_TEMP", "M_TEMP", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues so that call already runs with the
                // definition carried over from the generic base in place.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is only logged, so construction still completes; if the assignment
                // or the insert failed, the caller gets an instance whose parameter values were
                // inserted only partly or not at all.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEMP'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Takes a PsCCSStdFnBase rather than a module base, so the wiring, the parameter values
        /// and the module definition come in as separate arguments instead of being read off the
        /// source object.
        /// </summary>
        public PsCCSStdFnModuleM_TEMP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_TEMP", "M_TEMP", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEMP'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// The wrapping constructor catches exceptions from its own body, so this catch only sees
        /// failures from PsCCSStdFnModuleBase.Construct or from reading stdFuncBase's properties
        /// for the base call, for example a NullReferenceException if that first step yields null;
        /// objParm is not read.
        /// </summary>
        public static PsCCSStdFnModuleM_TEMP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_TEMP stdFuncM_TEMP = new PsCCSStdFnModuleM_TEMP(stdFuncBase);

                return stdFuncM_TEMP;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEMP'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Reached only after a caught exception, so callers receive null rather than an
            // exception and must check for it.
            return null;
        }
    }
}

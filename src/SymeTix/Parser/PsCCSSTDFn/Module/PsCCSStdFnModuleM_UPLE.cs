/*
 * Defines the M_UPLE standard function module, adding eight string properties and one enum-typed
 * mode property to PsCCSStdFnModuleBase. Static Construct parses a continue block into a generic
 * module and rebuilds it as M_UPLE through the copying constructor. That constructor and the
 * PsCCSStdFnBase variant store Module_Definition and then call InsertParameterValues, while the
 * explicit-value constructor does neither. Exceptions inside the constructor bodies and the
 * factory are logged to the console, and the factory answers null.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// MODE_UPLE is the only property typed as PsCommon.Enum.eMODE_UPLE rather than string, so
    /// until something assigns it, it holds default(eMODE_UPLE) instead of null; its summary tag is
    /// MODE, not the property name.
    /// </summary>
    public class PsCCSStdFnModuleM_UPLE : PsCCSStdFnModuleBase
    {
        /// <summary> CT_UPLE</summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary> VXI_POSITION </summary>
        public string POSITION { get; set; }
        /// <summary> DEVICENAME </summary>
        public string DEVICENAME { get; set; }
        /// <summary> TIMEOUT </summary>
        public string TIMEOUT { get; set; }
        /// <summary> MODE </summary>
        public PsCommon.Enum.eMODE_UPLE MODE_UPLE { get; set; }
        /// <summary> CMD_FILE </summary>
        public string CMD_FILENAME { get; set; }
        /// <summary> UPLE_CMDSYNTAX </summary>
        public string SYNTAX { get; set; }
        /// <summary> UPLE_RESULTSTRING </summary>
        public string RESULTSTRING { get; set; }
        /// <summary> UPLE_ERRORFLAG </summary>
        public string ERRORFLAG { get; set; }

        #region << Constructor >>
        /// <summary>
        /// Forwards all explicit values to the base; the body does nothing, so no definition is
        /// stored and no parameter values are inserted here.
        /// </summary>
        public PsCCSStdFnModuleM_UPLE(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_UPLE", "M_UPLE", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UPLE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_UPLE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_UPLE", "M_UPLE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Carried over from the source module before the insert; if the two lines were
                // swapped, InsertParameterValues would run before this instance has the
                // definition.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Prints the failure and continues, so construction does not fail; a caller cannot
                // tell from the returned object whether the insert ran.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UPLE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// For callers that already hold a PsCCSStdFnBase and its separate wiring, parameter values
        /// and module definition; the definition is assigned immediately before the insert.
        /// </summary>
        public PsCCSStdFnModuleM_UPLE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_UPLE", "M_UPLE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UPLE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// Parses the continue block into a generic module, then converts it with the copying
        /// constructor; objParm is not consulted.
        /// </summary>
        public static PsCCSStdFnModuleM_UPLE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_UPLE stdFuncM_UPLE = new PsCCSStdFnModuleM_UPLE(stdFuncBase);

                return stdFuncM_UPLE;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_UPLE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Only reached through the catch above, so a non-null result means both build steps
            // completed without a propagated exception.
            return null;
        }
    }
}

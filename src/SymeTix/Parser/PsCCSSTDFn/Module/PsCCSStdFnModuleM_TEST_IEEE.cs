/*
 * Defines the M_TEST_IEEE standard function module, which adds eighteen string properties to
 * PsCCSStdFnModuleBase: step, position and device slots, ten numbered command parameters, and
 * mode, count, timeout, result and error slots. Parsing enters through the static Construct, which
 * turns a continue block into a generic module base and hands it to the copying constructor. That
 * constructor and the one taking a PsCCSStdFnBase both set Module_Definition before they call
 * InsertParameterValues. A third constructor takes explicit values and does neither, and every
 * failure caught along these paths is reported on the console.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Each property's doc summary names a parameter tag that can differ from the property name,
    /// such as PARA_3 for CMD_PARA_3 or EL_ERROR for CIO_END; nothing in this class assigns these
    /// properties directly.
    /// </summary>
    public class PsCCSStdFnModuleM_TEST_IEEE : PsCCSStdFnModuleBase
    {
        /// <summary> CT_TEST_IEEE </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary> VXI_POSITION </summary>
        public string POSITION { get; set; }
        /// <summary> VXI_GERAET </summary>
        public string VXI_GERAET { get; set; }
        /// <summary> CMD_PARA_0 </summary>
        public string PARA_0 { get; set; }
        /// <summary> CMD_PARA_1 </summary>
        public string PARA_1 { get; set; }
        /// <summary> CMD_PARA_2 </summary>
        public string PARA_2 { get; set; }
        /// <summary> CMD_PARA_3 </summary>
        public string PARA_3 { get; set; }
        /// <summary> CMD_PARA_4 </summary>
        public string PARA_4 { get; set; }
        /// <summary> CMD_PARA_5 </summary>
        public string PARA_5 { get; set; }
        /// <summary> CMD_PARA_6 </summary>
        public string PARA_6 { get; set; }
        /// <summary> CMD_PARA_7 </summary>
        public string PARA_7 { get; set; }
        /// <summary> CMD_PARA_8 </summary>
        public string PARA_8 { get; set; }
        /// <summary> CMD_PARA_9 </summary>
        public string PARA_9 { get; set; }
        /// <summary> EL_MODE </summary>
        public string EL_MODE { get; set; }
        /// <summary> EL_COUNTS </summary>
        public string EL_COUNTS { get; set; }
        /// <summary> TIMEOUT </summary>
        public string TIMEOUT { get; set; }
        /// <summary> CIO_RESULT </summary>
        public string R_MESSWERT { get; set; }
        /// <summary> CIO_END </summary>
        public string EL_ERROR { get; set; }

        #region << Constructor >>
        /// <summary>
        /// Direct construction from step number, position, activation strings and lists; the body
        /// does no work, so Module_Definition is not set and InsertParameterValues is not called on
        /// this path.
        /// </summary>
        public PsCCSStdFnModuleM_TEST_IEEE(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_TEST_IEEE", "M_TEST_IEEE", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEST_IEEE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_TEST_IEEE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_TEST_IEEE", "M_TEST_IEEE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must come before InsertParameterValues, because the two steps run in this order
                // and a throw from the assignment skips the insert entirely.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Only logs the failure; the object is still returned to the caller, with whatever
                // state the steps before the failure left behind.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEST_IEEE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Used when the generic function object, its wiring, its parameter values and its module
        /// definition are already available separately; the definition is stored before the
        /// parameter values are inserted, as in the copying constructor.
        /// </summary>
        public PsCCSStdFnModuleM_TEST_IEEE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_TEST_IEEE", "M_TEST_IEEE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEST_IEEE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// Two-step factory: PsCCSStdFnModuleBase.Construct parses the continue block, then the
        /// copying constructor re-types the result as M_TEST_IEEE; the optional objParm argument
        /// does not take part.
        /// </summary>
        public static PsCCSStdFnModuleM_TEST_IEEE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_TEST_IEEE stdFuncM_TEST_IEEE = new PsCCSStdFnModuleM_TEST_IEEE(stdFuncBase);

                return stdFuncM_TEST_IEEE;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TEST_IEEE'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Returned only when the generic build or the base-argument evaluation threw; a
            // constructor that logged its own failure still yields a non-null instance.
            return null;
        }
    }
}

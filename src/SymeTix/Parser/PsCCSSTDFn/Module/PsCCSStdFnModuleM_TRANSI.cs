/*
 * Defines the M_TRANSI standard function module, extending PsCCSStdFnModuleBase with twenty-three
 * string properties covering device, mode, sampling, trigger, range, eight output array slots,
 * timeout, rate, error flag and trigger setup. The static Construct is the route from a parsed
 * continue block: it asks PsCCSStdFnModuleBase.Construct for a generic module and rebuilds it
 * through the copying constructor. The copying constructor and the PsCCSStdFnBase constructor both
 * store a module definition and then call InsertParameterValues. The explicit-value constructor
 * skips both steps. Exceptions inside the constructor bodies are written to the console and not
 * rethrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// ARRAY_1 through ARRAY_8 all carry the same summary tag, TRANS_OUTPUT_ARRAY, so that summary
    /// tells the eight slots apart only by the digit in the property name; POSITION here is tagged
    /// NF_POSITION rather than VXI_POSITION.
    /// </summary>
    public class PsCCSStdFnModuleM_TRANSI : PsCCSStdFnModuleBase
    {
        /// <summary> CT_TRANSI </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary> NF_POSITION </summary>
        public string POSITION { get; set; }
        /// <summary> DEVICENAME </summary>
        public string DEVICENAME { get; set; }
        /// <summary> TRANS_MODE </summary>
        public string TRANS_MODE { get; set; }
        /// <summary> SAMPLE_FREQ </summary>
        public string SAMPLE_FREQ { get; set; }
        /// <summary> SAMPLE_COUNT </summary>
        public string SAMPLE_COUNT { get; set; }
        /// <summary> TRANS_TRG_SOUR </summary>
        public string TRANS_TRG_SOUR { get; set; }
        /// <summary> TRANS_TRG_MAST </summary>
        public string TRANS_TRG_MAST { get; set; }
        /// <summary> TRANS_TRG_LEVE </summary>
        public string TRANS_TRG_LEVE { get; set; }
        /// <summary> TRANS_TRG_SLOP </summary>
        public string TRANS_TRG_SLOP { get; set; }
        /// <summary> VOLTAGE_RANGE </summary>
        public string VOLTAGE_RANGE { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_1 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_2 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_3 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_4 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_5 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_6 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_7 { get; set; }
        /// <summary> TRANS_OUTPUT_ARRAY </summary>
        public string ARRAY_8 { get; set; }
        /// <summary> TIMEOUT </summary>
        public string TIMEOUT { get; set; }
        /// <summary> SAMPLE_RATE </summary>
        public string SAMPLE_RATE { get; set; }
        /// <summary> TRNSAF_ERRORFLAG </summary>
        public string ERRORFLAG { get; set; }
        /// <summary> TRANS_SET_TRG </summary>
        public string TRANS_SET_TRG { get; set; }

        #region << Constructor >>
        /// <summary>
        /// Plain constructor that forwards everything to the base; because the try block is empty,
        /// the module has no Module_Definition set and no parameter values inserted by this class.
        /// </summary>
        public PsCCSStdFnModuleM_TRANSI(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_TRANSI", "M_TRANSI", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TRANSI'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_TRANSI(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_TRANSI", "M_TRANSI", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is taken from the source module and must be in place before
                // InsertParameterValues, which is the next and last step of this constructor.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Swallows the exception after printing the message and the full exception text,
                // so a half-built M_TRANSI can reach the caller without any signal other than the
                // console output.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TRANSI'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Alternative path for callers holding a PsCCSStdFnBase; the base receives the function
        /// object and lists, and the module definition comes from the caller rather than from a
        /// parsed module.
        /// </summary>
        public PsCCSStdFnModuleM_TRANSI(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_TRANSI", "M_TRANSI", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TRANSI'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// Builds the generic module first because the copying constructor needs its StepNum,
        /// Position, Parm_* values, Activate, wiring, parameter list and Module_Definition; objParm
        /// is accepted but never used here.
        /// </summary>
        public static PsCCSStdFnModuleM_TRANSI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_TRANSI stdFuncM_TRANSI = new PsCCSStdFnModuleM_TRANSI(stdFuncBase);

                return stdFuncM_TRANSI;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_TRANSI'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Null signals that the generic build failed or threw before the M_TRANSI constructor
            // body ran.
            return null;
        }
    }
}

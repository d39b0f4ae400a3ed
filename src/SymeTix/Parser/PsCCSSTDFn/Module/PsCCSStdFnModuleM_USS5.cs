/*
 * Defines the M_USS5 standard function module, a PsCCSStdFnModuleBase subtype with fourteen string
 * properties: step, position, mode, ten numbered command parameters and an error flag. The static
 * Construct converts a continue block into a generic module and re-wraps it via the copying
 * constructor. The copying constructor and the PsCCSStdFnBase constructor assign Module_Definition
 * and then run InsertParameterValues. The explicit-value constructor leaves both untouched, and
 * caught exceptions on every path are reported on the console rather than thrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// The ten PARA_0 to PARA_9 properties map one to one onto the summary tags CMD_PARA_0 to
    /// CMD_PARA_9; ERRORFLAG is tagged USS5_ERRORFLAG and USS5_MODE keeps its tag as its name.
    /// </summary>
    public class PsCCSStdFnModuleM_USS5 : PsCCSStdFnModuleBase
    {
        /// <summary> CT_USS5 </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary> VXI_POSITION </summary>
        public string POSITION { get; set; }
        /// <summary> USS5_MODE </summary>
        public string USS5_MODE { get; set; }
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
        /// <summary> USS5_ERRORFLAG </summary>
        public string ERRORFLAG { get; set; }

        #region << Constructor >>
        /// <summary>
        /// Explicit construction path; everything goes to the base, and since the try block is
        /// empty the module gets no definition and no inserted parameter values from this class.
        /// </summary>
        public PsCCSStdFnModuleM_USS5(int nStepNum, int nPosition, string strParmActivate,
                                            string strParm_L, string strParm_B, string strParm_A,
                                            PsCCSDefineEnumActivate eParmActivate,
                                            List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_USS5", "M_USS5", nStepNum, nPosition, strParmActivate,
                   strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_USS5'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary> Active function 을 통해 생성 가능 </summary>
        /// <param name="stdFuncBase"></param>
        public PsCCSStdFnModuleM_USS5(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_USS5", "M_USS5", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                   stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Taken from the generic module and set before InsertParameterValues, keeping the
                // same order as the other wrapping constructor.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logs the message in red and the exception text in black, then lets construction
                // finish, so the object may lack its definition or inserted values.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_USS5'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Accepts the function object, wiring, parameter values and module definition separately;
        /// it assigns the definition first and then inserts the parameter values.
        /// </summary>
        public PsCCSStdFnModuleM_USS5(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_USS5", "M_USS5", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_USS5'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
        }



        #endregion

        /// <summary>
        /// Parses the continue block into a generic module and passes it to the copying
        /// constructor; objParm plays no part, and only failures outside the constructor body land
        /// in this catch.
        /// </summary>
        public static PsCCSStdFnModuleM_USS5 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_USS5 stdFuncM_USS5 = new PsCCSStdFnModuleM_USS5(stdFuncBase);

                return stdFuncM_USS5;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_USS5'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }

            // Callers get null only when the parse step or the base-argument evaluation threw; a
            // constructor failure that was logged still returns an instance.
            return null;
        }
    }
}

/*
 * Builds an R_GEN_STREAM module derived from PsCCSStdFnModuleBase, holding sixteen string
 * parameter properties, among them the ten numbered slots PARA_0 through PARA_9. The static
 * Construct converts a continue block into a generic base module and passes it to the copy
 * constructor. That constructor re-sends the base's fields under the name R_GEN_STREAM, copies
 * Module_Definition and calls InsertParameterValues. Errors are reported on the console rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_GEN_STREAM : PsCCSStdFnModuleBase
    {
        #region Parameter
        /// <summary>
        /// String parameter properties; PARA_0 to PARA_9 are ten separate properties, not a
        /// collection, so code reaching them by index has to map a number to a property name.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String GENSTREAM_MODE { get; set; }
        public String CLOCK_RATE { get; set; }
        public String PARA_0 { get; set; }
        public String PARA_1 { get; set; }
        public String PARA_2 { get; set; }
        public String PARA_3 { get; set; }
        public String PARA_4 { get; set; }
        public String PARA_5 { get; set; }
        public String PARA_6 { get; set; }
        public String PARA_7 { get; set; }
        public String PARA_8 { get; set; }
        public String PARA_9 { get; set; }
        public String ARRAY { get; set; }
        public String ERRORFLAG { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Only the base constructor runs here, with R_GEN_STREAM as both name arguments; no
        /// definition is set and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleR_GEN_STREAM(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_GEN_STREAM", "R_GEN_STREAM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_GEN_STREAM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Copy constructor reached from Construct; the base initializer reads stdFuncBase before
        /// the try, so a null argument surfaces as an exception to the caller.
        /// </summary>
        public PsCCSStdFnModuleR_GEN_STREAM(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_GEN_STREAM", "R_GEN_STREAM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Done first so that InsertParameterValues works against the definition carried
                // over from stdFuncBase.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // The exception is printed and then dropped, so the caller still holds an instance
                // that may lack inserted values.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_GEN_STREAM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Takes a PsCCSStdFnBase and separately supplied wiring, parameter values and definition,
        /// then applies the same definition-then-insert order.
        /// </summary>
        public PsCCSStdFnModuleR_GEN_STREAM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_GEN_STREAM", "R_GEN_STREAM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_GEN_STREAM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// If building the base module or this instance throws, the reason is printed and the
        /// method returns null, so callers must check the result.
        /// </summary>
        public static PsCCSStdFnModuleR_GEN_STREAM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleR_GEN_STREAM(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_GEN_STREAM'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion
    }
}

/*
 * Models the E_ULBC_CTR standard function: PsCCSStdFnModuleBase carries the step number, position,
 * activation values, wiring and parameter-value list, and this class adds string properties for
 * the function's parameters. Construct builds a generic module from a continue block through the
 * base class and converts it with the copying constructor, which renames it E_ULBC_CTR. Where a
 * definition is given, Module_Definition is set first and InsertParameterValues follows. Errors
 * are logged to the console rather than thrown; Construct yields null on failure.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_ULBC_CTR : PsCCSStdFnModuleBase
    {
        #region [Define the standard function parameters.] 

        /// <summary>
        /// Text values, separate from the base class's integer step number and position.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// All six parameters are strings, including TIMEOUT and ULBC_VALUE, so parsing them is
        /// left to their readers.
        /// </summary>
        public string TIMEOUT { get; set; }
        public string FU_ULBC_CRT { get; set; }
        public string ULBC_VALUE { get; set; }
        public string ERRORFLAG { get; set; }
        #endregion;

        #region [The constructor for initializing the class with given input.]

        /// <summary>
        /// Passes the arguments unchanged to the base with both names set to E_ULBC_CTR; no
        /// definition is set and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleE_ULBC_CTR(
            int nStepNum, int nPosition,
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_ULBC_CTR", "E_ULBC_CTR",
                nStepNum, nPosition, 
                strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // The base call precedes this try, so its failures are not logged here but thrown
                // to the caller.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_CTR'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        #endregion

        #region [The constructor for initializing the class with a STD function base & given parameters.]
        /// <summary>
        /// Rebuilds the module from the generic one under the name E_ULBC_CTR; a null stdFuncBase
        /// throws while the base arguments are read, outside the try.
        /// </summary>
        public PsCCSStdFnModuleE_ULBC_CTR(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_ULBC_CTR", "E_ULBC_CTR", 
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, 
                  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Because the base constructor does not receive the definition, it must be
                // assigned before InsertParameterValues runs.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Insert the parameter & value related with the standard function.
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_CTR'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// The method is responsible for receving a 'PsCCSStdFnBase' & given values & module definition to initial the call of parent constructor('PsCCSStdFnBase').
        /// </summary>
        /// <param name="stdFuncBase"></param>
        /// <param name="lstWiring"></param>
        /// <param name="lstParameterWithValue"></param>
        /// <param name="module_Definition"></param>
        public PsCCSStdFnModuleE_ULBC_CTR(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue,
            MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_ULBC_CTR", "E_ULBC_CTR", 
                  stdFuncBase, 
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                // A null definition is accepted and stored unchanged.
                this.Module_Definition = module_Definition;
                // Insert the parameter & value related with the standard function.
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_CTR'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        #endregion

        #region [Construct the standard function module object by the psccsContinueBlock] 

        /// <summary>
        /// Construct a standard function module.
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_ULBC_CTR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // A null here leads the constructor below to throw while reading its base
                // arguments, and the catch then logs it and the method returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var retModule = new PsCCSStdFnModuleE_ULBC_CTR(stdFuncBase);

                return retModule;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_CTR'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // Returned only when an exception was caught.
            return null;
        }

        #endregion
    }
}

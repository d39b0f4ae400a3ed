using PsCpUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Construct the class of standard function  'P_DHPFnModule', This class implements the core process of K-Dravatix.
    /// </summary>
    public class PsCCSStdFnModuleP_DHP : PsCCSStdFnModuleBase
    {
        #region define the properties of class

        // P_DHP - PRUEFSCHRITT
        public string PRUEFSCHRITT { get; set; }

        // P_DHP - POSITION
        public string POSITION { get; set; }

        // DHP - TESTER
        public string DHP_TESTER { get; set; }

        // DHP - AKTION
        public string DHP_AKTION { get; set; }

        // DHP - TIMEOUT
        public string DHP_TIMEOUT { get; set; }

        // P_DHP - PARA1
        public string PARA1 { get; set; }

        // P_DHP - PARA2
        public string PARA2 { get; set; }

        // P_DHP - PARA3
        public string PARA3 { get; set; }

        // P_DHP - PARA4
        public string PARA4 { get; set; }

        // P_DHP - RETURN_1
        public string RETURN_1 { get; set; }

        // P_DHP - RETURN_2
        public string RETURN_2 { get; set; }

        // P_DHP - RETURN_3
        public string RETURN_3 { get; set; }

        // P_DHP - ERRORFLAG
        public string ERRORFLAG { get; set; }
        #endregion

        #region Construction

        /// <summary>
        /// Constructor of P_DHPFnModule
        /// </summary>
        /// <param name="nStepNum">Step Number</param>
        /// <param name="nPosition">Position</param>
        /// <param name="strParmActivate">Parameter that represents the activate or deactivate of the execution</param>
        /// <param name="strParm_L">Parameter of L module definition of InfoValue</param>
        /// <param name="strParm_B">Parameter of B module definition of the lower limit</param>
        /// <param name="strParm_A">Parameter of A module definition of the upper limit</param>
        /// <param name="eParmActivate">Parameter for deactivating module execution</param>
        /// <param name="lstWiring">Wiring of parameters</param>
        /// <param name="lstParameterWithValue">Parameters of module implementation</param>
        public PsCCSStdFnModuleP_DHP(int nStepNum,
                                       int nPosition,
                                       string strParmActivate,
                                       string strParm_L,
                                       string strParm_B,
                                       string strParm_A,
                                       PsCCSDefineEnumActivate eParmActivate,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_DHP",
                   "P_DHP",
                   nStepNum,
                   nPosition,
                   strParmActivate,
                   strParm_L,
                   strParm_B,
                   strParm_A,
                   eParmActivate,
                   lstWiring,
                   lstParameterWithValue)
        {
            // This overload only forwards to the base. Module_Definition is not assigned and no
            // parameter values are inserted, so PARA1 to PARA4, RETURN_1 to RETURN_3 and the other
            // properties stay null. Exceptions from the base constructor are not caught by this
            // empty try.
            try
            {
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_DHP'.", ConsoleColor.Red);

                // The full exception text, stack trace included, goes to the console. The
                // constructor returns normally afterwards, leaving a partly built instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_DHPFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        public PsCCSStdFnModuleP_DHP(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_DHP",
                   "P_DHP",
                   stdFuncBase.StepNum,
                   stdFuncBase.Position,
                   stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L,
                   stdFuncBase.Parm_B,
                   stdFuncBase.Parm_A,
                   stdFuncBase.Activate,
                   stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            // The definition is copied before InsertParameterValues runs, so it is already in
            // place for that call. If that call throws, the properties filled so far keep their
            // values and the rest stay null. A null stdFuncBase fails while evaluating the base
            // arguments, outside this try.
            try
            {
                // - Module Definition information
                this.Module_Definition = stdFuncBase.Module_Definition;

                // - Insert values of the original module parameters
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_DHP'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_DHPFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        /// <param name="lstWiring">The list of wirings</param>
        /// <param name="lstParameterWithValue">The list of declared parameters with values</param>
        public PsCCSStdFnModuleP_DHP(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition)
            : base("P_DHP",
                   "P_DHP",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            // The steps run in the same order as the copy constructor. The definition comes from
            // module_Definition, and the base receives stdFuncBase together with the separate
            // wiring and value lists.
            try
            {
                // - Module Definition information
                this.Module_Definition = module_Definition;

                // Insert value from parameter tree
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_DHP'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Function that executes constructor
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock class</param>
        /// <param name="objParm">Class that interprets static parameter</param>
        /// <returns>An instance of 'P_DHPStdFnModule'</returns>
        public static PsCCSStdFnModuleP_DHP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // A null from PsCCSStdFnModuleBase.Construct makes the derived constructor's
            // initializer throw a NullReferenceException, which is caught below and turned into
            // null.
            try
            {
                // - Base Action
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // - Return the derived constructor
                return new PsCCSStdFnModuleP_DHP(stdFuncBase);
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_DHP'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);

                // Callers must handle null. A failure inside the derived constructor body does not
                // reach this catch, so a non-null result may still be only partly filled.
                return null;
            }
        }

        #endregion
    }
}

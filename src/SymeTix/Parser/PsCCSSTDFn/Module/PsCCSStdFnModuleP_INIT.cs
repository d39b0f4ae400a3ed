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
    /// Construct the class of standard function  'P_INITFnModule', This class implements the core process of K-Dravatix.
    /// </summary>
    public class PsCCSStdFnModuleP_INIT : PsCCSStdFnModuleBase
    {
        #region define the properties of class

        // P_INIT - PRUEFSCHRITT
        public string PRUEFSCHRITT { get; set; }

        // P_INIT - POSITION
        public string POSITION { get; set; }

        // P_INIT - MODUS
        public string MODUS { get; set; }

        // P_INIT - ADRESSE
        public string ADRESSE { get; set; }

        // P_INIT - DATUM       
        public string DATUM { get; set; }

        // P_INIT - ERGEBNIS
        public string ERGEBNIS { get; set; }
        #endregion

        #region Construction

        /// <summary>
        /// Constructor of P_INITFnModule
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
        public PsCCSStdFnModuleP_INIT(int nStepNum,
                                       int nPosition,
                                       string strParmActivate,
                                       string strParm_L,
                                       string strParm_B,
                                       string strParm_A,
                                       PsCCSDefineEnumActivate eParmActivate,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_INIT",
                   "P_INIT",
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
            // Empty body: this constructor neither sets Module_Definition nor inserts parameter
            // values, so PRUEFSCHRITT through ERGEBNIS stay null until assigned.
            try
            {
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_INIT'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_INITFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        public PsCCSStdFnModuleP_INIT(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_INIT",
                   "P_INIT",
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
            // The order matters: the definition must be set before InsertParameterValues runs, so
            // that call works on the definition copied from stdFuncBase.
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_INIT'.", ConsoleColor.Red);

                // The exception is logged, not rethrown; the instance still exists and Construct
                // returns it, possibly with only some of the properties filled.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_INITFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        /// <param name="lstWiring">The list of wirings</param>
        /// <param name="lstParameterWithValue">The list of declared parameters with values</param>
        public PsCCSStdFnModuleP_INIT(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition)
            : base("P_INIT",
                   "P_INIT",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            // Here the definition is supplied by the caller rather than copied from stdFuncBase;
            // it is still assigned before the parameter values are inserted.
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_INIT'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Function that executes constructor
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock class</param>
        /// <param name="objParm">Class that interprets static parameter</param>
        /// <returns>An instance of 'P_INITStdFnModule'</returns>
        public static PsCCSStdFnModuleP_INIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Static, so which Construct runs depends on the type named at the call site; calling
            // PsCCSStdFnModuleBase.Construct does not reach this one.
            try
            {
                // - Base Action
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // - Return the derived constructor
                return new PsCCSStdFnModuleP_INIT(stdFuncBase);
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_INIT'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);

                // Null is the only failure signal. This catch sees errors from the base Construct
                // and from the base-constructor arguments, for example stdFuncBase.StepNum when
                // stdFuncBase is null; errors inside the constructor body are logged there
                // instead.
                return null;
            }
        }

        #endregion
    }
}

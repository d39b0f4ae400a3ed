/*
 * Specialises a generic parsed standard-function record as the F_POWER kind, adding sixteen string
 * slots for its parameters. The static Construct first gets a generic PsCCSStdFnModuleBase for a
 * continue block and then wraps it through the copy constructor. That constructor passes the
 * record's step number, position, activation data, wiring and parameter list back into the base
 * under the name F_POWER, copies the module definition and inserts parameter values. Constructor
 * bodies log their own exceptions and carry on, whereas Construct returns null for any exception
 * that escapes to it.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// F_POWER is passed as both name arguments of the base in all three constructors.
    /// </summary>
    public class PsCCSStdFnModuleF_POWER : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// All parameter slots here are strings, and this class neither fills nor validates them,
        /// so unset ones read as null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string WIEDERHOLEN { get; set; }
        public string LABEL_END { get; set; }
        public string STOP { get; set; }
        public string MODUL { get; set; }
        public string FUNKTION { get; set; }
        public string POWER_ADRESSE { get; set; }
        public string TUG { get; set; }
        public string TOG { get; set; }
        public string DIMENSION { get; set; }
        public string KANNAL { get; set; }
        public string SPANNUNG { get; set; }
        public string STROM { get; set; }
        public string OUTPUT { get; set; }
        public string MESSWERT { get; set; }
    
        # region Constructors
        /// <summary>
        /// This constructor forwards the raw values to the base and does nothing more:
        /// Module_Definition stays as the base leaves it, and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleF_POWER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_POWER", "F_POWER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_POWER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
  
        /// <summary>
        /// The base arguments, such as stdFuncBase.StepNum, are evaluated outside the try block, so
        /// a null source raises an exception that the catch below cannot see.
        /// </summary>
        public PsCCSStdFnModuleF_POWER(PsCCSStdFnModuleBase stdFuncBase) :
            base("F_POWER", "F_POWER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is copied before InsertParameterValues, so it is already in place
                // when that call runs.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The failure is written as two console lines at error level, a red summary
                // followed by the full exception text in black, and construction still finishes
                // normally.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_POWER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// This variant serves callers that hold a PsCCSStdFnBase plus separate wiring, parameter
        /// and definition objects. The definition comes from its own argument rather than from
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleF_POWER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("F_POWER", "F_POWER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_POWER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
        # endregion
        /// <summary>
        /// This is a two-step factory: a generic record is built first and then rebuilt as an
        /// F_POWER module.
        /// </summary>
        public static PsCCSStdFnModuleF_POWER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleF_POWER retModule = new PsCCSStdFnModuleF_POWER(psccsStdFunc);

                return retModule;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_POWER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }

            // For example, a null result from the generic Construct makes the copy constructor's
            // base argument list throw, which lands in the catch above and ends here with null.
            return null;
        }
    }
}

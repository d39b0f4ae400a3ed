/*
 * Gives the F_R_KONSTANTER kind of parsed standard function its own type, declaring no parameter
 * slots and relying entirely on the base data. Construct obtains a generic PsCCSStdFnModuleBase
 * for a continue block and passes it to the copy constructor. That constructor re-creates the base
 * under the F_R_KONSTANTER name with the copied step number, position, activation fields, wiring
 * and parameter list, then assigns the module definition and calls InsertParameterValues.
 * Constructor bodies log and absorb exceptions, and Construct returns null when one reaches it.
 */
using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// This class declares no fields or properties; all of its state lives in PsCCSStdFnModuleBase,
    /// which receives F_R_KONSTANTER for both name arguments.
    /// </summary>
    public class PsCCSStdFnModuleF_R_KONSTANTER : PsCCSStdFnModuleBase
    {
        # region Constructors
        /// <summary>
        /// This constructor builds directly from raw values and leaves out the Module_Definition
        /// assignment and the InsertParameterValues call that the other two make.
        /// </summary>
        public PsCCSStdFnModuleF_R_KONSTANTER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_R_KONSTANTER", "F_R_KONSTANTER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_R_KONSTANTER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// The base arguments come from stdFuncBase and are evaluated before the try, so a null
        /// stdFuncBase is not caught here.
        /// </summary>
        public PsCCSStdFnModuleF_R_KONSTANTER(PsCCSStdFnModuleBase stdFuncBase) :
            base("F_R_KONSTANTER", "F_R_KONSTANTER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is carried over separately because the base argument list has
                // no slot for it, and it is set before InsertParameterValues runs.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is logged at error level and swallowed, so a caller of new gets an
                // object back even on failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_R_KONSTANTER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// This constructor is for callers that already hold a PsCCSStdFnBase and separate wiring,
        /// parameter and definition objects.
        /// </summary>
        public PsCCSStdFnModuleF_R_KONSTANTER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
             base("F_R_KONSTANTER", "F_R_KONSTANTER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_R_KONSTANTER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
        # endregion

        /// <summary>
        /// The catch here sees only failures from the generic Construct or from evaluating the copy
        /// constructor's base arguments, such as a null psccsStdFunc. Failures in
        /// InsertParameterValues stay inside the constructor.
        /// </summary>
        public static PsCCSStdFnModuleF_R_KONSTANTER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleF_R_KONSTANTER retModule = new PsCCSStdFnModuleF_R_KONSTANTER(psccsStdFunc);

                return retModule;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_R_KONSTANTER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }

            // This line is reached only after a failure has been logged, so callers should check
            // for null.
            return null;
        }
    }
}

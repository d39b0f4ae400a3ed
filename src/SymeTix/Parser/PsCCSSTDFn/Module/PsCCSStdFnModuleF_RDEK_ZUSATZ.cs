/*
 * Represents the F_RDEK_ZUSATZ kind of parsed standard function, with eight string parameter slots
 * on top of the common base data. Construct builds a generic PsCCSStdFnModuleBase from a continue
 * block and re-wraps it through the copy constructor. In order, that constructor hands the copied
 * step number, position, activation fields, wiring and parameter list to the base, restores the
 * module definition and calls InsertParameterValues. Exceptions inside constructor bodies are only
 * logged, while exceptions that reach Construct turn into a null result.
 */
using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// The base receives F_RDEK_ZUSATZ for both of its name arguments.
    /// </summary>
    public class PsCCSStdFnModuleF_RDEK_ZUSATZ : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These are plain string slots that no code in this class assigns or checks.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        public string FUNK_UMPROG { get; set; }
        public string MESSKANAL_HIGH { get; set; }
        public string MESSKANAL_LOW { get; set; }
        public string SENSE_HIGH { get; set; }
        public string SENSE_LOW { get; set; }

        # region Constructors
        /// <summary>
        /// Only the base constructor does work here: Module_Definition is not set and
        /// InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleF_RDEK_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_RDEK_ZUSATZ", "F_RDEK_ZUSATZ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_RDEK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// This copy constructor is the one Construct uses. Its base arguments are evaluated before
        /// the try, so an exception while reading stdFuncBase propagates to the caller.
        /// </summary>
        public PsCCSStdFnModuleF_RDEK_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase) :
            base("F_RDEK_ZUSATZ", "F_RDEK_ZUSATZ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is not part of the base argument list, so it is assigned here
                // before the parameter values are inserted.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // After logging, the exception is dropped and the partly built object is returned
                // to whoever called new.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_RDEK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// This constructor runs the same two body steps as the copy constructor, but the module
        /// definition arrives as its own argument and the step data as a PsCCSStdFnBase.
        /// </summary>
        public PsCCSStdFnModuleF_RDEK_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("F_RDEK_ZUSATZ", "F_RDEK_ZUSATZ", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_RDEK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
        # endregion

        /// <summary>
        /// A module is returned even when InsertParameterValues fails, because that failure is
        /// caught inside the constructor. Only failures in the generic Construct or in the base
        /// argument list reach the catch here.
        /// </summary>
        public static PsCCSStdFnModuleF_RDEK_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleF_RDEK_ZUSATZ retModule = new PsCCSStdFnModuleF_RDEK_ZUSATZ(psccsStdFunc);

                return retModule;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_RDEK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }

            // Null marks a failure that has already been logged.
            return null;
        }
    }
}

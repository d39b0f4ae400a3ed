/*
 * Turns a generic parsed standard-function record into the F_MESSTEILER kind, which adds typed
 * parameter slots. Construct asks PsCCSStdFnModuleBase.Construct for a generic record built from a
 * continue block and passes it to the copy constructor. That constructor re-runs the base
 * constructor with this kind's name and the record's step number, position, activation data,
 * wiring and parameter list. It then copies the module definition and calls InsertParameterValues.
 * Errors inside constructor bodies are logged and swallowed, while errors that reach Construct
 * make it return null.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Every constructor gives the base the same text, F_MESSTEILER, for both of its name
    /// arguments.
    /// </summary>
    public class PsCCSStdFnModuleF_MESSTEILER : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// No code in this class assigns these slots, and string values get no parsing or range
        /// check here.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        public string MAX_PEGEL { get; set; }
        public string MESSTEILER { get; set; }
        public string PIN_HIGH { get; set; }
        /// <summary>
        /// This is the only enum slot, so when nothing assigns it, it holds the enum's zero value
        /// rather than null.
        /// </summary>
        public eSCHALTER_FUNKT SCHALTER_FUNKT { get; set; }
        public string TUG { get; set; }
        public string TOG { get; set; }
        public string R_TEILER { get; set; }
    
        # region Constructors
        /// <summary>
        /// Unlike the other two constructors, this one neither sets Module_Definition nor calls
        /// InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleF_MESSTEILER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_MESSTEILER", "F_MESSTEILER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_MESSTEILER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
  
        /// <summary>
        /// The base arguments are read from stdFuncBase before the body's try starts, so a null
        /// stdFuncBase throws out of this constructor to its caller.
        /// </summary>
        public PsCCSStdFnModuleF_MESSTEILER(PsCCSStdFnModuleBase stdFuncBase) :
            base("F_MESSTEILER", "F_MESSTEILER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is not a base argument, so it is copied here, ahead of
                // InsertParameterValues.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the object is still created, possibly without
                // its parameter values inserted.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_MESSTEILER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        public PsCCSStdFnModuleF_MESSTEILER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("F_MESSTEILER", "F_MESSTEILER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_MESSTEILER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
        # endregion
        /// <summary>
        /// If the generic Construct throws, or returns null so that the copy constructor's base
        /// arguments throw, the catch below logs and null is returned. A failure inside
        /// InsertParameterValues is caught by the constructor instead, and a module still comes
        /// back.
        /// </summary>
        public static PsCCSStdFnModuleF_MESSTEILER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleF_MESSTEILER retModule = new PsCCSStdFnModuleF_MESSTEILER(psccsStdFunc);

                return retModule;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_MESSTEILER'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }

            // This line is reached only after a logged failure, so callers need a null check.
            return null;
        }
    }
}

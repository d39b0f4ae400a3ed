/*
 * Specialises a generic parsed standard-function record as the F_SK_ZUSATZ kind, with five
 * enum-typed slots and seven string slots. Construct builds a generic PsCCSStdFnModuleBase from a
 * continue block and hands it to the copy constructor. That constructor re-runs the base with the
 * two names F_SK_ZUSATZ and F_SK_ADDITIONAL and the copied step number, position, activation
 * fields, wiring and parameter list, then copies the module definition and calls
 * InsertParameterValues. Constructor bodies log and swallow their exceptions, and Construct
 * returns null for any that reach it.
 */
using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Unlike the other kinds here, this class gives the base two different name arguments in all
    /// three constructors: F_SK_ZUSATZ first and F_SK_ADDITIONAL second. The log messages use the
    /// first name.
    /// </summary>
    public class PsCCSStdFnModuleF_SK_ZUSATZ : PsCCSStdFnModuleBase
    {
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        /// <summary>
        /// These five slots use enum types, so when unassigned they hold each enum's zero value,
        /// not null, and nothing in this class assigns them.
        /// </summary>
        public eKK1_AN_SK KK1_AN_SK { get; set; }
        public eKK2_AN_KK1 KK2_AN_KK1 { get; set; }
        public eKK3_AN_KK2 KK3_AN_KK2 { get; set; }
        public eKK4_AN_KK3 KK4_AN_KK3 { get; set; }
        public eKK5_AN_KK4 KK5_AN_KK4 { get; set; }
        /// <summary>
        /// The four SCHALTER slots are plain strings and get no checking here.
        /// </summary>
        public string SCHALTER_01 { get; set; }
        public string SCHALTER_02 { get; set; }
        public string SCHALTER_03 { get; set; }
        public string SCHALTER_04 { get; set; }

        # region Constructors
        /// <summary>
        /// In this raw-value constructor only the base constructor runs: there is no
        /// Module_Definition assignment and no InsertParameterValues call.
        /// </summary>
        public PsCCSStdFnModuleF_SK_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("F_SK_ZUSATZ", "F_SK_ADDITIONAL", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_SK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Every base argument is read from stdFuncBase before the try begins, so a null
        /// stdFuncBase throws straight to the caller.
        /// </summary>
        public PsCCSStdFnModuleF_SK_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase) :
            base("F_SK_ZUSATZ", "F_SK_ADDITIONAL", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is assigned ahead of InsertParameterValues because the base
                // argument list does not carry it.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The failure is logged as a red summary plus the exception text in black and then
                // dropped, so the object is still constructed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_SK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// This constructor takes the step data as a PsCCSStdFnBase with separate wiring, parameter
        /// list and definition, then repeats the copy constructor's two steps.
        /// </summary>
        public PsCCSStdFnModuleF_SK_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
            base("F_SK_ZUSATZ", "F_SK_ADDITIONAL", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_SK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }
        }
        # endregion

        /// <summary>
        /// If the generic Construct rejects a continue block by throwing, the catch below logs
        /// twice and null is returned. If it returns null instead, the copy constructor's base
        /// arguments throw and the same path follows.
        /// </summary>
        public static PsCCSStdFnModuleF_SK_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleF_SK_ZUSATZ retModule = new PsCCSStdFnModuleF_SK_ZUSATZ(psccsStdFunc);

                return retModule;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_SK_ZUSATZ'.", ConsoleColor.Red,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);

                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black,
                                                                       PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_LEVEL_ERROR);
            }

            return null;
        }
    }
}

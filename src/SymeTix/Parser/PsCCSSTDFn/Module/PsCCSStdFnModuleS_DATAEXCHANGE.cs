/*
 * Represents the standard function "S_DATAEXCHANGE" as a PsCCSStdFnModuleBase subclass and adds
 * eleven public string properties. Construct builds a generic base module from a
 * PsCCSContinueBlock and then passes it to the copy constructor. That constructor re-invokes the
 * base constructor under the fixed name, copies Module_Definition and calls InsertParameterValues.
 * Two further constructors accept loose step values, or a PsCCSStdFnBase with separate lists and
 * definition. Errors are logged to the console and not rethrown. The headline is logged at the Min
 * level and the exception text at the Mid level.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleS_DATAEXCHANGE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// The eleven string auto-properties have no initializer, so each is null until assigned.
        /// None of the constructors or Construct in this class assigns them directly. POSITION is a
        /// separate member from the inherited Position read in the copy constructor, since C# names
        /// are case-sensitive.
        /// </summary>
        public string PRUEFSCHRITT                              { get; set; }
        public string POSITION                                  { get; set; }
        public string ACCESS                                    { get; set; }
        public string MODE_ACCESS                               { get; set; }
        public string ADRESSLABEL                               { get; set; }
        public string COMMAND                                   { get; set; }
        public string TIMEOUT                                   { get; set; }
        public string VARIABLE                                  { get; set; }
        public string IN_VALUE                                  { get; set; }
        public string RESULT                                    { get; set; }
        public string ERRORFLAG                                 { get; set; }

        /// <summary>
        /// Forwards the loose values only. Module_Definition stays unset and InsertParameterValues
        /// is not called.
        /// </summary>
        public PsCCSStdFnModuleS_DATAEXCHANGE(
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue
            ) : base("S_DATAEXCHANGE", "S_DATAEXCHANGE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The base constructor call sits outside this try, so its exceptions reach the caller
            // unlogged.
            try
            {}
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_DATAEXCHANGE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                // The reason line uses the Mid log level, while the headline above uses Min.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMid);
            }
        }

        /// <summary>
        /// Every base argument is read from an existing module. If stdFuncBase is null, the
        /// NullReferenceException happens during argument evaluation, outside the try, and
        /// propagates.
        /// </summary>
        public PsCCSStdFnModuleS_DATAEXCHANGE(
                PsCCSStdFnModuleBase stdFuncBase
            ) : base("S_DATAEXCHANGE", "S_DATAEXCHANGE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is not among the base arguments, so it is copied here before
                // InsertParameterValues runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so construction completes and the caller receives
                // the possibly partly filled object.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_DATAEXCHANGE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMid);
            }
        }

        /// <summary>
        /// Takes the definition, wiring and parameter values explicitly instead of from
        /// stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleS_DATAEXCHANGE(
                PsCCSStdFnBase stdFuncBase,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue,
                MacroModuleSkel.PsCCSSkelModuleDef module_Definition
            ) : base("S_DATAEXCHANGE", "S_DATAEXCHANGE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_DATAEXCHANGE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMid);
            }
        }

        /// <summary>
        /// Produces a ready S_DATAEXCHANGE module, or null when a step throws.
        /// </summary>
        public static PsCCSStdFnModuleS_DATAEXCHANGE Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // If the base factory returns null, the constructor call below throws on
                // stdFuncBase.StepNum. The catch then logs it and null is returned.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleS_DATAEXCHANGE ccsFnModule = new PsCCSStdFnModuleS_DATAEXCHANGE(stdFuncBase);

                return ccsFnModule;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_DATAEXCHANGE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                // As in the constructors, the exception text is logged at the Mid level beneath
                // the Min-level headline.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMid);
            }

            // Reached only after a caught exception; callers must handle null.
            return null;
        }
    }
}

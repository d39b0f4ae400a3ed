/*
 * Represents the standard function "S_FILERETRIEVE" as a PsCCSStdFnModuleBase subclass. It carries
 * six string properties and one eCONTAINERTYP property. Construct first builds a base module from
 * a PsCCSContinueBlock, then wraps it via the copy constructor. That constructor reruns the base
 * constructor under this name, copies Module_Definition and calls InsertParameterValues. The other
 * constructors accept loose values, or a PsCCSStdFnBase with explicit lists and definition.
 * Exceptions are reported on the console as a red headline and the exception text, and are not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleS_FILERETRIEVE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// None of these auto-properties has an initializer: the strings start as null and
        /// CONTAINERTYP starts at the enum's zero value. The constructors and Construct here do not
        /// assign them directly. POSITION is distinct from the inherited Position.
        /// </summary>
        public string PRUEFSCHRITT                              { get; set; }
        public string POSITION                                  { get; set; }
        public string SERVICE                                   { get; set; }
        public eCONTAINERTYP CONTAINERTYP                       { get; set; }
        public string DATEINAME                                 { get; set; }
        public string RETURN_WERT                               { get; set; }
        public string ERRORFLAG                                 { get; set; }

        /// <summary>
        /// Passes loose values straight to the base. No module definition is set and
        /// InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleS_FILERETRIEVE(
                int nStepNum,
                int nPosition,
                string strParmActivate,
                string strParm_L,
                string strParm_B,
                string strParm_A,
                PsCCSDefineEnumActivate eParmActivate,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue
            ) : base("S_FILERETRIEVE", "S_FILERETRIEVE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Only the body is guarded; exceptions from the base constructor call reach the
            // caller.
            try
            {}
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_FILERETRIEVE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Reads every base argument from an existing module. A null argument throws while those
        /// arguments are evaluated, before the try block is entered.
        /// </summary>
        public PsCCSStdFnModuleS_FILERETRIEVE(
                PsCCSStdFnModuleBase stdFuncBase
            ) : base("S_FILERETRIEVE", "S_FILERETRIEVE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The base arguments do not include the definition, so it is copied here, ahead of
                // InsertParameterValues.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Swallowing the exception lets construction finish, so the caller may get an
                // object with an incomplete definition or parameter values.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_FILERETRIEVE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Uses a PsCCSStdFnBase for the shared fields and the caller's lists and definition for
        /// the rest.
        /// </summary>
        public PsCCSStdFnModuleS_FILERETRIEVE(
                PsCCSStdFnBase stdFuncBase,
                List<PsCCSStdWiring> lstWiring,
                List<PsCCSStdParmValue> lstParameterWithValue,
                MacroModuleSkel.PsCCSSkelModuleDef module_Definition
            ) : base("S_FILERETRIEVE", "S_FILERETRIEVE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_FILERETRIEVE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }
        }

        /// <summary>
        /// Returns the S_FILERETRIEVE module built from the block, or null if any step throws.
        /// </summary>
        public static PsCCSStdFnModuleS_FILERETRIEVE Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // A null result here makes the constructor on the next line throw on
                // stdFuncBase.StepNum. The catch below logs that and the method returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleS_FILERETRIEVE ccsFnModule = new PsCCSStdFnModuleS_FILERETRIEVE(stdFuncBase);

                return ccsFnModule;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_FILERETRIEVE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
                // Logs the exception's full ToString text, stack trace included, under the
                // headline.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole ("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDefineEnumDebugPrintLogLevelMin);
            }

            // Only reached after an exception has been logged, so the result must be null-checked.
            return null;
        }
    }
}

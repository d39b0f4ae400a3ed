/*
 * Builds the standard-function module for "F_FEK_SETZ", using that string for both names given to
 * PsCCSStdFnModuleBase. Construct first has PsCCSStdFnModuleBase.Construct parse a
 * PsCCSContinueBlock, then passes the result to the copying constructor. The copying constructor
 * copies the base's fields and Module_Definition and then calls InsertParameterValues. The
 * constructor taking PsCCSStdFnBase follows the same order with a definition passed in, while the
 * value-by-value constructor only runs the base constructor. The class holds twenty-five string
 * data-word properties and one enum property, none of which its own code assigns.
 */
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// FEK setzen
    /// </summary>
    public class PsCCSStdFnModuleF_FEK_SETZ : PsCCSStdFnModuleBase
    {
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string ANSTEUER_UNIT { get; set; }

        /// <summary>
        /// DATEN_WORT_01 through DATEN_WORT_25 are independent string auto-properties with no
        /// validation or length rule here. Each stays null until code outside these constructors
        /// sets it.
        /// </summary>
        public string DATEN_WORT_01 { get; set; }

        public string DATEN_WORT_02 { get; set; }

        public string DATEN_WORT_03 { get; set; }

        public string DATEN_WORT_04 { get; set; }

        public string DATEN_WORT_05 { get; set; }

        public string DATEN_WORT_06 { get; set; }

        public string DATEN_WORT_07 { get; set; }

        public string DATEN_WORT_08 { get; set; }

        public string DATEN_WORT_09 { get; set; }

        public string DATEN_WORT_10 { get; set; }

        public string DATEN_WORT_11 { get; set; }

        public string DATEN_WORT_12 { get; set; }

        public string DATEN_WORT_13 { get; set; }

        public string DATEN_WORT_14 { get; set; }

        public string DATEN_WORT_15 { get; set; }

        public string DATEN_WORT_16 { get; set; }

        public string DATEN_WORT_17 { get; set; }

        public string DATEN_WORT_18 { get; set; }

        public string DATEN_WORT_19 { get; set; }

        public string DATEN_WORT_20 { get; set; }

        public string DATEN_WORT_21 { get; set; }

        public string DATEN_WORT_22 { get; set; }

        public string DATEN_WORT_23 { get; set; }

        public string DATEN_WORT_24 { get; set; }

        public string DATEN_WORT_25 { get; set; }

        /// <summary>
        /// Left unassigned by every constructor here, so it reads as default(eFEK_MODUS), the
        /// member with underlying value zero, until set.
        /// </summary>
        public PsCommon.Enum.eFEK_MODUS FEK_MODUS { get; set; }



        /// <summary>
        /// No Module_Definition is set and InsertParameterValues is not called on this path. An
        /// instance made this way has only what the base constructor stores.
        /// </summary>
        public PsCCSStdFnModuleF_FEK_SETZ(
            int nStepNum, int nPosition,
            string strParmActivate,
            string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
            )
            : base("F_FEK_SETZ", "F_FEK_SETZ",
                  nStepNum, nPosition,
                  strParmActivate,
                  strParm_L, strParm_B, strParm_A,
                  eParmActivate,
                  lstWiring, lstParameterWithValue)
        {
            // Nothing in this try can throw, and base-constructor failures occur before it and go
            // to the caller.
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_FEK_SETZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        // parser level에서 PsCCSStdFnModuleBase전달 받아서 ,  PsCCSStdFnModuleF_FEK_SETZ 생성할 때.
        public PsCCSStdFnModuleF_FEK_SETZ(PsCCSStdFnModuleBase stdFuncBase)
            : base("F_FEK_SETZ", "F_FEK_SETZ",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                  stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is dereferenced for every base argument before the body runs, so a null
            // argument throws outside this try.
            try
            {
                // Setting Module_Definition before InsertParameterValues means the call runs with
                // the parsed base's definition in place. If the call throws, the catch below logs
                // it and the object is still returned.
                Module_Definition = stdFuncBase.Module_Definition; // 기반 코드 // Module_Definition.VariableDef 

                //  PsCCSStdFnModuleF_FEK_SETZ 생성할 때
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Failure is logged and swallowed, so Construct still returns this instance rather
                // than null.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_FEK_SETZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        public PsCCSStdFnModuleF_FEK_SETZ(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition
            )
            : base("F_FEK_SETZ", "F_FEK_SETZ",
                  stdFuncBase, // StepNum, Position, EParmActivate, StdFnActivateString, Parm_L, Parm_B, Parm_A
                  lstWiring, lstParameterWithValue)
        {
            try
            {

                // Same order as the copying constructor: store the given definition, then build
                // parameters. No null check is made here.
                Module_Definition = module_Definition; // 기반코드
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_FEK_SETZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
        }


        public static PsCCSStdFnModuleF_FEK_SETZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Base Instance
                PsCCSStdFnModuleBase stdFnModBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Wraps the generic module from the line above. If that module is null, this line
                // throws and the catch logs it and returns null.
                PsCCSStdFnModuleF_FEK_SETZ stdFnMod = new PsCCSStdFnModuleF_FEK_SETZ(stdFnModBase);

                return stdFnMod;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_FEK_SETZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
            // Returned only after a logged exception from either stage.
            return null;
        }
    }



}

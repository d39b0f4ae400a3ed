/*
 * Builds the standard-function module for "F_ANSTEUER", passing "F_ANSTEUER" and "F_CONTROLLER" as
 * the two names to PsCCSStdFnModuleBase. Construct parses a PsCCSContinueBlock into a generic base
 * module through PsCCSStdFnModuleBase.Construct and re-creates it as this type with the copying
 * constructor. That constructor, like the one taking PsCCSStdFnBase plus a module definition,
 * stores Module_Definition before calling InsertParameterValues. The constructor taking separate
 * values does neither. No property of this class is written by its constructors, and body failures
 * are only logged to the console.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.PsCCSSTDFn;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using PsCommon;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Sets voltages, currents, resistances, (and limit values for voltages and currents)
    /// </summary>
    public class PsCCSStdFnModuleF_ANSTEUER : PsCCSStdFnModuleBase
    {

        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string ANSTEUER_UNIT { get; set; }

        public string ANSTEUER_NAME { get; set; }

        public string ANSTEUER_WERT { get; set; }

        /// <summary>
        /// An enum auto-property; since no constructor here assigns it, it holds
        /// default(eANSTEUER_DIM), the member with underlying value zero, until set elsewhere.
        /// </summary>
        public PsCommon.Enum.eANSTEUER_DIM ANSTEUER_DIM { get; set; }

        public string ANSTEUER_PIN { get; set; }

        public string ANSTEUER_BEZUG { get; set; }

        public string ANSTEUER_ART { get; set; }

        public string ANSTEUER_FAKTO { get; set; }



        /// <summary>
        /// Takes step, position, activation and L/B/A values directly and hands them all to the
        /// base. Module_Definition stays as the base leaves it, and InsertParameterValues is not
        /// called.
        /// </summary>
        public PsCCSStdFnModuleF_ANSTEUER(
            int nStepNum, int nPosition,
            string strParmActivate,
            string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
            )
            : base("F_ANSTEUER", "F_CONTROLLER",
                  nStepNum, nPosition,
                  strParmActivate,
                  strParm_L, strParm_B, strParm_A,
                  eParmActivate,
                  lstWiring, lstParameterWithValue )
        {
            // Base-constructor exceptions happen before this body and are not caught by this
            // handler.
            try
            {

            }
            catch (Exception ex)
            {
                // Logs two console lines at debug level 1: a red summary naming the function, then
                // the full exception text from ex.ToString().
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_ANSTEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        // parser level에서 PsCCSStdFnModuleBase전달 받아서 ,  PsCCSStdFnModuleF_ANSTEUER 생성할 때.
        public PsCCSStdFnModuleF_ANSTEUER(PsCCSStdFnModuleBase stdFuncBase) 
            : base("F_ANSTEUER", "F_CONTROLLER",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                  stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue )
        {
            // The base arguments are all read from stdFuncBase, so passing null throws before this
            // try; inside Construct that case ends in a logged null.
            try
            {
                // The definition is copied from the parsed base before InsertParameterValues runs,
                // so that call works on this instance with the definition already set. Reordering
                // the two would run it without the parsed definition.
                Module_Definition = stdFuncBase.Module_Definition; // 기반 코드 // Module_Definition.VariableDef 

                //  PsCCSStdFnModuleF_ANSTEUER 생성할 때
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_ANSTEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        public PsCCSStdFnModuleF_ANSTEUER(
            PsCCSStdFnBase stdFuncBase,
            List <PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition
            )
            : base("F_ANSTEUER", "F_CONTROLLER",
                  stdFuncBase, // StepNum, Position, EParmActivate, StdFnActivateString, Parm_L, Parm_B, Parm_A
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                
                // Stored as passed, with no null check here, then InsertParameterValues runs with
                // it in place.
                Module_Definition = module_Definition; // 기반코드
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_ANSTEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
        }


        public static PsCCSStdFnModuleF_ANSTEUER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) 
        {
            try
            {
                // Base Instance
                PsCCSStdFnModuleBase stdFnModBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null result from the base Construct makes this constructor throw while
                // building its base arguments. The catch below then logs and returns null.
                PsCCSStdFnModuleF_ANSTEUER stdFnMod = new PsCCSStdFnModuleF_ANSTEUER(stdFnModBase);

                return stdFnMod;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_ANSTEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
            return null;
        }
    }




}

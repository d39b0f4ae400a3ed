/*
 * Builds the standard-function module for "F_6083_ZUSATZ" on top of PsCCSStdFnModuleBase. The
 * usual entry is the static Construct. It lets PsCCSStdFnModuleBase.Construct parse a
 * PsCCSContinueBlock into a generic module, then rebuilds that module as this type through the
 * copying constructor. The copying constructor and the one taking a PsCCSStdFnBase both set
 * Module_Definition and then call InsertParameterValues. The field-by-field constructor only runs
 * the base constructor. Exceptions inside constructor bodies are logged and swallowed, so a caller
 * can get an instance whose parameter setup did not finish.
 */
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleF_6083_ZUSATZ : PsCCSStdFnModuleBase
    {
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string ANSTEUER_UNIT { get; set; }

        public string GEN1_TASTVERH { get; set; }

        public string GEN2_TASTVERH { get; set; }

        public string GEN3_TASTVERH { get; set; }

        public string GEN4_TASTVERH { get; set; }

        public string TTL_TREIBER { get; set; }

        public string SELBSTTEST { get; set; }

        public string MESSBETRIEB { get; set; }



        /// <summary>
        /// Both name arguments to the base are "F_6083_ZUSATZ". This constructor neither sets
        /// Module_Definition nor calls InsertParameterValues, so any such setup is left to whoever
        /// creates it this way.
        /// </summary>
        public PsCCSStdFnModuleF_6083_ZUSATZ(
            int nStepNum, int nPosition,
            string strParmActivate,
            string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
            )
            : base("F_6083_ZUSATZ", "F_6083_ZUSATZ",
                  nStepNum, nPosition,
                  strParmActivate,
                  strParm_L, strParm_B, strParm_A,
                  eParmActivate,
                  lstWiring, lstParameterWithValue )
        {
            // An exception from the base constructor call is raised before this body runs, so it
            // is not caught here and reaches the caller.
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6083_ZUSATZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        // parser level에서 PsCCSStdFnModuleBase전달 받아서 ,  PsCCSStdFnModuleF_6083_ZUSATZ 생성할 때.
        public PsCCSStdFnModuleF_6083_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase) 
            : base("F_6083_ZUSATZ", "F_6083_ZUSATZ",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                  stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue )
        {
            // Every base argument is read from stdFuncBase, so a null stdFuncBase throws
            // NullReferenceException before this try. Construct catches that and returns null.
            try
            {
                // Module_Definition is assigned first, so it already holds the parsed base's
                // definition when InsertParameterValues runs. If that call throws, the object is
                // still returned with the assignment in place.
                Module_Definition = stdFuncBase.Module_Definition; // 기반 코드 // Module_Definition.VariableDef 

                //  PsCCSStdFnModuleF_6083_ZUSATZ 생성할 때
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6083_ZUSATZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        public PsCCSStdFnModuleF_6083_ZUSATZ(
            PsCCSStdFnBase stdFuncBase,
            List <PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition
            )
            : base("F_6083_ZUSATZ", "F_6083_ZUSATZ",
                  stdFuncBase, // StepNum, Position, EParmActivate, StdFnActivateString, Parm_L, Parm_B, Parm_A
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                
                Module_Definition = module_Definition; // 기반코드
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6083_ZUSATZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
        }


        public static PsCCSStdFnModuleF_6083_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null) 
        {
            try
            {
                // Base Instance
                PsCCSStdFnModuleBase stdFnModBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base Construct yields null, this call throws while reading its
                // properties, and the catch below turns that into a logged null result.
                PsCCSStdFnModuleF_6083_ZUSATZ stdFnMod = new PsCCSStdFnModuleF_6083_ZUSATZ(stdFnModBase);

                return stdFnMod;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6083_ZUSATZ'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
            // Null comes back only after a logged failure, so callers must check for it.
            return null;
        }
    }




}

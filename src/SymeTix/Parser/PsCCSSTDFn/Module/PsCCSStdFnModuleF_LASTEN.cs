/*
 * Builds the standard-function module for "F_LASTEN", with that string as both names given to
 * PsCCSStdFnModuleBase. The static Construct parses a PsCCSContinueBlock through
 * PsCCSStdFnModuleBase.Construct and re-creates the result as this type with the copying
 * constructor. That constructor and the PsCCSStdFnBase one store Module_Definition and then call
 * InsertParameterValues. The value-by-value constructor only calls the base constructor.
 * Exceptions in constructor bodies are logged and do not stop construction, while those in
 * Construct make it return null.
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
    /// Adds only typed properties, constructors and a factory; none of its properties is assigned
    /// by its own code.
    /// </summary>
    public class PsCCSStdFnModuleF_LASTEN : PsCCSStdFnModuleBase
    {
        public string PRUEFSCHRITT { get; set; }

        public string POSITION { get; set; }

        public string ANSTEUER_UNIT { get; set; }

        public string ANSTEUER_NAME { get; set; }

        public string ANSTEUER_WERT { get; set; }

        /// <summary>
        /// No constructor sets it, so it holds default(eANSTEUER_DIM), the member whose underlying
        /// value is zero, until written elsewhere.
        /// </summary>
        public PsCommon.Enum.eANSTEUER_DIM ANSTEUER_DIM { get; set; }

        public string ANSTEUER_PIN { get; set; }

        public string ANSTEUER_BEZUG { get; set; }

        /// <summary>
        /// DATENWORT1 through DATENWORT6 are separate string auto-properties, null by default and
        /// unchecked here.
        /// </summary>
        public string DATENWORT1 { get; set; }

        public string DATENWORT2 { get; set; }

        public string DATENWORT3 { get; set; }

        public string DATENWORT4 { get; set; }

        public string DATENWORT5 { get; set; }

        public string DATENWORT6 { get; set; }



        /// <summary>
        /// Values go straight to the base; Module_Definition and InsertParameterValues are skipped,
        /// so instances built this way carry only base state.
        /// </summary>
        public PsCCSStdFnModuleF_LASTEN(
            int nStepNum, int nPosition,
            string strParmActivate,
            string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
            )
            : base("F_LASTEN", "F_LASTEN",
                  nStepNum, nPosition,
                  strParmActivate,
                  strParm_L, strParm_B, strParm_A,
                  eParmActivate,
                  lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_LASTEN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        // parser level에서 PsCCSStdFnModuleBase전달 받아서 ,  PsCCSStdFnModuleF_LASTEN 생성할 때.
        public PsCCSStdFnModuleF_LASTEN(PsCCSStdFnModuleBase stdFuncBase)
            : base("F_LASTEN", "F_LASTEN",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                  stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned ahead of InsertParameterValues so the call runs with the parsed base's
                // definition. If it throws, the catch logs it and the object is still returned.
                Module_Definition = stdFuncBase.Module_Definition; // 기반 코드 // Module_Definition.VariableDef 

                //  PsCCSStdFnModuleF_LASTEN 생성할 때
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_LASTEN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }

        }

        public PsCCSStdFnModuleF_LASTEN(
            PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition
            )
            : base("F_LASTEN", "F_LASTEN",
                  stdFuncBase, // StepNum, Position, EParmActivate, StdFnActivateString, Parm_L, Parm_B, Parm_A
                  lstWiring, lstParameterWithValue)
        {
            try
            {

                // The given definition is stored unchecked, then parameters are built, in the same
                // order as the copying constructor.
                Module_Definition = module_Definition; // 기반코드
                // 함수의 Parameters를 만들어준다.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_LASTEN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
        }


        public static PsCCSStdFnModuleF_LASTEN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Base Instance
                PsCCSStdFnModuleBase stdFnModBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the generic module from the previous line is null, this throws while reading
                // its properties, and the catch logs it and returns null.
                PsCCSStdFnModuleF_LASTEN stdFnMod = new PsCCSStdFnModuleF_LASTEN(stdFnModBase);

                return stdFnMod;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_LASTEN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PR_LOG_DEBUG_LEVEL_1);
            }
            return null;
        }
    }




}

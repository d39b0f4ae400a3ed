/*
 * Represents an M_NOISE_ATMO step as a module object whose string properties sit alongside the
 * step data kept by PsCCSStdFnModuleBase. These include DEVICENAME, NOISE_TYPE, twenty ARRAY
 * slots, ten FFT slots, TIMEOUT and ERRORFLAG. Construct builds a generic module base from a
 * continue block, and the copy constructor re-creates it as this type, takes over its
 * Module_Definition and calls InsertParameterValues. Construction problems are logged to the
 * console; Construct alone turns a failure into a null result.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleM_NOISE_ATMO : PsCCSStdFnModuleBase
    {
        #region Parameter Properties

        /// <summary>
        /// All properties are strings, so numeric-looking entries such as COUNTS or TIMEOUT stay
        /// unconverted text within this class.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DEVICENAME { get; set; }
        public string NOISE_TYPE { get; set; }
        public string NOISE_CONTROL { get; set; }
        public string PARA1 { get; set; }
        public string COUNTS { get; set; }
        /// <summary>
        /// ARRAY_1 to ARRAY_20 are twenty separate properties numbered from 1.
        /// </summary>
        public string ARRAY_1 { get; set; }
        public string ARRAY_2 { get; set; }
        public string ARRAY_3 { get; set; }
        public string ARRAY_4 { get; set; }
        public string ARRAY_5 { get; set; }
        public string ARRAY_6 { get; set; }
        public string ARRAY_7 { get; set; }
        public string ARRAY_8 { get; set; }
        public string ARRAY_9 { get; set; }
        public string ARRAY_10 { get; set; }
        public string ARRAY_11 { get; set; }
        public string ARRAY_12 { get; set; }
        public string ARRAY_13 { get; set; }
        public string ARRAY_14 { get; set; }
        public string ARRAY_15 { get; set; }
        public string ARRAY_16 { get; set; }
        public string ARRAY_17 { get; set; }
        public string ARRAY_18 { get; set; }
        public string ARRAY_19 { get; set; }
        public string ARRAY_20 { get; set; }
        /// <summary>
        /// FFT_1 to FFT_10 follow the same 1-based numbering, ten properties.
        /// </summary>
        public string FFT_1 { get; set; }
        public string FFT_2 { get; set; }
        public string FFT_3 { get; set; }
        public string FFT_4 { get; set; }
        public string FFT_5 { get; set; }
        public string FFT_6 { get; set; }
        public string FFT_7 { get; set; }
        public string FFT_8 { get; set; }
        public string FFT_9 { get; set; }
        public string FFT_10 { get; set; }
        public string TIMEOUT { get; set; }
        public string ERRORFLAG { get; set; }

        #endregion

        /// <summary>
        /// Hands raw step values to the base with the module name as both leading arguments; unlike
        /// the other constructors it sets no Module_Definition and calls no InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleM_NOISE_ATMO(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
            string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_NOISE_ATMO", "M_NOISE_ATMO", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_NOISE_ATMO'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Reads every step field from stdFuncBase in the base initializer; those reads run before
        /// the try, so a null argument throws NullReferenceException out of this constructor.
        /// </summary>
        public PsCCSStdFnModuleM_NOISE_ATMO(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_NOISE_ATMO", "M_NOISE_ATMO", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B,
                stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The definition is copied over before InsertParameterValues runs, so both
            // constructors that call it do so with Module_Definition already set.
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = stdFuncBase.Module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_NOISE_ATMO'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Builds from a PsCCSStdFnBase with wiring, parameter values and definition supplied
        /// separately rather than taken from a module base.
        /// </summary>
        public PsCCSStdFnModuleM_NOISE_ATMO(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("M_NOISE_ATMO", "M_NOISE_ATMO", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                //--> Put Module Definition object into the class.
                Module_Definition = module_Definition;

                //--> Conversions 
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Any exception from the assignment or InsertParameterValues ends here: it is
                // printed in two lines and the object is still created.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_NOISE_ATMO'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
            }
        }

        /// <summary>
        /// Returns null when an exception reaches its catch; for example,
        /// PsCCSStdFnModuleBase.Construct returning null makes the copy constructor's initializer
        /// throw. Errors caught inside constructor bodies never reach this catch, so a non-null
        /// result can follow a logged error.
        /// </summary>
        public static PsCCSStdFnModuleM_NOISE_ATMO Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleM_NOISE_ATMO(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_NOISE_ATMO'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_LOG_PRINT_LV_ERR);
                return null;
            }
        }
    }
}

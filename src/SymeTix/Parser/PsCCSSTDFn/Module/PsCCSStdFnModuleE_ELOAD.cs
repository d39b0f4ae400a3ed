/*
 * Represents one E_ELOAD step as a PsCCSStdFnModuleBase with 17 string parameter properties:
 * ELOAD_MODE, fifteen numbered slots PARA_0 through PARA_14, and ERRORFLAG. Construct lets the
 * base class parse a continue block and hands the result to the copying constructor, which sets
 * Module_Definition and then calls InsertParameterValues. Each constructor passes "E_ELOAD" to the
 * base for both names. Exceptions inside a constructor body are logged to the console and
 * swallowed, so a returned object may still hold only nulls.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_ELOAD : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Every parameter starts as null; nothing in this class parses or converts the stored
        /// strings.
        /// </summary>
        public String PRUEFSCHRITT { get; set; } = null;
        public String POSITION { get; set; } = null;
        public String ELOAD_MODE { get; set; } = null;
        /// <summary>
        /// The numbered slots run from PARA_0 to PARA_14, fifteen in all, so there is no property
        /// for a PARA_15 or any higher number.
        /// </summary>
        public String PARA_0 { get; set; } = null;
        public String PARA_1 { get; set; } = null;
        public String PARA_2 { get; set; } = null;
        public String PARA_3 { get; set; } = null;
        public String PARA_4 { get; set; } = null;
        public String PARA_5 { get; set; } = null;
        public String PARA_6 { get; set; } = null;
        public String PARA_7 { get; set; } = null;
        public String PARA_8 { get; set; } = null;
        public String PARA_9 { get; set; } = null;
        public String PARA_10 { get; set; } = null;
        public String PARA_11 { get; set; } = null;
        public String PARA_12 { get; set; } = null;
        public String PARA_13 { get; set; } = null;
        public String PARA_14 { get; set; } = null;
        public String ERRORFLAG { get; set; } = null;

        /// <summary>
        /// Only passes the raw step fields to the base; without a Module_Definition and an
        /// InsertParameterValues call, ELOAD_MODE, all PARA_ slots and ERRORFLAG stay null.
        /// </summary>
        public PsCCSStdFnModuleE_ELOAD(
            int nStepNum
            , int nPosition
            , String strParmActivate
            , String strParm_L
            , String strParm_B
            , String strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        ) : base("E_ELOAD", "E_ELOAD", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ELOAD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Copying constructor used by Construct: every field of the parsed base object goes
        /// straight to the base constructor, which runs before the try, so a null stdFuncBase
        /// throws out of this constructor uncaught.
        /// </summary>
        public PsCCSStdFnModuleE_ELOAD(PsCCSStdFnModuleBase stdFuncBase) : base("E_ELOAD", "E_ELOAD", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition from stdFuncBase is set first so that InsertParameterValues runs
                // with it already in place.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                // Failures are reported as a red headline plus the exception text and stack trace
                // in black, both at LOG_ALL, and construction continues to return the object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ELOAD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Alternative entry for callers with the base step data, wiring list, parameter list and
        /// module definition as separate objects; the first three go to the base, the definition is
        /// set below.
        /// </summary>
        public PsCCSStdFnModuleE_ELOAD(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("E_ELOAD", "E_ELOAD", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ELOAD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);

            }
        }

        /// <summary>
        /// Produces an E_ELOAD step from a continue block, or null after logging when parsing or
        /// construction throws.
        /// </summary>
        public static PsCCSStdFnModuleE_ELOAD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase parseData;
            PsCCSStdFnModuleE_ELOAD retStdFuncE_ELOAD;

            try
            {
                // The block is parsed generically by the base class; this method only wraps the
                // result in the E_ELOAD type.
                parseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base parse yields null, the base call inside this constructor throws
                // while reading its members, and the catch returns null.
                retStdFuncE_ELOAD = new PsCCSStdFnModuleE_ELOAD(parseData);

                return retStdFuncE_ELOAD;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ELOAD'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                return null;
            }
        }
    }
}

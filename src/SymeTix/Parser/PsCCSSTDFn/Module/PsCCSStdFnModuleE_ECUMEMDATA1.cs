/*
 * Represents one E_ECUMEMDATA1 step as a PsCCSStdFnModuleBase with ten parameter properties, nine
 * strings and one enum. Next to E_ECUMEMDATA it has no LAENGE_RUECK but adds CONTAINERTYP and
 * DEFAULT. Construct lets the base class parse a continue block and passes the result to the
 * copying constructor, which sets Module_Definition and then calls InsertParameterValues. All
 * constructors give "E_ECUMEMDATA1" to the base as both names, and exceptions in their bodies are
 * logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_ECUMEMDATA1 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String parameters start as null until a value is stored in them.
        /// </summary>
        public String PRUEFSCHRITT { get; set; } = null;
        public String POSITION { get; set; } = null;
        /// <summary>
        /// CONTAINERTYP has no initializer, so it starts at the enum's default value and cannot
        /// show by itself whether it was ever assigned.
        /// </summary>
        public eCONTAINERTYP CONTAINERTYP { get; set; }
        public String SESSION { get; set; } = null;
        public String DATENTYP { get; set; } = null;
        public String TYPNAME { get; set; } = null;
        public String DATENATTRIBUT { get; set; } = null;
        public String FEHLERFLAG { get; set; } = null;
        public String ERGEBNIS { get; set; } = null;
        public String DEFAULT { get; set; } = null;

        /// <summary>
        /// Forwards the raw step fields to the base and nothing else: no Module_Definition is set
        /// and InsertParameterValues is not run, so all properties keep their initial values.
        /// </summary>
        public PsCCSStdFnModuleE_ECUMEMDATA1(
            int nStepNum
            , int nPosition
            , String strParmActivate
            , String strParm_L
            , String strParm_B
            , String strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        ) : base("E_ECUMEMDATA1", "E_ECUMEMDATA1", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ECUMEMDATA1'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Copying constructor: the parsed base object's fields feed the base constructor call,
        /// which runs ahead of the try, so a null stdFuncBase throws out of this constructor.
        /// </summary>
        public PsCCSStdFnModuleE_ECUMEMDATA1(PsCCSStdFnModuleBase stdFuncBase) : base("E_ECUMEMDATA1", "E_ECUMEMDATA1", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is assigned before InsertParameterValues so that call runs with
                // the definition taken from stdFuncBase.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                // On an exception a red headline and the exception text with its stack trace in
                // black are logged at LOG_ALL, and construction then completes normally.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ECUMEMDATA1'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Serves callers holding the base step data, wiring, parameter values and module
        /// definition as separate objects; only the definition is assigned in the body.
        /// </summary>
        public PsCCSStdFnModuleE_ECUMEMDATA1(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("E_ECUMEMDATA1", "E_ECUMEMDATA1", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ECUMEMDATA1'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);

            }
        }

        /// <summary>
        /// Returns null after logging if anything in parsing or construction throws, so the result
        /// must be checked before use.
        /// </summary>
        public static PsCCSStdFnModuleE_ECUMEMDATA1 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase parseData;
            PsCCSStdFnModuleE_ECUMEMDATA1 retStdFuncE_ECUMEMDATA1;

            try
            {
                // The base class parses the block generically; the result is then re-wrapped as
                // this type.
                parseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null result from the base parse throws here when its members are read, and the
                // catch turns that into null.
                retStdFuncE_ECUMEMDATA1 = new PsCCSStdFnModuleE_ECUMEMDATA1(parseData);

                return retStdFuncE_ECUMEMDATA1;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ECUMEMDATA1'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                return null;
            }
        }
    }
}

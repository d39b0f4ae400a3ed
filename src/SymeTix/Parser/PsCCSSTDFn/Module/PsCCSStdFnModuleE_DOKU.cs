/*
 * Models one E_DOKU step of the parsed test program as a PsCCSStdFnModuleBase whose parameter
 * values are exposed as 23 properties, 18 of them strings and 5 of them enums. Construct is the
 * usual entry point: it lets the base class parse a continue block, then hands that generic result
 * to the copying constructor, which takes over Module_Definition and calls InsertParameterValues.
 * Every constructor passes the name pair "E_DOKU" and "E_DOCUMNET" to the base. Exceptions inside
 * a constructor body are only written to the console, so a caller can get back an object whose
 * properties were never filled.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_DOKU : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// String parameters start as null, so a null here means nothing has been stored in the
        /// property, which is different from an empty string value.
        /// </summary>
        public String PRUEFSCHRITT { get; set; } = null;
        public String POSITION { get; set; } = null;
        public String AUTOR { get; set; } = null;
        public String ERSTELLT { get; set; } = null;
        public String PRODUKT { get; set; } = null;
        public String AE_STAND { get; set; } = null;
        public String KUNDENNUMMER { get; set; } = null;
        public String EINGEFUEHRT { get; set; } = null;
        /// <summary>
        /// The enum-typed parameters have no initializer and start at the enum's default value, so
        /// unlike the strings there is no null to show that nothing was assigned.
        /// </summary>
        public eGUELTIG_VON GUELTIG_VON { get; set; }
        public eGUELTIG_BIS GUELTIG_BIS { get; set; }
        public String PASSWORT { get; set; } = null;
        public String TYP { get; set; } = null;
        public eVERGLEICH VERGLEICH { get; set; }
        public String MUSTER { get; set; } = null;
        public ePROT_ART PROT_ART { get; set; }
        public String FEHLER_MAX { get; set; } = null;
        public ePROTOKOLL_EMB PROTOKOLL_EMB { get; set; }
        public String SOFTWARENUMMER { get; set; } = null;
        public String TEST_SW_NUMMER { get; set; } = null;
        public String SW_AE_STAND { get; set; } = null;
        public String ADAPTERFILE { get; set; } = null;
        public String USERMARK { get; set; } = null;
        public String SYMADDR_FILE { get; set; } = null;

        /// <summary>
        /// Builds the object from raw step fields only; unlike the other two constructors it
        /// neither sets Module_Definition nor calls InsertParameterValues, so the properties above
        /// keep their initial values.
        /// </summary>
        public PsCCSStdFnModuleE_DOKU(
            int nStepNum
            , int nPosition
            , String strParmActivate
            , String strParm_L
            , String strParm_B
            , String strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        ) : base("E_DOKU", "E_DOCUMNET", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOKUMENT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Copying constructor: the step number, position, activation text, Parm_L, Parm_B, Parm_A,
        /// activation enum, wiring list and parameter list all come from an already parsed base
        /// object. stdFuncBase is read in the base call, so a null argument throws before the try
        /// below and is not caught here.
        /// </summary>
        public PsCCSStdFnModuleE_DOKU(PsCCSStdFnModuleBase stdFuncBase) : base("E_DOKU", "E_DOCUMNET", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is taken over first so that InsertParameterValues already sees
                // the definition carried by stdFuncBase.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed: the headline goes out in red and the exception
                // text, including its stack trace, in black, both at LOG_ALL, and the constructor
                // still returns normally.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOKU'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Route for callers that hold a PsCCSStdFnBase plus the wiring list, parameter list and
        /// module definition as separate objects; the base constructor receives the first three and
        /// the definition is set in the body.
        /// </summary>
        public PsCCSStdFnModuleE_DOKU(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("E_DOKU", "E_DOCUMNET", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as in the copying constructor: definition first, then
                // InsertParameterValues.
                this.Module_Definition = module_Definition;
                    this.InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOKUMENT'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Returns null after logging whenever anything in the parse or construction throws, so
        /// callers must check the result before use.
        /// </summary>
        public static PsCCSStdFnModuleE_DOKU Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase parseData;
            PsCCSStdFnModuleE_DOKU retStdFuncE_DOKU;

            try
            {
                // The base class does all generic parsing of the block; this class only re-wraps
                // the result in its own type.
                parseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base parse yields null, reading its members for the constructor's base
                // call throws, which ends in the catch below and returns null.
                retStdFuncE_DOKU = new PsCCSStdFnModuleE_DOKU(parseData);

                return retStdFuncE_DOKU;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOKU'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                return null;
            }
        }
    }
}

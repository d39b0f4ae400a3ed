/*
 * Represents one E_DOUBLE step, a PsCCSStdFnModuleBase with three string parameter properties.
 * Construct parses a continue block through the base class and passes the result to the copying
 * constructor, which sets Module_Definition and then calls InsertParameterValues. The same name,
 * "E_DOUBLE", is given to the base twice by every constructor. Exceptions thrown in a constructor
 * body are logged to the console and swallowed, so construction never fails from there.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_DOUBLE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// All three parameters start as null until a value is stored in them.
        /// </summary>
        public String PRUEFSCHRITT { get; set; } = null;
        public String POSITION { get; set; } = null;
        public String DOPPLER { get; set; } = null;

        /// <summary>
        /// Forwards the raw step fields to the base and does nothing more; it sets no
        /// Module_Definition and runs no InsertParameterValues, so PRUEFSCHRITT, POSITION and
        /// DOPPLER stay null.
        /// </summary>
        public PsCCSStdFnModuleE_DOUBLE(
            int nStepNum
            , int nPosition
            , String strParmActivate
            , String strParm_L
            , String strParm_B
            , String strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        ) : base("E_DOUBLE", "E_DOUBLE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOUBLE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Rebuilds the step from an already parsed base object by handing each of its fields to
        /// the base constructor; a null stdFuncBase fails in that call, outside the try.
        /// </summary>
        public PsCCSStdFnModuleE_DOUBLE(PsCCSStdFnModuleBase stdFuncBase) : base("E_DOUBLE", "E_DOUBLE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition must be in place before InsertParameterValues runs so that call
                // sees the one from stdFuncBase.
                this.Module_Definition = stdFuncBase.Module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                // Logs a red headline and the full exception text in black at LOG_ALL; the partly
                // filled object is still returned to the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOUBLE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
            }
        }

        /// <summary>
        /// Used when the step data, wiring, parameter values and module definition arrive as
        /// separate objects instead of one parsed base object.
        /// </summary>
        public PsCCSStdFnModuleE_DOUBLE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("E_DOUBLE", "E_DOUBLE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOUBLE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);

            }
        }

        /// <summary>
        /// Yields the new E_DOUBLE step, or null after logging if parsing or construction throws.
        /// </summary>
        public static PsCCSStdFnModuleE_DOUBLE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase parseData;
            PsCCSStdFnModuleE_DOUBLE retStdFuncE_DOUBLE;

            try
            {
                // A null result from the base parse makes the next line throw while reading its
                // members, which lands in the catch and returns null.
                parseData = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retStdFuncE_DOUBLE = new PsCCSStdFnModuleE_DOUBLE(parseData);

                return retStdFuncE_DOUBLE;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_DOUBLE'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_ALL);
                return null;
            }
        }
    }
}

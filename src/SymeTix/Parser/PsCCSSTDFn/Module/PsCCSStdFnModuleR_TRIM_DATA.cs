/*
 * Defines the parser module for the standard function R_TRIM_DATA, a PsCCSStdFnModuleBase subclass
 * that passes that name as both leading base arguments. The normal path runs through Construct. It
 * has the base class produce a generic module from a continue block and wraps it with the copying
 * constructor. That constructor sets the module definition, then calls InsertParameterValues.
 * Constructors log exceptions and keep going, and Construct logs and yields null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   public class PsCCSStdFnModuleR_TRIM_DATA : PsCCSStdFnModuleBase
   {

        /// <summary>
        /// All these are plain string properties that no statement in this class assigns; they
        /// start as null.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string MODE { get; set; }
        public string FAKTOR { get; set; }
        public string INPUTDATA { get; set; }
        public string RANGE { get; set; }
        public string RANGE_BEGIN { get; set; }
        public string RANGE_END { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }
        public string DIMENSION { get; set; }
        

        /// <summary>
        /// Raw-data constructor whose body does nothing. It leaves Module_Definition as the base
        /// constructor sets it and skips InsertParameterValues, which the other constructors call.
        /// </summary>
        public PsCCSStdFnModuleR_TRIM_DATA(int nStepNum, int nPosition,
              string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
              List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base("R_TRIM_DATA", "R_TRIM_DATA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TRIM_DATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Builds this module from a generic one by passing its step number, position, activation
        /// values, wiring and parameter list to the base. A null argument fails while these are
        /// read, outside the try.
        /// </summary>
        public PsCCSStdFnModuleR_TRIM_DATA(PsCCSStdFnModuleBase stdFuncBase)
               : base("R_TRIM_DATA", "R_TRIM_DATA",
                     stdFuncBase.StepNum, stdFuncBase.Position,
                     stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                     stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must precede InsertParameterValues, so that call runs with the source module's
                // definition in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TRIM_DATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Used when the step data comes as a PsCCSStdFnBase, with the wiring, parameter list and
        /// definition supplied by the caller.
        /// </summary>
        public PsCCSStdFnModuleR_TRIM_DATA(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
              : base("R_TRIM_DATA", "R_TRIM_DATA",
                     stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the copying constructor: set the definition, then insert the
                // parameter values.
                Module_Definition = module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TRIM_DATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }
        }

        /// <summary>
        /// Returns null if PsCCSStdFnModuleBase.Construct throws or an exception escapes the
        /// constructor. For instance, a null generic module fails on stdFuncBase.StepNum before the
        /// constructor's try.
        /// </summary>
        public static PsCCSStdFnModuleR_TRIM_DATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleR_TRIM_DATA retModule;
            try
            {
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Exceptions inside this constructor's try are logged there, so this assignment
                // still succeeds with a possibly incomplete module.
                retModule = new PsCCSStdFnModuleR_TRIM_DATA(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_TRIM_DATA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                return null;
            }
            return retModule;
        }

    }
} // end of namespace

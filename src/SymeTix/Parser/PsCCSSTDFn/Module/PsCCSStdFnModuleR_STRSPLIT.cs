/*
 * Defines the parser module for the standard function R_STRSPLIT, derived from
 * PsCCSStdFnModuleBase with that name given as both base identifiers. Construct turns a continue
 * block into a generic module through PsCCSStdFnModuleBase.Construct, then passes it to the
 * copying constructor. That constructor sets Module_Definition before calling
 * InsertParameterValues. All constructors report exceptions on the console without rethrowing, and
 * Construct answers a failure with null.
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
   public class PsCCSStdFnModuleR_STRSPLIT : PsCCSStdFnModuleBase
   {

        /// <summary>
        /// These string properties are declared here but assigned by no statement in this class;
        /// each is null until set elsewhere.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string INPUT_STRING { get; set; }
        public string STARTINDEX { get; set; }
        public string ENDINDEX { get; set; }
        public string REVERSE { get; set; }
        public string PARAMETER1 { get; set; }
        public string PARAMETER2 { get; set; }
        public string PARAMETER3 { get; set; }
        public string PARAMETER4 { get; set; }
        public string RESULTSTRING { get; set; }
        

        /// <summary>
        /// Raw-data constructor: apart from the base call, nothing runs, since its try block is
        /// empty and its catch can never fire.
        /// </summary>
        public PsCCSStdFnModuleR_STRSPLIT(int nStepNum, int nPosition,
              string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
              List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base("R_STRSPLIT", "R_STRSPLIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRSPLIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Rebuilds the module from the fields of an existing generic one. The base argument list
        /// dereferences stdFuncBase before any try, so passing null raises NullReferenceException
        /// to the caller.
        /// </summary>
        public PsCCSStdFnModuleR_STRSPLIT(PsCCSStdFnModuleBase stdFuncBase)
               : base("R_STRSPLIT", "R_STRSPLIT",
                     stdFuncBase.StepNum, stdFuncBase.Position,
                     stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                     stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The copy must happen before InsertParameterValues, which then runs with the
                // source module's definition in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRSPLIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Variant for callers that hold a PsCCSStdFnBase and pass the wiring, parameters and
        /// module definition separately.
        /// </summary>
        public PsCCSStdFnModuleR_STRSPLIT(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
              : base("R_STRSPLIT", "R_STRSPLIT",
                     stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                // An exception here is caught below, so the object still exists but may lack its
                // parameter values.
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRSPLIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }
        }

        /// <summary>
        /// Returns either a fully wrapped module or null. Null means PsCCSStdFnModuleBase.Construct
        /// threw, or an exception escaped the constructor; one example is a null generic module
        /// failing on its base arguments.
        /// </summary>
        public static PsCCSStdFnModuleR_STRSPLIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleR_STRSPLIT retModule;
            try
            {
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Any error inside this constructor's own try is logged there and never reaches
                // this method, so a non-null result can still be incomplete.
                retModule = new PsCCSStdFnModuleR_STRSPLIT(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_STRSPLIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                return null;
            }
            return retModule;
        }

    }
} // end of namespace

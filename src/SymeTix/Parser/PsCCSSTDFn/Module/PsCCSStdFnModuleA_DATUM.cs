using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard function module for "A_DATUM". The seven string properties start as null. They get
    /// values only from the constructors that call InsertParameterValues, or by direct assignment.
    /// </summary>
    public class PsCCSStdFnModuleA_DATUM : PsCCSStdFnModuleBase
    {
        /// <summary>   Gets the prüfschritt. </summary>
        /// <value> The prüfschritt. </value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>   Gets the position. </summary>
        /// <value> The position. </value>
        public string POSITION { get; set; }

        /// <summary>   The a datum mode. </summary>
        /// <value> The a datum mode. </value>
        public string ADATUM_MODUS { get; set; }

        /// <summary>   Gets the input string. </summary>
        /// <value> The input string. </value>
        public string INPUT_STRING { get; set; }

        /// <summary>   Gets the result nummer 1. </summary>
        /// <value> The result nummer 1. </value>
        public string RESULT_NUMMER1 { get; set; }

        /// <summary>   Gets the result nummer 2. </summary>
        /// <value> The result nummer 2. </value>
        public string RESULT_NUMMER2 { get; set; }

        /// <summary>   Gets the fehlerflag. </summary>
        /// <value> The fehlerflag. </value>
        public string FEHLERFLAG { get; set; }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleA_DATUM" /> class. </summary>
        /// <param name="nStepNum">         Number of steps. </param>
        /// <param name="nPosition">        The position. </param>
        /// <param name="strParmActivate">  The parm activate. </param>
        /// <param name="strParm_L">        The parm l. </param>
        /// <param name="strParm_B">        The parm b. </param>
        /// <param name="strParm_A">        The parm a. </param>
        /// <param name="eParmActivate">    The parm activate. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleA_DATUM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue)
            : base("A_DATUM", "A_DATUM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This constructor sets neither Module_Definition nor any parameter property. Callers
            // that use it must assign those themselves.
            try
            {
                // This module is constructed by total value setting.
                ;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_DATUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleA_DATUM" /> class. </summary>
        /// <param name="stdFuncBase"> The STD function base. </param>
        public PsCCSStdFnModuleA_DATUM(PsCCSStdFnModuleBase stdFuncBase)
            : base("A_DATUM", "A_DATUM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            // Exceptions from the base initializer happen before this try and reach the caller.
            // That includes a null stdFuncBase being dereferenced in the argument list. Failures
            // inside this body are only logged and swallowed, so the caller still gets an object
            // that may be only partly filled.
            try
            {
                // The definition is assigned before InsertParameterValues, so the call below runs
                // with this module's definition already in place.
                Module_Definition = stdFuncBase.Module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_DATUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleA_DATUM" /> class. </summary>
        /// <param name="stdFuncBase">      The STD function base. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleA_DATUM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
                                       MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("A_DATUM", "A_DATUM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            // Wiring and parameter lists come from the arguments, not from stdFuncBase.
            // module_Definition is stored as given, null included.
            try
            {
                Module_Definition = module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_DATUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Constructs. </summary>
        /// <param name="psccsContinueBlock">   The psccs continue block. </param>
        /// <param name="objParm">              The object parm. </param>
        public static new PsCCSStdFnModuleA_DATUM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // This method is static and marked new, so a call through PsCCSStdFnModuleBase still
            // yields a plain base object. Only a call that names this class produces an A_DATUM.
            try
            {
                // If this returns null, the constructor below throws while reading
                // stdFuncBase.StepNum. The catch then logs the error and the method returns null.
                PsCCSStdFnModuleBase stdFuncBase            = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleA_DATUM retModule    = new PsCCSStdFnModuleA_DATUM(stdFuncBase);

                return retModule;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A_DATUM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }

            // This line is reached only after a logged exception, so callers must check for null.
            return null;
        }
    }
}

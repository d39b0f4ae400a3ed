/*
 * Models the E_A2LREAD standard module as a PsCCSStdFnModuleBase with extra string properties for
 * the step number, position, mode, A2L attribute type and value, A2L data type and value, and
 * result text. Each constructor passes the fixed name "E_A2LREAD" twice to the base. The two
 * constructors that take a base object or a separate definition then set Module_Definition and
 * call InsertParameterValues, in that order. The static Construct reads a continue block into a
 * generic base module and rebuilds it through the base-object constructor, so the result carries
 * that module's step data, wiring and parameter values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq; //XElement.

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel
using PsCommon.Enum; //eM_BSTATE

using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.PsCCSSTDFn.Module;
using SymeTix.Parser.MacroModuleSkel;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    #region public class PsCCSStdFnModuleE_A2LREAD : PsCCSStdFnModuleBase
    /// <summary>
    /// a class for the standard module 'E_A2LREAD' \n
    /// inherits 'PsCCSStdFnModuleBase'
    /// </summary>
    public class PsCCSStdFnModuleE_A2LREAD : PsCCSStdFnModuleBase
    {
        #region properties
        /// <summary>
        /// test step number / {ETS_PSTPNR} \n
        /// PRUEFSCHRITT [TEXT40]
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// test step position / {ETS_PSTPPOS} \n
        /// POSITION [INTEGER]
        /// </summary>
        public string POSITION { get; set; }


        /// <summary>
        /// steering of execution / PAR_T_COMMAND \n
        /// MODE [READ/DUMMY]
        /// </summary>
        public string MODE { get; set; }

        /// <summary>
        /// A2L_ATTRBITUE_TYPE / {ETS_A2LTYPE} \n
        /// A2L_ATTRBITUE_TYPE [VAR/MEAS/CHAR/XCP/IF_DATA/INS]
        /// </summary>
        public string A2L_ATTRBITUE_TYPE { get; set; }
        /// <summary>
        /// A2L_ATTRBITUE_VALUE / {ETS_A2LVALUE} \n
        /// A2L_ATTRBITUE_VALUE [TEXT40]
        /// </summary>
        public string A2L_ATTRBITUE_VALUE { get; set; }


        /// <summary>
        /// A2L_DATA_TYPE / {ETS_RDATTYPE} \n
        /// A2L_DATA_TYPE [REAL/INT/STRING]
        /// </summary>
        public string A2L_DATA_TYPE { get; set; }
        /// <summary>
        /// A2L_DATA_VALUE / {ETS_RDATVALUE} \n
        /// A2L_DATA_VALUE [TEXT50]
        /// </summary>
        public string A2L_DATA_VALUE { get; set; }


        /// <summary>
        /// R_ERGEBNIS / {ETS_RESULT} \n
        /// R_ERGEBNIS [TEXT41]
        /// </summary>
        public string R_ERGEBNIS { get; set; }
        #endregion

        #region constructure
        /// <summary>
        /// constructure of PsCCSStdFnModuleE_A2LREAD
        /// </summary>
        public PsCCSStdFnModuleE_A2LREAD(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("E_A2LREAD", "E_A2LREAD", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The try block is empty, so this overload only runs the base constructor, the string
            // properties above keep their null defaults, and the catch below cannot run.
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_A2LREAD'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleE_A2LREAD
        /// </summary>
        public PsCCSStdFnModuleE_A2LREAD(PsCCSStdFnModuleBase stdFuncBase) : base("E_A2LREAD", "E_A2LREAD", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // Every argument of the base call is read from stdFuncBase before this body starts, so
            // a null stdFuncBase throws outside this try and reaches the caller, such as
            // Construct, instead of the catch below.
            try
            {
                // <-- for MACRO.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // -->
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // A failure is written to the console at log level 3, first a red headline and
                // then the full exception text, and is not rethrown. The caller still receives the
                // object in whatever state the completed steps left it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_A2LREAD'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleE_A2LREAD
        /// </summary>
        public PsCCSStdFnModuleE_A2LREAD(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("E_A2LREAD", "E_A2LREAD", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // The same order as the overload above: the given definition is set before
                // InsertParameterValues is called.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_A2LREAD'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// a class constructure
        /// <br></br>
        /// PsCCSStdFnModuleE_A2LREAD Construct(PsCCSContinueBlock psccsContinueBlock)
        /// construct as type of 'PsCCSStdFnModuleE_A2LREAD'
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_A2LREAD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The continue block is first parsed into a plain base module, and its step
                // number, position, activation strings, wiring and parameter values feed the
                // constructor on the next line.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Exceptions inside that constructor's body are logged there and never reach this
                // catch. Only failures in the base Construct call or in evaluating the
                // base-constructor arguments end up below.
                PsCCSStdFnModuleE_A2LREAD stdFuncObj = new PsCCSStdFnModuleE_A2LREAD(stdFuncBase);
                return stdFuncObj;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_A2LREAD'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // null is returned only after a caught failure, so callers must check for it before
            // using the module.
            return null;
        }
        #endregion
    }
    #endregion
}

/*
 * Represents the E_STUELIDATA standard function as a parser module that holds its generic step
 * parameters and a set of string-valued function parameters. Construct first builds a generic
 * module from a parsed continue block through the base class's own Construct. It then rebuilds
 * that module as this type with the copy constructor, which passes on the step data, sets
 * Module_Definition and then calls InsertParameterValues. The second name handed to the base is
 * "E_THRONE_OF_DATA" rather than the function name itself. Every constructor and Construct catch
 * exceptions and report them on the console instead of rethrowing.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_STUELIDATA : PsCCSStdFnModuleBase
    {
        #region Parameter(generic)
        /// <summary>
        /// Generic step parameters. As auto-properties they stay null until something assigns them,
        /// and no code in this class assigns them directly.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        #endregion

        #region Parameter(non-generic)
        /// <summary>
        /// Function-specific parameters, all kept as raw strings with no parsing or range checks
        /// here, so any numeric or flag meaning must be handled by whoever reads them.
        /// </summary>
        public string BOMFUNCTION { get; set; }
        public string BOMSUBFUNCTION { get; set; }
        public string VAR1 { get; set; }
        public string VAR2 { get; set; }
        public string VAR3 { get; set; }
        public string VAR4 { get; set; }
        public string VAR5 { get; set; }
        public string VAR6 { get; set; }
        public string VAR7 { get; set; }
        public string FEHLERFLAG { get; set; }
        public string ERGEBNIS { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the module straight from raw step values. Unlike the other two constructors it
        /// sets no Module_Definition and never calls InsertParameterValues, so the parameter
        /// properties are left as the base constructor leaves them.
        /// </summary>
        public PsCCSStdFnModuleE_STUELIDATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_STUELIDATA", "E_THRONE_OF_DATA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // A failure is reported as two console lines at Shallow level: a fixed red
                // headline, then e.ToString(), which carries the exception type, message and stack
                // trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_STUELIDATA'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Used by Construct. The base call reads every step field and the same wiring and
        /// parameter list objects from stdFuncBase, so a null stdFuncBase throws in that argument
        /// list, outside the try block, and the exception goes to the caller.
        /// </summary>
        public PsCCSStdFnModuleE_STUELIDATA(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_STUELIDATA", "E_THRONE_OF_DATA", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is taken from the source module and assigned first, so
                // InsertParameterValues runs with that definition already set on this instance.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Because the exception is swallowed, the caller still gets an object that may be
                // only partly filled; the console is the only sign of the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_STUELIDATA'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Takes the step data from a PsCCSStdFnBase, with the wiring, parameter values and
        /// skeleton module definition supplied separately, and then follows the same
        /// set-then-insert order as the copy constructor.
        /// </summary>
        public PsCCSStdFnModuleE_STUELIDATA(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_STUELIDATA", "E_THRONE_OF_DATA", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_STUELIDATA'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Two-stage factory: a generic module is parsed first, then converted to this type. The
        /// objParm argument takes part in neither stage.
        /// </summary>
        public static PsCCSStdFnModuleE_STUELIDATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If this call throws, the catch below logs the error and the method returns null.
                // Errors raised inside the constructor body are logged there and never reach this
                // catch.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleE_STUELIDATA psccsStdFnModuleE_STUELIDATA = new PsCCSStdFnModuleE_STUELIDATA(psccsStdFnModuleBase);
                return psccsStdFnModuleE_STUELIDATA;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_STUELIDATA'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // Reached only after a logged failure, so callers must check the result for null
            // before using it.
            return null;
        }
        #endregion
    }
}

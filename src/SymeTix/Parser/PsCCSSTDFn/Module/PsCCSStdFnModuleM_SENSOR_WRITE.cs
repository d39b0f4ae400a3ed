/*
 * Builds the M_SENSOR_WRITE step object as a subclass of PsCCSStdFnModuleBase. It can be built
 * from raw step values, by copying an existing base module, or from a PsCCSStdFnBase with explicit
 * wiring, parameter values and module definition. Construct is the entry from a
 * PsCCSContinueBlock: the base class produces a generic module, and the copy constructor re-wraps
 * it under this name. The copy constructor then assigns the definition and calls
 * InsertParameterValues in that order. All failures are caught where they occur and printed to the
 * console.
 */
using System;
using System.Collections.Generic;

using PsCpUtility;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Passes "M_SENSOR_WRITE" as both base name arguments.
    /// </summary>
    public class PsCCSStdFnModuleM_SENSOR_WRITE : PsCCSStdFnModuleBase
    {
        #region  Member Properties

         /// <summary>
         /// String properties that no code in this class assigns.
         /// </summary>
         public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
 
         public string COMMAND { get; set; }
         /// <summary>
         /// Enum-typed, unlike its string neighbours; until set it holds the enum's default value.
         /// </summary>
         public PsCommon.Enum.eADRESSCODE ADRESSCODE { get; set; }
         public string ADRESSARRAY { get; set; }
         public string SENDSTR { get; set; }
         public string LAUFENDENR { get; set; }
         public string FEHLERFLAG { get; set; }

       #endregion

        #region  Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleM_SENSOR_WRITE"/> class.
        /// </summary>
        public PsCCSStdFnModuleM_SENSOR_WRITE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                              PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_SENSOR_WRITE", "M_SENSOR_WRITE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The empty try leaves this overload as a bare base call. It does not set
            // Module_Definition or call InsertParameterValues, and any exception from the base
            // constructor is thrown to the caller.
            try
            {
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// Every argument is taken from stdFuncBase, so a null value fails in the initializer,
        /// which this constructor's try does not cover.
        /// </summary>
        public PsCCSStdFnModuleM_SENSOR_WRITE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_SENSOR_WRITE", "M_SENSOR_WRITE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Done before InsertParameterValues so that call finds the copied definition
                // already in place.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                // The error is logged and swallowed; the caller still receives this object.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// The definition, wiring and parameter values all come in as arguments rather than from an
        /// existing module.
        /// </summary>
        public PsCCSStdFnModuleM_SENSOR_WRITE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_SENSOR_WRITE", "M_SENSOR_WRITE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Definition before insertion, as in the copy constructor.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        #endregion

        #region  Construct

        /// <summary>
        /// Constructs the specified psccsContinueBlock.
        /// </summary>
        /// <param name="psccsContinueBlock">The psccsContinueBlock.</param>
        /// <param name="objParm">The object parm.</param>
        /// <returns>PsCCSStdFnModuleM_SENSOR_WRITE.</returns>
        public static PsCCSStdFnModuleM_SENSOR_WRITE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If this yields null or throws, the catch below logs it and the method returns
                // null, because the next line dereferences the result.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Re-wraps the generic module under this function's name and inserts its parameter
                // values.
                PsCCSStdFnModuleM_SENSOR_WRITE retModule = new PsCCSStdFnModuleM_SENSOR_WRITE(stdFuncBase);

                return retModule;
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SENSOR_WRITE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }

            // Only reached after the try has thrown.
            return null;
        }

        #endregion
    }
}

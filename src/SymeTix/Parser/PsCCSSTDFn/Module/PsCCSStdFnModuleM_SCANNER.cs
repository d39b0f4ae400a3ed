/*
 * Builds the M_SCANNER step object as a PsCCSStdFnModuleBase subclass, from raw step values, by
 * copying an existing base module, or from a PsCCSStdFnBase together with wiring, parameter values
 * and a module definition. The path from parsed input is Construct: the base class builds a
 * generic module from a PsCCSContinueBlock, and the copy constructor re-wraps it. The copy
 * constructor sets the module definition and then calls InsertParameterValues, always in that
 * order. Every constructor body and Construct swallow exceptions after printing two console lines,
 * so a failed insertion still yields an object, while a failure inside Construct's own try yields
 * null.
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
    /// "M_SCANNER" is passed to the base for both of its name arguments.
    /// </summary>
    public class PsCCSStdFnModuleM_SCANNER : PsCCSStdFnModuleBase
    {
        #region  Member Properties

         /// <summary>
         /// String properties with no validation or defaults; this class never writes them
         /// directly.
         /// </summary>
         public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
         public string SCANNER_MODUS { get; set; }
         public string SCAN_UNIT { get; set; }
         public string PIN_HIGH { get; set; }
         public string PIN_LOW { get; set; }
         public string SCANN_UNIT_TRG { get; set; }
         public string PIN_HIGH_TRG { get; set; }
         public string PIN_LOW_TRG { get; set; }
         /// <summary>
         /// The only enum-typed property of this class; the rest are strings. It holds the enum's
         /// default value until something assigns it.
         /// </summary>
         public PsCommon.Enum.eSCHALTER_FUNKT SCHALTER_FUNKT { get; set; }

       #endregion

        #region  Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleM_SCANNER"/> class.
        /// </summary>
        public PsCCSStdFnModuleM_SCANNER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                         PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_SCANNER", "M_SCANNER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Nothing runs inside this try, so the overload just forwards to the base.
            // Module_Definition stays unset and InsertParameterValues is not called. Exceptions
            // thrown by the base constructor are outside this try and propagate.
            try
            {
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// All base arguments are read from stdFuncBase, so a null stdFuncBase throws in the
        /// initializer, outside the try below.
        /// </summary>
        public PsCCSStdFnModuleM_SCANNER(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_SCANNER", "M_SCANNER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Copied before InsertParameterValues so that the call sees the source module's
                // definition on this object.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the second
                // line. The object is still returned after this.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// Here the wiring, parameter values and definition come from explicit arguments, not from
        /// a built module.
        /// </summary>
        public PsCCSStdFnModuleM_SCANNER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_SCANNER", "M_SCANNER", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Keeps the same definition-then-insertion order as the other populated
                // constructor.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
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
        /// <returns>PsCCSStdFnModuleM_SCANNER.</returns>
        public static PsCCSStdFnModuleM_SCANNER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If the block cannot be turned into a module, the failure surfaces either here or
                // as a dereference in the next line; both end in the catch below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Re-labels the generic module as M_SCANNER and inserts its parameter values.
                PsCCSStdFnModuleM_SCANNER retModule = new PsCCSStdFnModuleM_SCANNER(stdFuncBase);

                return retModule;
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }

            // Null marks a construction that threw inside this method.
            return null;
        }

        #endregion
    }
}

/*
 * Builds the M_READ_TORQUE step object on top of PsCCSStdFnModuleBase, from raw step values, from
 * an existing base module, or from a PsCCSStdFnBase with explicit wiring, parameter values and
 * module definition. Construct takes a PsCCSContinueBlock, lets the base class build a generic
 * module from it, and passes that module to the copy constructor. The copy constructor assigns the
 * definition and then calls InsertParameterValues. Errors are caught locally at every level and
 * written to the console as a red headline plus the full exception text, so callers never see an
 * exception from inside these try blocks.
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
    /// Both name arguments given to the base are "M_READ_TORQUE"; the class itself only adds the
    /// properties that follow.
    /// </summary>
    public class PsCCSStdFnModuleM_READ_TORQUE : PsCCSStdFnModuleBase
    {
        #region  Member Properties

         /// <summary>
         /// String-valued slots that this class never assigns itself.
         /// </summary>
         public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
         /// <summary>
         /// The only property here typed as an enum; all the others hold strings. Nothing in this
         /// class sets it, so until it is assigned it keeps the enum's default value.
         /// </summary>
         public PsCommon.Enum.eMESS_MODUS MESS_MODUS { get; set; }
         public string INTERVAL { get; set; }
         public string DURATION { get; set; }
         public string DEVICE_OUTPUT { get; set; }
         public string TIMEOUT { get; set; }
         public string R_MESSWERT { get; set; }
         public string DIMENSION { get; set; }

       #endregion

        #region  Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PsCCSStdFnModuleM_READ_TORQUE"/> class.
        /// </summary>
        public PsCCSStdFnModuleM_READ_TORQUE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                             PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("M_READ_TORQUE", "M_READ_TORQUE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // An empty try: this overload does nothing beyond the base call. It neither sets
            // Module_Definition nor calls InsertParameterValues, and exceptions raised by the base
            // constructor are not caught here.
            try
            {
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_TORQUE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// Reads every base argument from stdFuncBase. A null argument throws while the initializer
        /// runs, before the try, so the exception reaches the caller, which is Construct in the
        /// normal path.
        /// </summary>
        public PsCCSStdFnModuleM_READ_TORQUE(PsCCSStdFnModuleBase stdFuncBase)
            : base("M_READ_TORQUE", "M_READ_TORQUE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Has to precede InsertParameterValues, so that the call runs with the definition
                // already copied from the source module.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                // The exception is not rethrown, so the caller gets a constructed object even
                // though parameter insertion may not have finished.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_TORQUE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }
        }

        /// <summary>
        /// Overload for callers holding a PsCCSStdFnBase; the definition comes from the explicit
        /// module_Definition argument instead of a source module.
        /// </summary>
        public PsCCSStdFnModuleM_READ_TORQUE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("M_READ_TORQUE", "M_READ_TORQUE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Definition first, then insertion, matching the copy constructor.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_TORQUE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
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
        /// <returns>PsCCSStdFnModuleM_READ_TORQUE.</returns>
        public static PsCCSStdFnModuleM_READ_TORQUE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Any exception in this call or in the base-argument evaluation of the next line,
                // including a null result dereferenced there, lands in the catch below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Gives the generic module this function's name and fills its parameter values.
                PsCCSStdFnModuleM_READ_TORQUE retModule = new PsCCSStdFnModuleM_READ_TORQUE(stdFuncBase);

                return retModule;
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_READ_TORQUE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Sub);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Sub);
            }

            // Only reached when the try failed; callers must check for null.
            return null;
        }

        #endregion
    }
}

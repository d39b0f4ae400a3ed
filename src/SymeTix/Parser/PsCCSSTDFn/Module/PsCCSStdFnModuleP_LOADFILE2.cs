/*
 * Defines P_LOADFILE2, a module standard function on PsCCSStdFnModuleBase named "P_LOADFILE2",
 * whose members match P_LOADFILE plus LFMODE and TIMEOUT_SKM. Construct asks the base class to
 * turn a continue block into a generic module and converts it with the copy constructor. That
 * constructor, like the one taking a PsCCSStdFnBase, assigns Module_Definition before calling
 * InsertParameterValues. Exceptions inside the try blocks end as two console lines, a red headline
 * and a black reason, and are not rethrown.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_LOADFILE2 : PsCCSStdFnModuleBase
    {
        //! @name Members to be extracted from parameter values.
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// CONTAINERTYP, LADEMODUS and SCHNITTSTELLE use enum types from PsCommon.Enum, so an
        /// unassigned value is the enum's default(T), not null. The remaining members are strings
        /// that start as null.
        /// </summary>
        public eCONTAINERTYP CONTAINERTYP { get; set; }
        public string DATEINAME { get; set; }
        public eLADEMODUS LADEMODUS { get; set; }
        public string START_ADR { get; set; }
        public string BLOCKLEN { get; set; }
        public string SEGMENT_HEADER { get; set; }
        public string SEGMENT_ENDE { get; set; }
        public string SEGMENT_LEN { get; set; }
        public string POSITIVE_RESP { get; set; }
        /// <summary>
        /// LFMODE and TIMEOUT_SKM are the two members this type carries beyond P_LOADFILE's set.
        /// Both are raw strings with no conversion or checks in this class.
        /// </summary>
        public string LFMODE { get; set; }
        public string TIMEOUT_SKM { get; set; }
        public eSCHNITTSTELLE SCHNITTSTELLE { get; set; }
        public string FEHLERFLAG { get; set; }
        public string ERGEBNIS { get; set; }
        public string ERGEBNIS_FELD { get; set; }

        #region Initializer.
        /// <summary>
        /// Initialize the instance of the standard function base class.
        /// </summary>
        public PsCCSStdFnModuleP_LOADFILE2(
            int nStepNum,
            int nPosition,
            string strParmActivate,
            string strParm_L,
            string strParm_B,
            string strParm_A,
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base(
                "P_LOADFILE2", "P_LOADFILE2", nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue
            )
        {
            try
            {

            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LOADFILE2'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Copies step number, position, activation data, the L, B and A parameters and both lists
        /// from an already constructed generic module into the base constructor. Those property
        /// reads happen before the try, so a null argument escapes as NullReferenceException.
        /// </summary>
        public PsCCSStdFnModuleP_LOADFILE2(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_LOADFILE2", "P_LOADFILE2", stdFuncBase.StepNum, stdFuncBase.Position,
            stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
            stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Must stay ahead of InsertParameterValues: the definition is not passed through
                // the base constructor, and this order lets that call run with the source module's
                // definition already set.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception expException)
            {
                // The exception is consumed here and construction finishes normally, leaving an
                // object whose parameter insertion may be incomplete.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LOADFILE2'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Used when a PsCCSStdFnBase, separate wiring and parameter lists, and a module definition
        /// are already at hand. The base overload takes the PsCCSStdFnBase itself instead of its
        /// individual properties.
        /// </summary>
        public PsCCSStdFnModuleP_LOADFILE2(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("P_LOADFILE2", "P_LOADFILE2", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                //! Set the base class information.
                Module_Definition = module_Definition;

                //! Insert the parameter values.
                InsertParameterValues();
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LOADFILE2'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }

        public static PsCCSStdFnModuleP_LOADFILE2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Two-stage build: the base class interprets the continue block, then the copy
                // constructor re-creates the result as P_LOADFILE2. A null first-stage result
                // makes the second stage throw, which the catch turns into a logged null return.
                PsCCSStdFnModuleBase psccsStdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleP_LOADFILE2(psccsStdFuncBase);
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_LOADFILE2'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
            // Only the catch path gets here; successful construction returns inside the try.
            return null;
        }
        #endregion // Initializer.
    }
}

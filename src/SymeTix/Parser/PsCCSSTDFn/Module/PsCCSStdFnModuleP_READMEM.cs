/*
 * Defines P_READMEM, a module standard function on PsCCSStdFnModuleBase named "P_READMEM", whose
 * members hold device, PLC block, address range, output and timeout text. Construct lets the base
 * class build a generic module from a continue block, then converts it with the copy constructor.
 * That constructor, and the one taking a PsCCSStdFnBase, assign Module_Definition before calling
 * InsertParameterValues. Exceptions inside the try blocks are written to the console and
 * swallowed, and Construct then yields null.
 */
using System;
using System.Collections.Generic;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_READMEM : PsCCSStdFnModuleBase
    {
        //! @name Members to be extracted from parameter values.
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        /// <summary>
        /// PLC_Block, StartAddr and EndAddr are stored as unparsed strings; nothing in this class
        /// checks their format or their relation to each other.
        /// </summary>
        public string PLC_Block { get; set; }
        public string StartAddr { get; set; }
        public string EndAddr { get; set; }
        public string DEVICE_OUTPUT { get; set; }
        public string TIMEOUT { get; set; }

        #region Initializer.
        /// <summary>
        /// Initialize the instance of the standard function base class.
        /// </summary>
        public PsCCSStdFnModuleP_READMEM(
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
                "P_READMEM", "P_READMEM", nStepNum, nPosition,
                strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                lstWiring, lstParameterWithValue
            )
        {
            try
            {

            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_READMEM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Takes every base-constructor argument from the source module's properties, so step,
        /// position, activation data and lists match the source. A null source throws in the
        /// initializer, outside the try.
        /// </summary>
        public PsCCSStdFnModuleP_READMEM(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_READMEM", "P_READMEM", stdFuncBase.StepNum, stdFuncBase.Position,
            stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
            stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Copied separately, since the base call does not carry the definition, and kept
                // before InsertParameterValues so the definition is in place when parameters are
                // inserted.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception expException)
            {
                // The constructor returns normally after logging, so an instance can exist whose
                // parameter insertion stopped partway.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_READMEM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        /// <summary>
        /// Entry point for a PsCCSStdFnBase with explicit lists and definition. The base overload
        /// receives the PsCCSStdFnBase object itself, and the body repeats the
        /// definition-then-insert order.
        /// </summary>
        public PsCCSStdFnModuleP_READMEM(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("P_READMEM", "P_READMEM", stdFuncBase, lstWiring, lstParameterWithValue)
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
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_READMEM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
        }
        
        /// <summary>
        /// Factory from a parsed continue block that returns either a converted P_READMEM or null
        /// after a logged exception.
        /// </summary>
        public static PsCCSStdFnModuleP_READMEM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // A null result here is not checked. The copy constructor's property reads then
                // throw, and the catch below turns that into a logged null return.
                PsCCSStdFnModuleBase psccsStdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                return new PsCCSStdFnModuleP_READMEM(psccsStdFuncBase);
            }
            catch (Exception expException)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_READMEM'.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + expException.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.ePrintLog_None);
            }
            // Only the catch path reaches this return, so callers must test for null.
            return null;
        }
        #endregion // Initializer.
    }
}

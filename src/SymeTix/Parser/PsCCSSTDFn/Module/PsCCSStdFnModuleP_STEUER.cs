/*
 * Defines the 'P_STEUER' standard function on top of PsCCSStdFnModuleBase, adding nine public
 * string properties that no code in this class assigns. Construct is the usual entry point: the
 * base class parses a PsCCSContinueBlock, and the copying constructor turns that generic result
 * into this type, copying Module_Definition and then calling InsertParameterValues. A third
 * constructor builds from a PsCCSStdFnBase, with lists and a definition supplied separately.
 * Errors inside constructor bodies and Construct go to the console, and after one Construct
 * returns null.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Standard Function Class of 'P_STEUER'.
    /// </summary>
    public class PsCCSStdFnModuleP_STEUER : PsCCSStdFnModuleBase
    {
        #region ### Properties ###

        /// <summary>
        /// The Member Property of 'PRUEFSCHRITT'.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// The Member Property of 'POSITION'.
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// The Member Property of 'FIRMWARE'.
        /// </summary>
        public string FIRMWARE { get; set; }
        /// <summary>
        /// The Member Property of 'ANSTEUER_UNIT'.
        /// </summary>
        public string ANSTEUER_UNIT { get; set; }
        /// <summary>
        /// The Member Property of 'PROTOKOLL'.
        /// </summary>
        public string PROTOKOLL { get; set; }
        /// <summary>
        /// The Member Property of 'STELLE_BLOCKT'.
        /// </summary>
        public string STELLE_BLOCKT { get; set; }
        /// <summary>
        /// The Member Property of 'FEHLERBLOCKT'.
        /// </summary>
        public string FEHLERBLOCKT { get; set; }
        /// <summary>
        /// The Member Property of 'OFFSET'.
        /// </summary>
        public string OFFSET { get; set; }
        /// <summary>
        /// The Member Property of 'OFFSET_CAN'.
        /// </summary>
        public string OFFSET_CAN { get; set; }

        #endregion ### Properties ###

        #region ### Constructors ###
        /// <summary>
        /// CCS-CommandParser의 표준함수 구문분석 capability 인터페이스 함수.
        /// </summary>
        /// <param name="nStepNum"></param>
        /// <param name="strParmActivate"></param>
        /// <param name="strParm_L"></param>
        /// <param name="strParm_B"></param>
        /// <param name="strParm_A"></param>
        /// <param name="eParmActivate"></param>
        /// <param name="lstWiring"></param>
        /// <param name="lstParameterWithValue"></param>
        public PsCCSStdFnModuleP_STEUER(int nStepNum, int nPosition,
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_STEUER", "P_STEUER",
                  nStepNum, nPosition,
                  strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                  lstWiring, lstParameterWithValue)
        {
            // This body adds nothing to the base call: no Module_Definition is set and
            // InsertParameterValues is not called.
            try
            {
            }
            catch (Exception ex)
            {
                // Only exceptions from the constructor body could reach here; the base(...)
                // initializer runs outside this try.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_STEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="stdFuncBase">Base Class.</param>
        public PsCCSStdFnModuleP_STEUER(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_STEUER", "P_STEUER",
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                  stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is dereferenced for each argument of base(...) before this body runs, so
            // passing null throws NullReferenceException to the caller without a log line.
            try
            {
                // This is copied separately because Module_Definition is not one of the values
                // handed to the base constructor.
                Module_Definition = stdFuncBase.Module_Definition;

                // This is called after Module_Definition is set; any exception it raises is logged
                // below and the constructor still completes.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_STEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        /// <summary>
        /// Forwards the PsCCSStdFnBase itself to a different base overload and takes wiring,
        /// parameter values and the module definition from the caller.
        /// </summary>
        public PsCCSStdFnModuleP_STEUER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_STEUER", "P_STEUER",
                  stdFuncBase,
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                // This follows the same sequence as the copying constructor; a null
                // module_Definition is stored unchecked before this call.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Logging stands in for rethrowing, so the console is the only record that this
                // construction failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_STEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }
        }
        #endregion ### Constructors ###

        /// <summary>
        /// 표준함수 'PsCCSStdFnModuleP_STEUER' 객체 생성
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns>return 'PsCCSStdFnModuleP_STEUER' instance</returns>
        public static PsCCSStdFnModuleP_STEUER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The try spans the base parse and the rewrap, so an exception in either is logged and
            // turns into a null return.
            try
            {
                // When this returns null, the next line throws NullReferenceException while
                // reading stdFuncBase.StepNum, which the catch below handles.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // Only values read from stdFuncBase and its Module_Definition carry into the
                // returned instance; stdFuncBase itself is not stored.
                PsCCSStdFnModuleP_STEUER psCCSStdFn_Module_Extended = new PsCCSStdFnModuleP_STEUER(stdFuncBase);

                return psCCSStdFn_Module_Extended;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'P_STEUER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
                // ex.ToString() adds the exception type and stack trace to the message, on a
                // tab-indented second line.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsStandardMessage);
            }

            // Callers must test for null, since exceptions from the try block do not leave
            // Construct.
            return null;
        }
    }
}

/*
 * Defines the E_OPEN standard-function module, a PsCCSStdFnModuleBase subclass with four string
 * parameters: PRUEFSCHRITT, POSITION, MODUL and FUNKTION. Construct builds a generic base module
 * from a PsCCSContinueBlock and passes it to the copying constructor. That constructor takes over
 * the step data, wiring, parameter values and Module_Definition, then calls InsertParameterValues.
 * Exceptions in constructor bodies and in Construct are printed to the console and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_OPEN
//  -> Module Name : Open Dialog anfordern
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// "E_OPEN" is passed twice as the leading base arguments in all three constructors. MODUL and
	/// FUNKTION share the (true, false, false, true) flag pattern, while PRUEFSCHRITT and POSITION
	/// each differ.
	/// </summary>
	public class PsCCSStdFnModuleE_OPEN : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  MODUL
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string MODUL { get; set; }
		// [4]  FUNKTION
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string FUNKTION { get; set; }
    #endregion

    /// <summary>
    /// Field-by-field constructor. Its try body is empty, so it neither assigns Module_Definition
    /// nor calls InsertParameterValues, unlike the other constructors.
    /// </summary>
    public PsCCSStdFnModuleE_OPEN(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_OPEN", "E_OPEN",
              nStepNum,
              nPosition,
              strParmActivate,
              strParm_L,
              strParm_B,
              strParm_A,
              eParmActivate,
              lstWiring,
              lstParameterWithValue)
    {
      // The base constructor runs before this block, so its exceptions are not caught here.
      try
      {
			}
      catch (Exception ex)
      {
        // Red header. A format string without placeholders is logged unchanged.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OPEN'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // ex.ToString() logs the type, message and stack trace.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. Every base argument is read from stdFuncBase, so a
    /// null argument throws before the try and escapes this constructor.
    /// </summary>
    public PsCCSStdFnModuleE_OPEN(PsCCSStdFnModuleBase stdFuncBase) : base("E_OPEN", "E_OPEN",
                                                                                             stdFuncBase.StepNum,
                                                                                             stdFuncBase.Position,
                                                                                             stdFuncBase.ParmActivate,
                                                                                             stdFuncBase.Parm_L,
                                                                                             stdFuncBase.Parm_B,
                                                                                             stdFuncBase.Parm_A,
                                                                                             stdFuncBase.Activate,
                                                                                             stdFuncBase.LstWiring,
                                                                                             stdFuncBase.LstParameterWithValue)
    {
      try
      {
        // Copied separately because the base call does not take the definition. It is set before
        // InsertParameterValues so that the call sees it.
        Module_Definition = stdFuncBase.Module_Definition;

        // If this throws, the error is logged and construction still completes.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OPEN'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Builds from a PsCCSStdFnBase plus explicit wiring, parameter values and definition, through
    /// a different base overload.
    /// </summary>
    public PsCCSStdFnModuleE_OPEN(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_OPEN", "E_OPEN", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // Definition from the argument, assigned before InsertParameterValues, in the same order
        // as the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OPEN'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory from a parsed continue block.
    /// </summary>
    public static PsCCSStdFnModuleE_OPEN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Catches failures in PsCCSStdFnModuleBase.Construct and in evaluating the copying
      // constructor's base arguments.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // A null stdFuncBase throws while stdFuncBase.StepNum is read for the base call. Errors in
        // the constructor body are logged there and still yield an instance.
        PsCCSStdFnModuleE_OPEN retModule = new PsCCSStdFnModuleE_OPEN(stdFuncBase);

        return retModule;
      }
      catch (Exception ex)
      {
        // Same two-line log as the constructors: a red header, then the exception detail.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OPEN'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // The only null return, reached only after a logged exception.
      return null;
    }
  }
}

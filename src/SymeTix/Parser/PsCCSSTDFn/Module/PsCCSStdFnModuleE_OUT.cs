/*
 * Defines the E_OUT standard-function module, derived from PsCCSStdFnModuleBase. It has six
 * parameters: the strings PRUEFSCHRITT, POSITION and E_OUT_FUNKTION, and STARTLISTE1 to
 * STARTLISTE3, each typed as its own enum (eSTARTLISTE1 to eSTARTLISTE3). Construct turns a
 * PsCCSContinueBlock into a generic base module and passes it to the copying constructor. That
 * constructor copies the base module's step data, wiring, parameter values and Module_Definition,
 * then calls InsertParameterValues. Errors in constructor bodies and in Construct are logged to
 * the console at SelfCheck level instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_OUT
//  -> Module Name : Ausgabe/Meldung
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// All constructors pass "E_OUT" twice as the leading base arguments. The three enum-typed
	/// STARTLISTE parameters share the (true, false, false, true) flag pattern with E_OUT_FUNKTION.
	/// </summary>
	public class PsCCSStdFnModuleE_OUT : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  STARTLISTE1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public PsCommon.Enum.eSTARTLISTE1 STARTLISTE1 { get; set; }
		// [4]  STARTLISTE2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public PsCommon.Enum.eSTARTLISTE2 STARTLISTE2 { get; set; }
		// [5]  STARTLISTE3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public PsCommon.Enum.eSTARTLISTE3 STARTLISTE3 { get; set; }
		// [6]  E_OUT_FUNKTION
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string E_OUT_FUNKTION { get; set; }
    #endregion

    /// <summary>
    /// Field-by-field constructor. Because the try body is empty, Module_Definition is not assigned
    /// and InsertParameterValues is not called here, unlike in the other two constructors.
    /// </summary>
    public PsCCSStdFnModuleE_OUT(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_OUT", "E_OUT",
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
      // Exceptions from the base constructor call occur before this try and go to the caller.
      try
      {
			}
      catch (Exception ex)
      {
        // Red header line naming the failed module.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OUT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // Logs ex.ToString(), which includes the type, message and stack trace.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. The base arguments are all read from stdFuncBase, so
    /// a null argument throws before the try and is not logged here.
    /// </summary>
    public PsCCSStdFnModuleE_OUT(PsCCSStdFnModuleBase stdFuncBase) : base("E_OUT", "E_OUT",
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
        // The base call does not take the definition, so it is copied here, before
        // InsertParameterValues, so that the call sees it.
        Module_Definition = stdFuncBase.Module_Definition;

        // A failure here is logged and swallowed. The instance is still returned, possibly with
        // only some parameters filled.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OUT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Builds from a PsCCSStdFnBase together with separately supplied wiring, parameter values and
    /// definition, using a different base overload.
    /// </summary>
    public PsCCSStdFnModuleE_OUT(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_OUT", "E_OUT", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // The argument supplies the definition, and it is set before InsertParameterValues, in the
        // same order as the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OUT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory producing an E_OUT module from a parsed continue block.
    /// </summary>
    public static PsCCSStdFnModuleE_OUT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Catches failures in PsCCSStdFnModuleBase.Construct and in the copying constructor's
      // base-argument evaluation.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // If stdFuncBase is null, reading stdFuncBase.StepNum for the base call throws here.
        // Failures in the constructor body are logged there and are not seen here.
        PsCCSStdFnModuleE_OUT retModule = new PsCCSStdFnModuleE_OUT(stdFuncBase);

        return retModule;
      }
      catch (Exception ex)
      {
        // Same red header and detail line as the constructors.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OUT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // Null is returned only after a logged exception, so callers must check for it.
      return null;
    }
  }
}

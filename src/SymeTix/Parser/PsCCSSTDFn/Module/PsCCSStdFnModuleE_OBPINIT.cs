/*
 * Defines the E_OBPINIT standard-function module, derived from PsCCSStdFnModuleBase, with seven
 * string parameters in bracketed order: PRUEFSCHRITT, POSITION, ANSTEUER_UNIT, TRG_PEGEL_P,
 * TRG_PEGEL_N, U_OUT_HIGH and U_OUT_LOW. Construct is the path from a parsed PsCCSContinueBlock.
 * PsCCSStdFnModuleBase.Construct first builds a generic module, and the copying constructor then
 * takes over its fields and Module_Definition before InsertParameterValues. Errors in constructor
 * bodies and in Construct are logged at SelfCheck level instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_OBPINIT
//  -> Module Name : Beobachte Meßpin (User Init)
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Every base call passes "E_OBPINIT" twice as its leading arguments. PRUEFSCHRITT and POSITION
	/// have their own attribute flags, and the other five parameters share (true, false, false,
	/// true).
	/// </summary>
	public class PsCCSStdFnModuleE_OBPINIT : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  ANSTEUER_UNIT : Angesprochenes Unit
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string ANSTEUER_UNIT { get; set; }
		// [4]  TRG_PEGEL_P
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TRG_PEGEL_P { get; set; }
		// [5]  TRG_PEGEL_N
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TRG_PEGEL_N { get; set; }
		// [6]  U_OUT_HIGH
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string U_OUT_HIGH { get; set; }
		// [7]  U_OUT_LOW
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string U_OUT_LOW { get; set; }
    #endregion

    /// <summary>
    /// Field-by-field constructor. The try body is empty, so Module_Definition is left as the base
    /// constructor set it and InsertParameterValues is not called here.
    /// </summary>
    public PsCCSStdFnModuleE_OBPINIT(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_OBPINIT", "E_OBPINIT",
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
      // Exceptions from the base constructor call happen before this try and propagate. The catch
      // covers only this empty block.
      try
      {
			}
      catch (Exception ex)
      {
        // Red header line naming the module that failed.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPINIT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // The second line carries ex.ToString(): type, message and stack trace.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. All base arguments are read from stdFuncBase, so
    /// passing null throws before the try and the exception leaves the constructor.
    /// </summary>
    public PsCCSStdFnModuleE_OBPINIT(PsCCSStdFnModuleBase stdFuncBase) : base("E_OBPINIT", "E_OBPINIT",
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
        // Module_Definition is not passed to the base, so it is copied here, ahead of
        // InsertParameterValues, so that this call sees it.
        Module_Definition = stdFuncBase.Module_Definition;

        // A failure here is logged and swallowed, so the caller receives an instance that may lack
        // some parameter values.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPINIT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Builds from a PsCCSStdFnBase with separately supplied wiring, parameter values and
    /// definition, using a different base overload from the copying constructor.
    /// </summary>
    public PsCCSStdFnModuleE_OBPINIT(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_OBPINIT", "E_OBPINIT", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // The definition is taken from the argument and assigned before InsertParameterValues, in
        // the same order as the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPINIT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory that produces an E_OBPINIT module from a parsed continue block.
    /// </summary>
    public static PsCCSStdFnModuleE_OBPINIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Catches failures in PsCCSStdFnModuleBase.Construct and in the copying constructor's base
      // arguments. Failures inside that constructor's body are handled there.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // A null stdFuncBase throws here while stdFuncBase.StepNum is read for the base call.
        PsCCSStdFnModuleE_OBPINIT retModule = new PsCCSStdFnModuleE_OBPINIT(stdFuncBase);

        return retModule;
      }
      catch (Exception ex)
      {
        // Logs with the same red header and detail line as the constructors.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPINIT'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // Returned only after an exception has been logged. Callers must handle null.
      return null;
    }
  }
}

/*
 * Defines the E_MESSAGES standard-function module as a subclass of PsCCSStdFnModuleBase. Its 24
 * public string properties hold the parameters in the order of the bracketed indices:
 * PRUEFSCHRITT, POSITION, ANSTEUER_UNIT, TEXT_MODE and TEXT1 through TEXT20. Parsing enters
 * through Construct. It first turns a PsCCSContinueBlock into a generic base module, then passes
 * that to the copying constructor. The copying constructor takes over the step data, wiring and
 * parameter values, copies Module_Definition and then calls InsertParameterValues. Exceptions
 * thrown inside constructor bodies and inside Construct are written to the console at SelfCheck
 * level and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_MESSAGES
//  -> Module Name : Positionsinfo an HWC senden
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Every base constructor call passes the literal "E_MESSAGES" as both leading arguments.
	/// PRUEFSCHRITT and POSITION each have their own attribute flag pattern. Every other parameter
	/// uses (true, false, false, true).
	/// </summary>
	public class PsCCSStdFnModuleE_MESSAGES : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  ANSTEUER_UNIT
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string ANSTEUER_UNIT { get; set; }
		// [4]  TEXT_MODE
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT_MODE { get; set; }
		// [5]  TEXT1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT1 { get; set; }
		// [6]  TEXT2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT2 { get; set; }
		// [7]  TEXT3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT3 { get; set; }
		// [8]  TEXT4
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT4 { get; set; }
		// [9]  TEXT5
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT5 { get; set; }
		// [10]  TEXT6
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT6 { get; set; }
		// [11]  TEXT7
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT7 { get; set; }
		// [12]  TEXT8
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT8 { get; set; }
		// [13]  TEXT9
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT9 { get; set; }
		// [14]  TEXT10
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT10 { get; set; }
		// [15]  TEXT11
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT11 { get; set; }
		// [16]  TEXT12
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT12 { get; set; }
		// [17]  TEXT13
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT13 { get; set; }
		// [18]  TEXT14
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT14 { get; set; }
		// [19]  TEXT15
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT15 { get; set; }
		// [20]  TEXT16
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT16 { get; set; }
		// [21]  TEXT17
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT17 { get; set; }
		// [22]  TEXT18
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT18 { get; set; }
		// [23]  TEXT19
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT19 { get; set; }
		// [24]  TEXT20
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string TEXT20 { get; set; }
    #endregion

    /// <summary>
    /// Builds the module from separate step fields. Its try block is empty, so unlike the other two
    /// constructors it neither assigns Module_Definition nor calls InsertParameterValues.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_MESSAGES", "E_MESSAGES",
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
      // The catch below can only fire for code placed in this block. An exception from the base
      // constructor call is not caught here, because the constructor initializer runs before the
      // try.
      try
      {
			}
      catch (Exception ex)
      {
        // The first log line is a fixed red header. string.Format with no placeholders returns the
        // text unchanged.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // ex.ToString() includes the exception type, message and stack trace, so this second line
        // carries the full cause.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. Every base argument is read from stdFuncBase, so a
    /// null stdFuncBase throws NullReferenceException while these arguments are evaluated. That
    /// happens outside the try below, so the exception leaves the constructor.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES(PsCCSStdFnModuleBase stdFuncBase) : base("E_MESSAGES", "E_MESSAGES",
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
        // Module_Definition is not among the base arguments, so it is taken over here. It is
        // assigned before InsertParameterValues, so that call sees the source module's definition.
        Module_Definition = stdFuncBase.Module_Definition;

        // If this throws, the catch logs the error and the constructor still completes, returning
        // a module that may be only partly filled.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Builds the module from a PsCCSStdFnBase, which is a different type from the one the copying
    /// constructor takes. The wiring, parameter values and definition are passed explicitly, and
    /// the call goes to a different base constructor overload.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_MESSAGES", "E_MESSAGES", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // The definition comes from the argument, not from stdFuncBase. It is set before
        // InsertParameterValues for the same ordering reason as in the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory that builds an E_MESSAGES module from a parsed continue block.
    /// </summary>
    public static PsCCSStdFnModuleE_MESSAGES Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Covers both the base construction and the base-constructor arguments of the copying
      // constructor. Exceptions from either end up in the catch below.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // If stdFuncBase is null, reading stdFuncBase.StepNum for the base call throws here. The
        // catch below then logs it.
        PsCCSStdFnModuleE_MESSAGES retModule = new PsCCSStdFnModuleE_MESSAGES(stdFuncBase);

        // Failures inside the copying constructor's body are logged there and are not seen here,
        // so the returned module is non-null even then.
        return retModule;
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // Reached only after an exception has been logged. Callers must be ready for null.
      return null;
    }
  }
}

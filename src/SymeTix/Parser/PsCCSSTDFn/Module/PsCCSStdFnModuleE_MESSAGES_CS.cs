/*
 * Defines the E_MESSAGES_CS standard-function module on top of PsCCSStdFnModuleBase. Its 23 public
 * string properties are, in bracketed order: PRUEFSCHRITT and POSITION; ANST_UNIT_CS and
 * COMMAND_CS; four PARAMETERn_CS/VALUEn_CS/UNITn_CS triples; RESERVED1 to RESERVED4; and
 * CONTINUE_CS, RETVAL_CS and RETURN_CS. Construct turns a PsCCSContinueBlock into a generic base
 * module with PsCCSStdFnModuleBase.Construct. The copying constructor then takes over that
 * module's step data, wiring, parameter values and Module_Definition, in that order, before
 * InsertParameterValues runs. Exceptions raised in constructor bodies and in Construct are logged
 * to the console and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_MESSAGES_CS
//  -> Module Name : HWC Kommando Meldung
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// The literal "E_MESSAGES_CS" is passed as both leading base arguments in every constructor.
	/// Only PRUEFSCHRITT and POSITION differ from the (true, false, false, true) flag pattern
	/// shared by the other 21 parameters.
	/// </summary>
	public class PsCCSStdFnModuleE_MESSAGES_CS : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  ANST_UNIT_CS : Angesprochene Einrichtung
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string ANST_UNIT_CS { get; set; }
		// [4]  COMMAND_CS : HWC Kommando
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string COMMAND_CS { get; set; }
		// [5]  PARAMETER1_CS : Parameter 1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string PARAMETER1_CS { get; set; }
		// [6]  VALUE1_CS : Wert 1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string VALUE1_CS { get; set; }
		// [7]  UNIT1_CS : Einheit 1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string UNIT1_CS { get; set; }
		// [8]  PARAMETER2_CS : Parameter 2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string PARAMETER2_CS { get; set; }
		// [9]  VALUE2_CS : Wert 2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string VALUE2_CS { get; set; }
		// [10]  UNIT2_CS : Einheit 2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string UNIT2_CS { get; set; }
		// [11]  PARAMETER3_CS : Parameter 3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string PARAMETER3_CS { get; set; }
		// [12]  VALUE3_CS : Wert 3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string VALUE3_CS { get; set; }
		// [13]  UNIT3_CS : Einheit 3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string UNIT3_CS { get; set; }
		// [14]  PARAMETER4_CS : Parameter 4
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string PARAMETER4_CS { get; set; }
		// [15]  VALUE4_CS : Wert 4
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string VALUE4_CS { get; set; }
		// [16]  UNIT4_CS : Einheit 4
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string UNIT4_CS { get; set; }
		// [17]  RESERVED1 : Reserviert 1
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RESERVED1 { get; set; }
		// [18]  RESERVED2 : Reserviert 2
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RESERVED2 { get; set; }
		// [19]  RESERVED3 : Reserviert 3
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RESERVED3 { get; set; }
		// [20]  RESERVED4 : Reserviert 4
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RESERVED4 { get; set; }
		// [21]  CONTINUE_CS : Rückmeldung erforderlich
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string CONTINUE_CS { get; set; }
		// [22]  RETVAL_CS : Rückmeldewert
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RETVAL_CS { get; set; }
		// [23]  RETURN_CS : Return CS
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string RETURN_CS { get; set; }
    #endregion

    /// <summary>
    /// Field-by-field constructor. With an empty try body it leaves Module_Definition unassigned
    /// here and does not call InsertParameterValues, which the other two constructors do.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES_CS(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_MESSAGES_CS", "E_MESSAGES_CS",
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
      // Exceptions from the base constructor call are raised before this try and propagate to the
      // caller. The catch only covers this empty block.
      try
      {
			}
      catch (Exception ex)
      {
        // Red header line. Both log lines use level SelfCheck.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES_CS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // ex.ToString() gives the type, message and stack trace of the caught exception.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. All nine base arguments are read from stdFuncBase, so
    /// a null stdFuncBase throws NullReferenceException before the try. That exception reaches the
    /// caller, for example the catch in Construct.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES_CS(PsCCSStdFnModuleBase stdFuncBase) : base("E_MESSAGES_CS", "E_MESSAGES_CS",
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
        // Module_Definition is not among the base arguments, so it is copied here. It must be set
        // before InsertParameterValues, so that the call sees the source definition.
        Module_Definition = stdFuncBase.Module_Definition;

        // An exception here is logged below and swallowed. The caller still receives the new
        // instance, possibly with only some parameter properties filled.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES_CS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Builds the module from a PsCCSStdFnBase plus separately supplied wiring, parameter values
    /// and definition, using the base constructor overload that takes the function object directly.
    /// </summary>
    public PsCCSStdFnModuleE_MESSAGES_CS(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_MESSAGES_CS", "E_MESSAGES_CS", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // The argument supplies the definition, and it is assigned before InsertParameterValues
        // for the same reason as in the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES_CS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory that turns a parsed continue block into an E_MESSAGES_CS module.
    /// </summary>
    public static PsCCSStdFnModuleE_MESSAGES_CS Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Catches failures in PsCCSStdFnModuleBase.Construct and in evaluating the copying
      // constructor's base arguments. It does not see failures in that constructor's body, which
      // are caught there.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // A null stdFuncBase makes the base-argument read stdFuncBase.StepNum throw at this point,
        // which lands in the catch below.
        PsCCSStdFnModuleE_MESSAGES_CS retModule = new PsCCSStdFnModuleE_MESSAGES_CS(stdFuncBase);

        return retModule;
      }
      catch (Exception ex)
      {
        // Same two-line red header and detail log used by the constructors, so the console shows
        // which module failed.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_MESSAGES_CS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // Null is returned only after a logged exception, so callers must check for it.
      return null;
    }
  }
}

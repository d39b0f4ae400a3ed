/*
 * Defines the E_OBPHS standard-function module as a subclass of PsCCSStdFnModuleBase. It has four
 * parameters: the string properties PRUEFSCHRITT, POSITION and R_PEGEL, and FLANKE, which is typed
 * as the enum eFLANKE rather than as a string. Construct builds a generic base module from a
 * PsCCSContinueBlock, then passes it to the copying constructor. That constructor copies the step
 * data, wiring, parameter values and Module_Definition and then calls InsertParameterValues.
 * Exceptions in constructor bodies and in Construct are logged to the console, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SymeTix.Parser.MacroModuleSkel;

using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;

//  -> Module ID : E_OBPHS
//  -> Module Name : Observationsphase
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// All three constructors pass "E_OBPHS" as both leading base arguments. FLANKE shares the
	/// (true, false, false, true) flag pattern with R_PEGEL even though it is not a string.
	/// </summary>
	public class PsCCSStdFnModuleE_OBPHS : PsCCSStdFnModuleBase
  {
    #region ## Define : Parameter

		// [1]  PRUEFSCHRITT : Prüfschrittnummer
		[StdFnModuleParmAttributeOrg(true, true, true, false)]
		public string PRUEFSCHRITT { get; set; }
		// [2]  POSITION : Positionsnummer
		[StdFnModuleParmAttributeOrg(true, true, false, true)]
		public string POSITION { get; set; }
		// [3]  FLANKE
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public PsCommon.Enum.eFLANKE FLANKE { get; set; }
		// [4]  R_PEGEL
		[StdFnModuleParmAttributeOrg(true, false, false, true)]
		public string R_PEGEL { get; set; }
    #endregion

    /// <summary>
    /// Builds from separate step fields. The empty try means Module_Definition is not assigned here
    /// and InsertParameterValues is not called, unlike the other two constructors.
    /// </summary>
    public PsCCSStdFnModuleE_OBPHS(int nStepNum,
																 int nPosition,
																 string strParmActivate,
																 string strParm_L,
																 string strParm_B,
																 string strParm_A,
																 PsCCSDefineEnumActivate eParmActivate,
																 List<PsCCSStdWiring> lstWiring,
																 List<PsCCSStdParmValue> lstParameterWithValue)
      : base("E_OBPHS", "E_OBPHS",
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
      // Base constructor exceptions are thrown before this block and are not caught by it.
      try
      {
			}
      catch (Exception ex)
      {
        // Red header line. The format string has no placeholders, so it is logged as written.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPHS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        // ex.ToString() adds the exception type, message and stack trace.
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Copying constructor used by Construct. Every base argument comes from stdFuncBase, so a null
    /// argument throws before the try and is not caught here.
    /// </summary>
    public PsCCSStdFnModuleE_OBPHS(PsCCSStdFnModuleBase stdFuncBase) : base("E_OBPHS", "E_OBPHS",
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
        // The definition is copied separately because the base call does not take it. The
        // assignment is placed before InsertParameterValues so that the call sees it.
        Module_Definition = stdFuncBase.Module_Definition;

        // If this throws, the error is logged and the object is still returned to the caller.
        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPHS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Alternative constructor taking a PsCCSStdFnBase with explicit wiring, parameter values and
    /// definition. It goes through a different base overload.
    /// </summary>
    public PsCCSStdFnModuleE_OBPHS(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition) : base("E_OBPHS", "E_OBPHS", stdFuncBase,
                                                                                                                lstWiring,
                                                                                                                lstParameterWithValue)
    {
      try
      {
        // The definition comes from the argument and is set before InsertParameterValues, in the
        // same order as the copying constructor.
        Module_Definition = module_Definition;

        InsertParameterValues();
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPHS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }
    }

    /// <summary>
    /// Factory from a parsed continue block.
    /// </summary>
    public static PsCCSStdFnModuleE_OBPHS Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      // Catches what fails in PsCCSStdFnModuleBase.Construct or in the copying constructor's base
      // arguments.
      try
      {
        // Construct : Attribute Infomation
        PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

        // A null stdFuncBase throws on reading stdFuncBase.StepNum for the base call. Errors
        // inside the constructor body are logged there and still produce a module.
        PsCCSStdFnModuleE_OBPHS retModule = new PsCCSStdFnModuleE_OBPHS(stdFuncBase);

        return retModule;
      }
      catch (Exception ex)
      {
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("Failed to construct the standard function 'E_OBPHS'."), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                  string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.SelfCheck);
      }

      // Reached only after a logged exception, and the only way this method returns null.
      return null;
    }
  }
}

using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Parameter holder for M_COUNTER_CP. COUNT_MODE and MESS_MODUS are enums and hold their zero
	/// value until assigned; the remaining parameters are strings and hold null until then. Keep
	/// the name literal identical in the base call and in the messages.
	/// </summary>
	public class PsCCSStdFnModuleM_COUNTER_CP : PsCCSStdFnModuleBase
	{
		/// <summary>The group (regarding verification variant) , in which the parametrized standard function is executed P</summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>The position (number) of the standard function within the group solution of the test run y</summary>
		public string POSITION { get; set; }

		/// <summary>he device id of counter in TestBench g,i</summary>
		public string DeviceID { get; set; }

		/// <summary>Counter mode g,i</summary>
		public PsCommon.Enum.eCOUNT_MODE COUNT_MODE { get; set; }

		/// <summary>Choice of the channel measurement e.g. channel1 measurement or channel2 measurement g,i</summary>
		public PsCommon.Enum.eMESS_MODUS MESS_MODUS { get; set; }

		/// <summary>Trigger source to be used for scan/unit trigger (U03x only) g,i</summary>
		public string SCANN_UNIT_TRG { get; set; }

		/// <summary>Duration(in seconds) for the measurement process g,i</summary>
		public string DURATION { get; set; }

		/// <summary>Interval(in seconds) for the measurement process g,i</summary>
		public string INTERVAL { get; set; }

		/// <summary>number of samples g,i</summary>
		public string DEVICE_OUTPUT { get; set; }

		/// <summary>How long the driver will wait to receive the desired number of measurement g</summary>
		public string TIMEOUT { get; set; }

		/// <summary>Input parameter of the function: This parameter specifies the dimension used for the results returned from the counter. g</summary>
		public string DIMENSION { get; set; }

		/// <summary>Output parameter of the function </summary>
		public string R_MESSWERT { get; set; }
		#region C'tors

		/// <summary>C'tor (In case of new D&D structure)</summary>
		public PsCCSStdFnModuleM_COUNTER_CP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_COUNTER_CP", "M_COUNTER_CP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
		{
			// This overload relies on the base constructor alone and leaves the properties of this
			// class untouched.
			try
			{
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER_CP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_COUNTER_CP(PsCCSStdFnModuleBase stdFuncBase) : base("M_COUNTER_CP", "M_COUNTER_CP", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			// The try guards only the body. A null stdFuncBase throws while the base arguments are
			// evaluated.
			try
			{
				// Assigned ahead of InsertParameterValues. Swapping the two lines would run that
				// call before this instance has its definition.
				this.Module_Definition = stdFuncBase.Module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Logged with the full exception text, then swallowed.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER_CP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_COUNTER_CP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_COUNTER_CP", "M_COUNTER_CP", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				// As above, definition first, parameter values second.
				this.Module_Definition = module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER_CP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>Confirm whether the continue block is a macro module of 'M_COUNTER_CP', if yes then create a function object with the given PCODE continue block.</summary>
		public static PsCCSStdFnModuleM_COUNTER_CP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleM_COUNTER_CP result;
			try
			{
				// Whatever checking the block needs happens in the base Construct, not here.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				PsCCSStdFnModuleM_COUNTER_CP pSCCSStdFnModuleM_COUNTER_CP = new PsCCSStdFnModuleM_COUNTER_CP(stdFuncBase);
				// Cannot be null, because a new expression never yields null.
				result = ((pSCCSStdFnModuleM_COUNTER_CP != null) ? pSCCSStdFnModuleM_COUNTER_CP : null);
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER_CP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				// A failed build returns null, so callers must check before use.
				result = null;
			}
			return result;
		}

		#endregion
	}
}

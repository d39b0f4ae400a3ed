namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using System;
	using System.Collections.Generic;
	using SymeTix.Parser.MacroModuleSkel;

	/// <summary>
	/// Define the standard function 'E_VI'.
	/// </summary>
	public class PsCCSStdFnModuleE_VI : PsCCSStdFnModuleBase
	{
		#region Properties

		/// <summary>
		/// Property of parameter 'PRUEFSCHRITT'
		/// </summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>
		/// Property of parameter 'POSITION'
		/// </summary>
		public string POSITION { get; set; }

		/// <summary>
		/// Property of parameter 'WIEDERHOLEN'
		/// </summary>
		public string WIEDERHOLEN { get; set; }

		/// <summary>
		/// Property of parameter 'LABEL_END'
		/// </summary>
		public string LABEL_END { get; set; }

		/// <summary>
		/// Property of parameter 'STOP'
		/// </summary>
		public string STOP { get; set; }

		/// <summary>
		/// Property of parameter 'MODUL'
		/// </summary>
		public string MODUL { get; set; }

		/// <summary>
		/// Property of parameter 'VI_MODE'
		/// </summary>
		public string VI_MODE { get; set; }

		/// <summary>
		/// Property of parameter 'VI_CUR_SOLL'
		/// </summary>
		public string VI_CUR_SOLL { get; set; }

		/// <summary>
		/// Property of parameter 'VI_CUR_RANGE'
		/// </summary>
		public string VI_CUR_RANGE { get; set; }

		/// <summary>
		/// Property of parameter 'VI_VOLT_SOLL'
		/// </summary>
		public string VI_VOLT_SOLL { get; set; }

		/// <summary>
		/// Property of parameter 'VI_VOLT_RANGE'
		/// </summary>
		public string VI_VOLT_RANGE { get; set; }

		/// <summary>
		/// Property of parameter 'VI_COMP_VOLT'
		/// </summary>
		public string VI_COMP_VOLT { get; set; }

		/// <summary>
		/// Property of parameter 'VI_COMP_DIR'
		/// </summary>
		public string VI_COMP_DIR { get; set; }

		/// <summary>
		/// Property of parameter 'VI_AMPLI_GAIN'
		/// </summary>
		public string VI_AMPLI_GAIN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_TIM_PERIOD'
		/// </summary>
		public string VI_TIM_PERIOD { get; set; }

		/// <summary>
		/// Property of parameter 'VI_IGN_ILOCK'
		/// </summary>
		public string VI_IGN_ILOCK { get; set; }

		/// <summary>
		/// Property of parameter 'VI_DVM_HI_OUT'
		/// </summary>
		public string VI_DVM_HI_OUT { get; set; }

		/// <summary>
		/// Property of parameter 'VI_DVM_LO_OUT'
		/// </summary>
		public string VI_DVM_LO_OUT { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_03'
		/// </summary>
		public string VI_INST_03 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_04'
		/// </summary>
		public string VI_INST_04 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_AMPL_HI_IN'
		/// </summary>
		public string VI_AMPL_HI_IN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_AMPL_LO_IN'
		/// </summary>
		public string VI_AMPL_LO_IN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_ATTN_HI_IN'
		/// </summary>
		public string VI_ATTN_HI_IN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_ATTN_LO_IN'
		/// </summary>
		public string VI_ATTN_LO_IN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_09'
		/// </summary>
		public string VI_INST_09 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_10'
		/// </summary>
		public string VI_INST_10 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_11'
		/// </summary>
		public string VI_INST_11 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_12'
		/// </summary>
		public string VI_INST_12 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_13'
		/// </summary>
		public string VI_INST_13 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_14'
		/// </summary>
		public string VI_INST_14 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_15'
		/// </summary>
		public string VI_INST_15 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_INST_16'
		/// </summary>
		public string VI_INST_16 { get; set; }

		/// <summary>
		/// Property of parameter 'VI_SRC_HI_OUT'
		/// </summary>
		public string VI_SRC_HI_OUT { get; set; }

		/// <summary>
		/// Property of parameter 'VI_SRC_LO_OUT'
		/// </summary>
		public string VI_SRC_LO_OUT { get; set; }

		/// <summary>
		/// Property of parameter 'VI_COMP_IN'
		/// </summary>
		public string VI_COMP_IN { get; set; }

		/// <summary>
		/// Property of parameter 'VI_TRIGER_OUT'
		/// </summary>
		public string VI_TRIGER_OUT { get; set; }

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nStepNum"></param>
		/// <param name="nPosition"></param>
		/// <param name="strParmActivate"></param>
		/// <param name="strParm_L"></param>
		/// <param name="strParm_B"></param>
		/// <param name="strParm_A"></param>
		/// <param name="eParmActivate"></param>
		/// <param name="lstWiring"></param>
		/// <param name="lstParameterWithValue"></param>
		public PsCCSStdFnModuleE_VI(
			int				nStepNum,
			int				nPosition,
			string			strParmActivate,
			string			strParm_L,
			string			strParm_B,
			string			strParm_A,
			PsCCSDefineEnumActivate	eParmActivate,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue)
			: base("E_VI",
				   "E_VI",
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

			// Only the base constructor does work here. This overload leaves Module_Definition
			// unassigned and does not call InsertParameterValues, so every VI_* property and the
			// others above remain null.
			try
			{
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stdFuncBase"></param>
		public PsCCSStdFnModuleE_VI(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_VI",
				   "E_VI",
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

			// stdFuncBase is read several times in the base(...) argument list before this block
			// starts. If it is null, the NullReferenceException leaves the constructor uncaught.
			try
			{
				// This is set before InsertParameterValues, the same order the four-argument
				// overload uses. New steps that need the definition belong after this line.
				this.Module_Definition = stdFuncBase.Module_Definition;

				// Properties that this call does not give a value remain null. None of them is
				// validated or converted in this class.
				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Failures end here with two console lines at LEVEL1, the second holding the
				// exception's full ToString text including the stack trace. Nothing is rethrown.
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stdFuncBase"></param>
		/// <param name="lstWiring"></param>
		/// <param name="lstParameterWithValue"></param>
		/// <param name="module_Definition"></param>
		public PsCCSStdFnModuleE_VI(
			PsCCSStdFnBase	stdFuncBase,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue,
			PsCCSSkelModuleDef		module_Definition)
			: base("E_VI",
				   "E_VI",
				   stdFuncBase,
				   lstWiring,
				   lstParameterWithValue)
		{

			try
			{
				// The definition is taken from module_Definition, independent of stdFuncBase. It
				// is set before the parameter values are inserted.
				this.Module_Definition = module_Definition;

				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				// A caught exception still leaves a constructed object, which may lack some or all
				// of its parameter values.
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}
		}

		#endregion

		#region Static method
		/// <summary>
		/// Construct a standard function.
		/// </summary>
		/// <param name="psccsContinueBlock"></param>
		/// <param name="objParm"></param>
		/// <returns></returns>
		public static PsCCSStdFnModuleE_VI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			try
			{
				// This result is passed straight into the single-argument constructor. A null here
				// surfaces as an exception from that constructor's initializer and is caught
				// below.
				PsCCSStdFnModuleBase stdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

				PsCCSStdFnModuleE_VI stdFn = new PsCCSStdFnModuleE_VI(stdFunc);

				return stdFn;
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_VI'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}

			// Callers receive null, rather than an exception, after any failure in either step
			// above.
			return null;
		}
		#endregion // End of Static method
	}
}

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using System;
	using System.Collections.Generic;
	using PsCommon.Enum;
	using SymeTix.Parser.MacroModuleSkel;

	/// <summary>
	/// Define the standard function 'E_UNI_ZUSATZ'.
	/// </summary>
	public class PsCCSStdFnModuleE_UNI_ZUSATZ : PsCCSStdFnModuleBase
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
		/// Property of parameter 'ARRAY_IO_MODE'
		/// </summary>
		public eARRAY_IO_MODE ARRAY_IO_MODE { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_IO_TYP'
		/// </summary>
		public string ARRAY_IO_TYP { get; set; }

		/// <summary>
		/// Property of parameter 'FILENAME'
		/// </summary>
		public string FILENAME { get; set; }

		/// <summary>
		/// Property of parameter 'SUB_DIRECTORY'
		/// </summary>
		public string SUB_DIRECTORY { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_1'
		/// </summary>
		public string HEADER_1 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_1'
		/// </summary>
		public string ARRAY_1 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_2'
		/// </summary>
		public string HEADER_2 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_2'
		/// </summary>
		public string ARRAY_2 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_3'
		/// </summary>
		public string HEADER_3 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_3'
		/// </summary>
		public string ARRAY_3 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_4'
		/// </summary>
		public string HEADER_4 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_4'
		/// </summary>
		public string ARRAY_4 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_5'
		/// </summary>
		public string HEADER_5 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_5'
		/// </summary>
		public string ARRAY_5 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_6'
		/// </summary>
		public string HEADER_6 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_6'
		/// </summary>
		public string ARRAY_6 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_7'
		/// </summary>
		public string HEADER_7 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_7'
		/// </summary>
		public string ARRAY_7 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_8'
		/// </summary>
		public string HEADER_8 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_8'
		/// </summary>
		public string ARRAY_8 { get; set; }

		/// <summary>
		/// Property of parameter 'HEADER_9'
		/// </summary>
		public string HEADER_9 { get; set; }

		/// <summary>
		/// Property of parameter 'ARRAY_9'
		/// </summary>
		public string ARRAY_9 { get; set; }

		/// <summary>
		/// Property of parameter 'FEHLERFLAG'
		/// </summary>
		public string FEHLERFLAG { get; set; }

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
		public PsCCSStdFnModuleE_UNI_ZUSATZ(
			int				nStepNum,
			int				nPosition,
			string			strParmActivate,
			string			strParm_L,
			string			strParm_B,
			string			strParm_A,
			PsCCSDefineEnumActivate	eParmActivate,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue)
			: base("E_UNI_ZUSATZ",
				   "E_UNI_ZUSATZ",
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

			// This overload does no work of its own: Module_Definition is not set and
			// InsertParameterValues is not called. The string properties therefore start as null,
			// and ARRAY_IO_MODE starts at the zero value of eARRAY_IO_MODE.
			try
			{
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_UNI_ZUSATZ'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stdFuncBase"></param>
		public PsCCSStdFnModuleE_UNI_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_UNI_ZUSATZ",
				   "E_UNI_ZUSATZ",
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

			// Only the statements inside this try are guarded. A null stdFuncBase fails while the
			// base(...) arguments are read, and that exception propagates out of the constructor.
			try
			{
				// This is set first so that it is already present when InsertParameterValues runs.
				this.Module_Definition = stdFuncBase.Module_Definition;

				// Any parameter this call does not fill keeps its default value, including
				// ARRAY_IO_MODE at the enum's zero value.
				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Logging replaces throwing, so construction finishes normally. A caller cannot
				// tell from the returned object alone that this step failed.
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_UNI_ZUSATZ'.",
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
		public PsCCSStdFnModuleE_UNI_ZUSATZ(
			PsCCSStdFnBase	stdFuncBase,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue,
			PsCCSSkelModuleDef		module_Definition)
			: base("E_UNI_ZUSATZ",
				   "E_UNI_ZUSATZ",
				   stdFuncBase,
				   lstWiring,
				   lstParameterWithValue)
		{

			// The module definition is taken from the separate argument, not from stdFuncBase.
			try
			{
				this.Module_Definition = module_Definition;

				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Exceptions are swallowed and logged here as in the other overloads. The
				// resulting object may lack some or all parameter values.
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_UNI_ZUSATZ'.",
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
		public static PsCCSStdFnModuleE_UNI_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			try
			{
				// This result is not checked for null. A null causes a NullReferenceException in
				// the constructor initializer on the next line, which is caught below.
				PsCCSStdFnModuleBase stdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

				PsCCSStdFnModuleE_UNI_ZUSATZ stdFn = new PsCCSStdFnModuleE_UNI_ZUSATZ(stdFunc);

				return stdFn;
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_UNI_ZUSATZ'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}

			// Null is returned only after the catch has logged. The caller must check for null
			// before using the result.
			return null;
		}
		#endregion // End of Static method
	}
}

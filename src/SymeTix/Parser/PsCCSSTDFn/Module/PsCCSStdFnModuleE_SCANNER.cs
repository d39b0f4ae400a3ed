/*
 * Represents the E_SCANNER standard function as a PsCCSStdFnModuleBase subclass with ten
 * properties: nine text values and one SCHALTER_FUNKT value typed by eSCHALTER_FUNKT from
 * PsCommon.Enum. Construction follows the shared pattern. The copying and definition-taking
 * constructors set Module_Definition and call InsertParameterValues, while Construct turns a
 * continue block into a base module and rewraps it.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using PsCommon.Enum;
	using PsCommon.PsCmDefineEnum;
	using PsCpUtility;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// E_SCANNER 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_SCANNER : PsCCSStdFnModuleBase
	{
		#region [Properties]
		public string PRUEFSCHRITT
		{
			get;
			set;
		}

		public string POSITION
		{
			get;
			set;
		}

		public string SCANNER_MODUS
		{
			get;
			set;
		}

		public string SCAN_UNIT
		{
			get;
			set;
		}

		public string PIN_HIGH
		{
			get;
			set;
		}

		public string PIN_LOW
		{
			get;
			set;
		}

		public string SCANN_UNIT_TRG
		{
			get;
			set;
		}

		public string PIN_HIGH_TRG
		{
			get;
			set;
		}

		public string PIN_LOW_TRG
		{
			get;
			set;
		}

		/// <summary>
		/// The only non-string property in this class. As an enum auto-property, it starts at the
		/// enum's zero value rather than null until a setter assigns it.
		/// </summary>
		public eSCHALTER_FUNKT SCHALTER_FUNKT
		{
			get;
			set;
		}

		#endregion [Properties]

		#region [Contructor]
		/// <summary>
		/// Forwards to the base with "E_SCANNER" for the first two arguments. No definition is set
		/// and InsertParameterValues is not called on this path.
		/// </summary>
		public PsCCSStdFnModuleE_SCANNER(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_SCANNER", "E_SCANNER", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_SCANNER(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_SCANNER", "E_SCANNER", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				// Takes over the definition of the wrapped module first, so the following
				// InsertParameterValues call runs with it in place.
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_SCANNER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_SCANNER", "E_SCANNER", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_SCANNER'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_SCANNER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				// If this base Construct call throws, the exception is logged below and the method
				// returns null. The copying constructor is never reached.
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				return new PsCCSStdFnModuleE_SCANNER(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SCANNER'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			// Failure path only, and null for this class type. A null base module also lands here,
			// because reading its StepNum in the copying constructor's initializer throws before
			// that constructor's own try.
			return default;
		}
		#endregion [New Methods]
	}
}

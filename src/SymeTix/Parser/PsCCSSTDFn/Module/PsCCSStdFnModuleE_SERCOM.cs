/*
 * Represents the E_SERCOM standard function, a PsCCSStdFnModuleBase subclass with eighteen
 * properties: seventeen text values and FUNCTION, typed by eFUNCTION from PsCommon.Enum. Like the
 * other modules, it has a forwarding constructor, a copying constructor and a definition-taking
 * constructor. The latter two assign Module_Definition and then call InsertParameterValues. The
 * static Construct builds a base module from a continue block and rewraps it, logging and
 * returning null on failure.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using PsCommon.Enum;
	using PsCommon.PsCmDefineEnum;
	using PsCpUtility;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// E_SERCOM 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_SERCOM : PsCCSStdFnModuleBase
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

		public string INTERFACE
		{
			get;
			set;
		}

		public string ERRORTEXT
		{
			get;
			set;
		}

		/// <summary>
		/// FUNCTION is the only enum-typed property here. It holds the enum's zero value until set,
		/// unlike the string properties, which start as null.
		/// </summary>
		public eFUNCTION FUNCTION
		{
			get;
			set;
		}

		public string CONTROL
		{
			get;
			set;
		}

		public string DATANUMBER
		{
			get;
			set;
		}

		public string DEV_TIMEOUT
		{
			get;
			set;
		}

		public string SENDDATA1
		{
			get;
			set;
		}

		public string SENDDATA2
		{
			get;
			set;
		}

		public string SENDDATA3
		{
			get;
			set;
		}

		public string SENDDATA4
		{
			get;
			set;
		}

		public string FILENAME
		{
			get;
			set;
		}

		public string RECEIVED_DATA
		{
			get;
			set;
		}

		public string PARAMETER1
		{
			get;
			set;
		}

		public string PARAMETER2
		{
			get;
			set;
		}

		public string ERRORFLAG
		{
			get;
			set;
		}

		public string WAIT
		{
			get;
			set;
		}

		#endregion [Properties]

		#region [Contructor]
		/// <summary>
		/// Only passes its arguments to the base with "E_SERCOM" for the first two. The empty try
		/// leaves Module_Definition unset and skips InsertParameterValues.
		/// </summary>
		public PsCCSStdFnModuleE_SERCOM(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_SERCOM", "E_SERCOM", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SERCOM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_SERCOM(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_SERCOM", "E_SERCOM", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SERCOM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		/// <summary>
		/// The base receives stdFuncBase with the wiring and parameter lists directly. The module
		/// definition arrives as a separate argument and is assigned before InsertParameterValues
		/// runs.
		/// </summary>
		public PsCCSStdFnModuleE_SERCOM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_SERCOM", "E_SERCOM", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SERCOM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				// Failures are reported as two console lines at Err level: a fixed red message,
				// then the exception's full text. The constructor still returns normally, so the
				// caller cannot tell from the object itself that a step failed.
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_SERCOM'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_SERCOM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				return new PsCCSStdFnModuleE_SERCOM(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_SERCOM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			// Returned only when an exception was caught and logged above. The value is null for
			// this class type, so callers need a null check before using the result.
			return default;
		}

		#endregion [New Methods]
	}
}

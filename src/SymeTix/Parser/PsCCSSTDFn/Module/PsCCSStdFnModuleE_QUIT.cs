/*
 * Represents the E_QUIT standard function, a PsCCSStdFnModuleBase subclass with four text
 * properties of its own. It is built the same three ways as the other standard function modules.
 * The static Construct builds a base module from a continue block and rewraps it as E_QUIT.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using PsCommon.PsCmDefineEnum;
	using PsCpUtility;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// E_QUIT 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_QUIT : PsCCSStdFnModuleBase
	{
		#region [Properties]
		/// <summary>
		/// All four properties are plain auto-properties that start as null. No code in this class
		/// writes them, so any value must come through their setters from outside the class.
		/// </summary>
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

		public string AUFTRAG
		{
			get;
			set;
		}

		public string AKTION
		{
			get;
			set;
		}

		#endregion [Properties]

		#region [Contructor]
		public PsCCSStdFnModuleE_QUIT(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_QUIT", "E_QUIT", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		/// <summary>
		/// Every base argument is read from stdFuncBase, so the new object starts with the same
		/// step number, position, activate values, Parm_L, Parm_B, Parm_A, wiring and parameter
		/// list as the module it wraps.
		/// </summary>
		public PsCCSStdFnModuleE_QUIT(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_QUIT", "E_QUIT", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				// A failure in either step is written as two console lines at Err level: a fixed
				// red message, then the exception's full text. The constructor still completes, so
				// the caller receives a partly initialised object.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_QUIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_QUIT", "E_QUIT", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_QUIT'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_QUIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				// The base Construct reads the continue block. Its result is then handed to the
				// copying constructor, which takes over the module definition and inserts
				// parameter values.
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				return new PsCCSStdFnModuleE_QUIT(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			return default;
		}
		#endregion [New Methods]
	}
}

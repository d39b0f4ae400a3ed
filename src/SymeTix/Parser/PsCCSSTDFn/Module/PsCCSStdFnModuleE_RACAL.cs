/*
 * Defines two standard function modules, E_RACAL and E_RACAL_SR, both derived from
 * PsCCSStdFnModuleBase. E_RACAL adds twelve text properties, while E_RACAL_SR adds none and
 * carries only base state. Each class offers the same three constructors: a plain forwarding one,
 * one copying an existing base module, and one built from a PsCCSStdFnBase with separate wiring,
 * parameter and definition arguments. The last two set Module_Definition before
 * InsertParameterValues. Each class has a static Construct that hides the base one via new, builds
 * a base module from a continue block and rewraps it, returning null after logging on failure.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using PsCommon.PsCmDefineEnum;
	using PsCpUtility;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// E_RACAL 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_RACAL : PsCCSStdFnModuleBase
	{
		#region [Properties]
		/// <summary>
		/// Like all E_RACAL properties, this is a plain auto-property that stays null until
		/// something outside this class sets it.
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

		public string WIEDERHOLEN
		{
			get;
			set;
		}

		public string LABEL_END
		{
			get;
			set;
		}

		public string STOP
		{
			get;
			set;
		}

		public string MODUL
		{
			get;
			set;
		}

		public string FUNKTION
		{
			get;
			set;
		}

		public string TUG
		{
			get;
			set;
		}

		public string TOG
		{
			get;
			set;
		}

		public string DIMENSION
		{
			get;
			set;
		}

		public string R_WERT_1
		{
			get;
			set;
		}

		public string R_WERT_2
		{
			get;
			set;
		}
		#endregion [Properties]

		#region [Contructor]
		/// <summary>
		/// Passes "E_RACAL" and the raw step values straight to the base. It leaves
		/// Module_Definition unset and does not call InsertParameterValues.
		/// </summary>
		public PsCCSStdFnModuleE_RACAL(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_RACAL", "E_RACAL", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		/// <summary>
		/// A null stdFuncBase fails in this initializer, before the try block is entered. The
		/// exception therefore reaches the caller, or Construct's own catch, rather than the
		/// handler below.
		/// </summary>
		public PsCCSStdFnModuleE_RACAL(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_RACAL", "E_RACAL", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_RACAL(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_RACAL", "E_RACAL", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				// The definition is assigned before InsertParameterValues, so that call runs with
				// the definition passed in here rather than anything the base constructor left.
				this.Module_Definition = module_Definition;
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_RACAL'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_RACAL Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				// Exceptions inside the copying constructor's body are caught there. This catch
				// sees only failures from base Construct or from the constructor initializer.
				return new PsCCSStdFnModuleE_RACAL(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			// Null is returned only on the failure path after logging. Callers that store or
			// dereference the result must handle null.
			return default;
		}
		#endregion [New Methods]
	}

	/// <summary>
	/// E_RACAL_SR 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_RACAL_SR : PsCCSStdFnModuleBase
	{
		#region [Contructor]
		/// <summary>
		/// E_RACAL_SR declares no properties of its own and differs from the base only in the
		/// "E_RACAL_SR" literal passed as the first two base arguments. This constructor forwards
		/// its arguments unchanged.
		/// </summary>
		public PsCCSStdFnModuleE_RACAL_SR(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_RACAL_SR", "E_RACAL_SR", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL_SR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		/// <summary>
		/// Copies all base fields from an already built module, exactly as the E_RACAL copying
		/// constructor does, but under the E_RACAL_SR literal.
		/// </summary>
		public PsCCSStdFnModuleE_RACAL_SR(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_RACAL_SR", "E_RACAL_SR", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL_SR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_RACAL_SR(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_RACAL_SR", "E_RACAL_SR", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				// Runs after Module_Definition is set. An exception here is logged below and does
				// not escape the constructor.
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL_SR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_RACAL_SR'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_RACAL_SR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				// Shares the E_RACAL flow: the base module is built from the continue block first,
				// then rewrapped as E_RACAL_SR.
				return new PsCCSStdFnModuleE_RACAL_SR(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_RACAL_SR'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			// Null only after a logged failure. For example, an exception thrown by base Construct
			// skips the return above, and control falls through to here.
			return default;
		}
		#endregion [New Methods]
	}
}

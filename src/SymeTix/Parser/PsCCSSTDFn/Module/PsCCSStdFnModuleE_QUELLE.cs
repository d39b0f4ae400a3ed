/*
 * Represents the E_QUELLE standard function as a subclass of PsCCSStdFnModuleBase that adds
 * seventeen text properties to the base state. Three constructors build it. One forwards raw step
 * values to the base, one copies every field of an already built base module, and one takes a
 * PsCCSStdFnBase plus wiring and parameter lists. The last two assign Module_Definition and then
 * call InsertParameterValues. The static Construct builds a base module from a continue block and
 * passes it through the copying constructor.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using PsCommon.PsCmDefineEnum;
	using PsCpUtility;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// E_QUELLE 표준 함수 정의
	/// - 파라미터 연결
	/// </summary>
	public class PsCCSStdFnModuleE_QUELLE : PsCCSStdFnModuleBase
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

		public string MESSWERT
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

		public string KANNAL
		{
			get;
			set;
		}

		public string DA_MODUS
		{
			get;
			set;
		}

		public string DA_OUTPUT
		{
			get;
			set;
		}

		public string DA_REGISTER
		{
			get;
			set;
		}

		public string DA_OFFSET
		{
			get;
			set;
		}

		public string DA_GAIN
		{
			get;
			set;
		}

		#endregion [Properties]

		#region [Contructor]
		/// <summary>
		/// Only forwards its arguments to the base constructor, with "E_QUELLE" as both of the
		/// first two base arguments. Unlike the other two constructors, it neither assigns
		/// Module_Definition nor calls InsertParameterValues.
		/// </summary>
		public PsCCSStdFnModuleE_QUELLE(int nStepNum, int nPosition,
			string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
			PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
			: base("E_QUELLE", "E_QUELLE", nStepNum, nPosition,
				  strParmActivate, strParm_L, strParm_B, strParm_A,
				  eParmActivate, lstWiring, lstParameterWithValue)
		{
			try
			{
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUELLE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		/// <summary>
		/// The reads of stdFuncBase sit in the constructor initializer, outside the try below. A
		/// null stdFuncBase therefore throws NullReferenceException out to the caller instead of
		/// being logged here.
		/// </summary>
		public PsCCSStdFnModuleE_QUELLE(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_QUELLE", "E_QUELLE", stdFuncBase.StepNum, stdFuncBase.Position,
				  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
				  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			try
			{
				// Module_Definition is taken over first, so InsertParameterValues already sees the
				// source module's definition when it runs.
				this.Module_Definition = stdFuncBase.Module_Definition;
				this.InsertParameterValues();
			}catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUELLE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		public PsCCSStdFnModuleE_QUELLE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
			Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base("E_QUELLE", "E_QUELLE", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				this.InsertParameterValues();
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUELLE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
		}

		#endregion [Contructor]

		#region [New Methods]

		/// <summary>
		/// 표준 함수 'E_QUELLE'의 인스턴스를 생성
		/// </summary>
		new public static PsCCSStdFnModuleE_QUELLE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleBase base_CCSStdFunc;
			try
			{
				base_CCSStdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				return new PsCCSStdFnModuleE_QUELLE(base_CCSStdFunc);
			} catch(Exception exFuncConstruct)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_QUELLE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Err);
				CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {exFuncConstruct.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Err);
			}
			// Reached only after an exception was logged, and the default of this class type is
			// null, so callers must check the result. Example: if base Construct returns null,
			// reading StepNum in the copying constructor's initializer throws. The catch above
			// logs it, and null is returned.
			return default;
		}
		#endregion [New Methods]
	}
}

/*
 * Represents one step that uses the standard function E_ULBC_SD, as a subclass of
 * PsCCSStdFnModuleBase with one string property per parameter. Every constructor passes the fixed
 * name "E_ULBC_SD" to the base in both name arguments, so the name never comes from input. The
 * usual entry point is the static Construct method. It lets the generic base parse a continue
 * block, then rebuilds the result as this type through the constructor that takes a
 * PsCCSStdFnModuleBase. Exceptions inside the constructor bodies and inside Construct are written
 * to the console and are not rethrown.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	using System;
	using System.Collections.Generic;
	using SymeTix.Parser.MacroModuleSkel;

	/// <summary>
	/// Define the standard function 'E_ULBC_SD'.
	/// </summary>
	public class PsCCSStdFnModuleE_ULBC_SD : PsCCSStdFnModuleBase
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
		/// Property of parameter 'TIMEOUT'
		/// </summary>
		public string TIMEOUT { get; set; }

		/// <summary>
		/// Property of parameter 'INTENSITY'
		/// </summary>
		public string INTENSITY { get; set; }

		/// <summary>
		/// Property of parameter 'GL_WAIT'
		/// </summary>
		public string GL_WAIT { get; set; }

		/// <summary>
		/// Property of parameter 'ERRORFLAG'
		/// </summary>
		public string ERRORFLAG { get; set; }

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
		public PsCCSStdFnModuleE_ULBC_SD(
			int				nStepNum,
			int				nPosition,
			string			strParmActivate,
			string			strParm_L,
			string			strParm_B,
			string			strParm_A,
			PsCCSDefineEnumActivate	eParmActivate,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue)
			: base("E_ULBC_SD",
				   "E_ULBC_SD",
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
			try
			{
			}
			catch (Exception ex)
			{
				// Each failure is logged as two console lines at LEVEL1: a red summary naming the
				// function, then the exception's ToString text, which carries its type, message
				// and stack trace.
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_SD'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stdFuncBase"></param>
		public PsCCSStdFnModuleE_ULBC_SD(PsCCSStdFnModuleBase stdFuncBase)
			: base("E_ULBC_SD",
				   "E_ULBC_SD",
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
			// The stdFuncBase.* arguments of the base call are evaluated before this try. If
			// stdFuncBase is null, the NullReferenceException therefore reaches the caller instead
			// of being logged here.
			try
			{
				// The base call receives the step data and both lists but not the module
				// definition, so the reference is copied from the source object here.
				this.Module_Definition = stdFuncBase.Module_Definition;

				// This runs only after Module_Definition is assigned. If it throws, the catch logs
				// the error and the constructor still returns normally, so the caller cannot tell
				// from the instance alone that this step failed.
				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_SD'.",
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
		public PsCCSStdFnModuleE_ULBC_SD(
			PsCCSStdFnBase	stdFuncBase,
			List<PsCCSStdWiring>	lstWiring,
			List<PsCCSStdParmValue>	lstParameterWithValue,
			PsCCSSkelModuleDef		module_Definition)
			: base("E_ULBC_SD",
				   "E_ULBC_SD",
				   stdFuncBase,
				   lstWiring,
				   lstParameterWithValue)
		{
			try
			{
				// Here the definition comes from the caller rather than from stdFuncBase, because
				// this base overload takes only the step object and the two lists.
				this.Module_Definition = module_Definition;

				this.InsertParameterValues();
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_SD'.",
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
		public static PsCCSStdFnModuleE_ULBC_SD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			try
			{
				// The generic base parses the block and supplies the step number, position,
				// activation data, wiring list, parameter list and definition that the next line
				// copies.
				PsCCSStdFnModuleBase stdFunc = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

				// Trace for a null from the generic Construct: reading stdFuncBase.StepNum in the
				// constructor's base call throws a NullReferenceException outside that
				// constructor's try. Control then lands in the catch below, which logs the error,
				// and the method returns null.
				PsCCSStdFnModuleE_ULBC_SD stdFn = new PsCCSStdFnModuleE_ULBC_SD(stdFunc);

				return stdFn;
			}
			catch (Exception ex)
			{
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_ULBC_SD'.",
					ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
				PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LEVEL1);
			}

			// This line is reached only through the catch above, so a null result always follows a
			// logged exception.
			return null;
		}
		#endregion // End of Static method
	}
}

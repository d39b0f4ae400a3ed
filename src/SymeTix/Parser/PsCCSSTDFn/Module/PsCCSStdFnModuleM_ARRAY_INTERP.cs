using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Parameter holder for the standard function M_ARRAY_INTERP. The name is passed twice to the
	/// base constructor and repeated in each log message of this class, so a rename has to touch
	/// all of them.
	/// </summary>
	public class PsCCSStdFnModuleM_ARRAY_INTERP : PsCCSStdFnModuleBase
	{
		/// <summary>The group (regarding verification variant) , in which the parametrized standard function is executed P</summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>The position (number) of the standard function within the group solution of the test run y</summary>
		public string POSITION { get; set; }

		/// <summary>Name of the source array, on which the function acts. y</summary>
		public string ARRAY { get; set; }

		/// <summary>Specifies the interpolation mode. Determines whether the second index is based on the start-value or the end-value of the interpolation. y</summary>
		public PsCommon.Enum.eINTERP_MODE INTERP_MODE { get; set; }

		/// <summary>First array coordinate according to which the interpolation occurs. This is required for certain values of the parameter "INTERP_MODE". g</summary>
		public string START_ARRAY { get; set; }

		/// <summary>Last array coordinate according to which the interpolation occurs. This is required for certain values of the parameter "INTERP_MODE". g</summary>
		public string STOP_ARRAY { get; set; }

		/// <summary>
		/// START_SLOPE through R_INDEX_END are held as text, like the documented parameters.
		/// Nothing in this class parses or checks them.
		/// </summary>
		public string START_SLOPE { get; set; }

		public string START_LEVEL { get; set; }

		public string STOP_SLOPE { get; set; }

		public string STOP_LEVEL { get; set; }

		public string CUT_START { get; set; }

		public string CUT_END { get; set; }

		public string R_INDEX_START { get; set; }

		public string R_INDEX_END { get; set; }

		/// <summary>Outcome of the function (True/False) . g</summary>
		public string ERGEBNIS { get; set; }

		/// <summary>Return value for an error in the function's execution (True/False) g</summary>
		public string FEHLERFLAG { get; set; }

		/// <summary>At least one of the boundaries could not be determined g,i</summary>
		public string RUNDUNGSART { get; set; }

		/// <summary>C'tor (In case of new D&D structure)</summary>
		public PsCCSStdFnModuleM_ARRAY_INTERP(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_ARRAY_INTERP", "M_ARRAY_INTERP", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
		{
			// Unlike the other two constructors, this one assigns no Module_Definition and never
			// calls InsertParameterValues, so the properties of this class are not filled here.
			try
			{
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAY_INTERP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_ARRAY_INTERP(PsCCSStdFnModuleBase stdFuncBase) : base("M_ARRAY_INTERP", "M_ARRAY_INTERP", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			// The try covers only the body. A null stdFuncBase fails while the base arguments are
			// read, before this block, so that exception leaves the constructor without being
			// logged here.
			try
			{
				// Module_Definition is assigned first so it is already in place when
				// InsertParameterValues runs; keep this order.
				this.Module_Definition = stdFuncBase.Module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				// A failure here is only logged. The object is still returned to the caller,
				// possibly with some properties unassigned.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAY_INTERP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_ARRAY_INTERP(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_ARRAY_INTERP", "M_ARRAY_INTERP", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			// Same order as the constructor above: definition first, then parameter values.
			try
			{
				this.Module_Definition = module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAY_INTERP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>Confirm whether the continue block is a macro module of 'M_ARRAY_INTERP', if yes then create a function object with the given PCODE continue block.</summary>
		public static PsCCSStdFnModuleM_ARRAY_INTERP Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleM_ARRAY_INTERP result;
			try
			{
				// This method does not inspect the block itself; it hands it to
				// PsCCSStdFnModuleBase.Construct and wraps the result.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				PsCCSStdFnModuleM_ARRAY_INTERP pSCCSStdFnModuleM_ARRAY_INTERP = new PsCCSStdFnModuleM_ARRAY_INTERP(stdFuncBase);
				// A new expression never yields null, so this always takes the created object.
				// Null is returned only from the catch branch.
				result = ((pSCCSStdFnModuleM_ARRAY_INTERP != null) ? pSCCSStdFnModuleM_ARRAY_INTERP : null);
			}
			catch (Exception ex)
			{
				// Any exception is logged and turned into a null result, including a null base
				// from the call above that makes the constructor throw. Callers must check for
				// null.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_ARRAY_INTERP'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				result = null;
			}
			return result;
		}
	}
}

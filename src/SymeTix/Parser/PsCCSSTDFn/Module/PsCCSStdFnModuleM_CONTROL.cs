using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Parameter holder for M_CONTROL. VERZWEIGUNG is an enum and so never null; until assigned it
	/// holds the enum's zero value. All other parameters are strings and stay null until assigned.
	/// </summary>
	public class PsCCSStdFnModuleM_CONTROL : PsCCSStdFnModuleBase
	{
		/// <summary>The group (regarding verification variant) , in which the parametrized standard function is executed P</summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>The position (number) of the standard function within the group solution of the test run y</summary>
		public string POSITION { get; set; }

		/// <summary>Determines the branching mode of this function. y</summary>
		public PsCommon.Enum.eVERZWEIGUNG VERZWEIGUNG { get; set; }

		/// <summary>Condition calculation term. y</summary>
		public string BEDINGUNG { get; set; }

		/// <summary>Condition calculation term; only applies for condition group eFUNCTION. y</summary>
		public string BEDINGUNG2 { get; set; }

		/// <summary>Condition calculation term; only applies for condition group eFUNCTION. y</summary>
		public string BEDINGUNG3 { get; set; }

		/// <summary>Condition calculation term; only applies for condition group eFUNCTION. y</summary>
		public string BEDINGUNG4 { get; set; }

		/// <summary>Parameter for call of a certain function; the exact meaning depends on the selection of the function. y</summary>
		public string PARA_0 { get; set; }

		/// <summary>Parameter for call of a certain function; the exact meaning depends on the selection of the function. y</summary>
		public string PARA_1 { get; set; }

		/// <summary>Parameter for call of a certain function; the exact meaning depends on the selection of the function. y</summary>
		public string PARA_2 { get; set; }

		/// <summary>Parameter for call of a certain function; the exact meaning depends on the selection of the function. y</summary>
		public string PARA_3 { get; set; }

		/// <summary>Parameter for call of a certain function; the exact meaning depends on the selection of the function. y</summary>
		public string PARA_4 { get; set; }

		/// <summary>Parameter; only applies for condition group eFUNCTION. g,i</summary>
		public string PARA_5 { get; set; }

		/// <summary>Parameter; only applies for condition group eFUNCTION. g,i</summary>
		public string PARA_6 { get; set; }

		/// <summary>Parameter; only applies for condition group eFUNCTION. g,i</summary>
		public string PARA_7 { get; set; }

		/// <summary>Parameter; only applies for condition group eFUNCTION. g,i</summary>
		public string PARA_8 { get; set; }
		#region C'tors

		/// <summary>C'tor (In case of new D&D structure)</summary>
		public PsCCSStdFnModuleM_CONTROL(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_CONTROL", "M_CONTROL", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
		{
			// Only the base constructor acts here. No definition is set and InsertParameterValues
			// is not called.
			try
			{
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_CONTROL'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_CONTROL(PsCCSStdFnModuleBase stdFuncBase) : base("M_CONTROL", "M_CONTROL", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			// A NullReferenceException from a null stdFuncBase is raised before this block and is
			// not logged here.
			try
			{
				// Set before InsertParameterValues, which then runs with this definition in place.
				this.Module_Definition = stdFuncBase.Module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Logged and swallowed, so construction completes even when parameter insertion
				// fails.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_CONTROL'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_CONTROL(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_CONTROL", "M_CONTROL", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				// Same sequence as above, with the definition taken from the separate argument.
				this.Module_Definition = module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_CONTROL'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>Confirm whether the continue block is a macro module of 'M_CONTROL', if yes then create a function object with the given PCODE continue block.</summary>
		public static PsCCSStdFnModuleM_CONTROL Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleM_CONTROL result;
			try
			{
				// No check of the block is made in this method; that is left to the base
				// Construct.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				PsCCSStdFnModuleM_CONTROL pSCCSStdFnModuleM_CONTROL = new PsCCSStdFnModuleM_CONTROL(stdFuncBase);
				// Never null here, since new cannot yield null.
				result = ((pSCCSStdFnModuleM_CONTROL != null) ? pSCCSStdFnModuleM_CONTROL : null);
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_CONTROL'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				// Null signals failure to the caller, after the two log lines above.
				result = null;
			}
			return result;
		}

		#endregion
	}
}

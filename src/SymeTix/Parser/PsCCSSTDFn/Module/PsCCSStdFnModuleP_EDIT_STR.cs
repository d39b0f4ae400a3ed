/*
 * Wraps a parsed P_EDIT_STR step as a module standard function. Its parameters are public
 * properties, mostly strings, plus one edit mode typed as eSTR_EDIT_MODE. The constructors give
 * PsCCSStdFnModuleBase the fixed name P_EDIT_STR, the step fields, the wiring list and the
 * parameter-value list. The two constructors that start from an existing object then set
 * Module_Definition and call InsertParameterValues, in that order. Construct parses a continue
 * block into a generic module and converts it into this type. Exceptions are written to the
 * console, and only Construct reports a failure to its caller, by returning null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using PsCommon.Enum;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	public class PsCCSStdFnModuleP_EDIT_STR : PsCCSStdFnModuleBase
	{
		/// <summary>
		/// Each string slot starts as null, and this class assigns none of them.
		/// </summary>
		public string PRUEFSCHRITT { get; set; } = null;
		public string POSITION { get; set; } = null;
		/// <summary>
		/// STR_EDIT_MODE has no initializer, so until it is assigned it holds
		/// default(eSTR_EDIT_MODE), the enum value whose number is zero, rather than null.
		/// </summary>
		public eSTR_EDIT_MODE STR_EDIT_MODE { get; set; }
		public string INPUT_STRING { get; set; } = null;
		public string ZEIGER_ANF { get; set; } = null;
		public string ZEIGER_END { get; set; } = null;
		public string FILL_LENGTH { get; set; } = null;
		public string FILL_MARK { get; set; } = null;
		public string STR_LENGTH { get; set; } = null;
		public string CHANGE_INDEX { get; set; } = null;
		public string CHANGE_WORD { get; set; } = null;
		public string REPLACE_WORD { get; set; } = null;
		public string EDIT_PARM1 { get; set; } = null;
		public string EDIT_PARM2 { get; set; } = null;
		public string EDIT_PARM3 { get; set; } = null;
		public string ERGEBNIS { get; set; } = null;
		public string FEHLERFLAG { get; set; } = null;
		public string DIMENSION { get; set; } = null;



		/// <summary>
		/// Raw-field constructor. It sets no module definition, does not call
		/// InsertParameterValues, and leaves STR_EDIT_MODE at its default.
		/// </summary>
		public PsCCSStdFnModuleP_EDIT_STR(
			int nStepNum,
			int nPosition,
			string strParmActivate,
			string strParm_L,
			string strParm_B,
			string strParm_A,
			PsCCSDefineEnumActivate eParmActivate,
			List<PsCCSStdWiring> lstWiring,
			List<PsCCSStdParmValue> lstParameterWithValue)
				: base(
					  "P_EDIT_STR",
					  "P_EDIT_STR",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_EDIT_STR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Rebuilds a generic parsed module as this type. The arguments are read before the try
		/// block, so a null stdFuncBase throws out of the constructor instead of being logged here.
		/// </summary>
		public PsCCSStdFnModuleP_EDIT_STR(PsCCSStdFnModuleBase stdFuncBase)
			: base(
					"P_EDIT_STR",
					"P_EDIT_STR",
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
			try
			{
				// The definition is stored before InsertParameterValues runs so that it is on the
				// instance during that call. A failure in either step is only logged, and the
				// caller still receives the object.
				Module_Definition = stdFuncBase.Module_Definition;

				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_EDIT_STR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Takes a PsCCSStdFnBase plus an explicit module definition instead of a complete module
		/// object.
		/// </summary>
		public PsCCSStdFnModuleP_EDIT_STR(
			PsCCSStdFnBase stdFuncBase,
			List<PsCCSStdWiring> lstWiring,
			List<PsCCSStdParmValue> lstParameterWithValue,
			MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base(
				  "P_EDIT_STR",
				  "P_EDIT_STR",
				  stdFuncBase,
				  lstWiring,
				  lstParameterWithValue)
		{
			try
			{
				Module_Definition = module_Definition;

				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_EDIT_STR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Goes through a generic PsCCSStdFnModuleBase first and then through the copying
		/// constructor.
		/// </summary>
		public static PsCCSStdFnModuleP_EDIT_STR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{

			try
			{
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);


				PsCCSStdFnModuleP_EDIT_STR stdFunc = new PsCCSStdFnModuleP_EDIT_STR(stdFuncBase);
				return stdFunc;
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_EDIT_STR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);

				// Reached only when the generic parse or the argument reads throw. The caller sees
				// nothing but null.
				return null;
			}
		}


	}
}

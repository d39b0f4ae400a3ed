using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Parameter holder for M_AUSWERTUNG. Every parameter, including those documented as outputs,
	/// is a plain string property; the class itself computes none of them. The literal name appears
	/// in the base call and in each log message and must be kept in step.
	/// </summary>
	public class PsCCSStdFnModuleM_AUSWERTUNG : PsCCSStdFnModuleBase
	{
		/// <summary>The group (regarding verification variant) , in which the parametrized standard function is executed P</summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>The position (number) of the standard function within the group solution of the test run y</summary>
		public string POSITION { get; set; }

		/// <summary>Name of the evaluated array. g</summary>
		public string R_MESSWERT { get; set; }

		/// <summary>Name of the referring module in the compiled test program. g</summary>
		public string MODULNAME { get; set; }

		/// <summary>Measurement number according to which the evaluation takes place. g</summary>
		public string MESSUNGSNUMMER { get; set; }

		/// <summary>Choice of the deviation (absolute/percental) (Standard: " ") . g</summary>
		public string ABWEICHUNGSART { get; set; }

		/// <summary> Statistical key figure, according to which the values of the given measurement number will be evaluated. (Standard: " ") y</summary>
		public string STATISTIK { get; set; }

		/// <summary>Specification of some values according to which the values of the given measurement number will be evaluated. (Standard: " ") i</summary>
		public string KLASS_TYP { get; set; }

		/// <summary>Error type. y</summary>
		public string FEHLERART { get; set; }

		/// <summary> Output parameter: Value used for scaling. g,i</summary>
		public string DIMENSION { get; set; }

		/// <summary> Output parameter: Lower deviation (in dimension of the parameter 'DIMENSION') from the lower limit which the measured value has reached. g,i</summary>
		public string TUG { get; set; }

		/// <summary> Output parameter: Upper deviation (in dimension of the parameter 'DIMENSION') from the upper limit which the measured value has reached. g,i</summary>
		public string TOG { get; set; }

		/// <summary> Output parameter: The array of the calibrated measured values. i</summary>
		public string ABGLEICHSTELLE { get; set; }

		/// <summary> Output parameter: His value provides outcome value for XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string DIMWIDERSTAND { get; set; }

		/// <summary> Output parameter: His value provides outcome value for XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string DIMSTEIGUNG { get; set; }

		/// <summary> Input parameter: His value is needed for the execution of XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string VORWIDERSTAND { get; set; }

		/// <summary> Input parameter: His value is needed for the execution of XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string VORSTEIGUNG { get; set; }

		/// <summary> Input parameter: His value is needed for the execution of XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string AKTWIDERSTAND { get; set; }

		/// <summary> Input parameter: His value is needed for the execution of XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string AKTSTEIGUNG { get; set; }

		/// <summary> Input parameter: His value is needed for the execution of XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string ANZITERATIONEN { get; set; }

		/// <summary> Output parameter: His value provides outcome value for XXX function.(XXX is UGW, G_GENERATOR using this variable) i</summary>
		public string EXXWIDERSTAND { get; set; }

		/// <summary> Error g,i</summary>
		public string MG_FEHLER { get; set; }

		/// <summary> Output parameter for Mathlab string i</summary>
		public string NIO_AUSDRUCK { get; set; }

		/// <summary>For DMM modules only, define the return mode, so that they can return an array or a scalar value. — y</summary>
		public string RETURN_MODE { get; set; }

		/// <summary>Results from the function </summary>
		public string RETURN_WERT { get; set; }

		/// <summary>eASCII, eFLOAT32, eDOUBLE64, eREAL64, eREAL32</summary>
		public string INPUT_FORMAT { get; set; }

		/// <summary>For static length array, The length of string (optional)</summary>
		public string STR_LENGTH { get; set; }
		#region C'tors

		/// <summary>C'tor (In case of new D&D structure)</summary>
		public PsCCSStdFnModuleM_AUSWERTUNG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_AUSWERTUNG", "M_AUSWERTUNG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
		{
			// This constructor leaves Module_Definition unset and skips InsertParameterValues, so
			// only what the base constructor stores is available afterwards.
			try
			{
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_AUSWERTUNG(PsCCSStdFnModuleBase stdFuncBase) : base("M_AUSWERTUNG", "M_AUSWERTUNG", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			// Exceptions raised while the base arguments are read, such as from a null
			// stdFuncBase, occur before this try and propagate to the caller.
			try
			{
				// Keep the definition assignment ahead of InsertParameterValues so that call runs
				// with this instance's definition in place.
				this.Module_Definition = stdFuncBase.Module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				// The error is printed with ex.ToString(), which includes the stack trace. The
				// partly filled object is still handed back.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_AUSWERTUNG(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_AUSWERTUNG", "M_AUSWERTUNG", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				// Here the definition is taken from the separate argument rather than from
				// stdFuncBase; it is still set before parameter insertion.
				this.Module_Definition = module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>Confirm whether the continue block is a macro module of 'M_AUSWERTUNG', if yes then create a function object with the given PCODE continue block.</summary>
		public static PsCCSStdFnModuleM_AUSWERTUNG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleM_AUSWERTUNG result;
			try
			{
				// If this returns null, the constructor call below throws on the first base
				// argument, and the catch turns that into a null result.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				PsCCSStdFnModuleM_AUSWERTUNG pSCCSStdFnModuleM_AUSWERTUNG = new PsCCSStdFnModuleM_AUSWERTUNG(stdFuncBase);
				// result is always the new instance at this point; null comes only from the catch.
				result = ((pSCCSStdFnModuleM_AUSWERTUNG != null) ? pSCCSStdFnModuleM_AUSWERTUNG : null);
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AUSWERTUNG'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				// Callers must treat null as a failed construction, because the exception is not
				// rethrown.
				result = null;
			}
			return result;
		}

		#endregion
	}
}

using PsCommon.Enum;
using PsCpUtility;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;
namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// Parameter holder for M_COUNTER. COUN_FUNKTION and MESS_MODUS are enums with a zero default;
	/// the rest are strings and are null until assigned. The name literal is repeated in the base
	/// call and in the log messages.
	/// </summary>
	public class PsCCSStdFnModuleM_COUNTER : PsCCSStdFnModuleBase
	{
		/// <summary>The group (regarding verification variant) , in which the parametrized standard function is executed P</summary>
		public string PRUEFSCHRITT { get; set; }

		/// <summary>The position (number) of the standard function within the group solution of the test run y</summary>
		public string POSITION { get; set; }

		/// <summary>Symbolic description of the device within myTest.log g</summary>
		public string VXI_GERAET { get; set; }

		/// <summary>Determines the mode of measurement, e.g. frequency, interval or totalize measurement. y</summary>
		public PsCommon.Enum.eCOUN_FUNKTION COUN_FUNKTION { get; set; }

		/// <summary>Set counter mode. y</summary>
		public PsCommon.Enum.eMESS_MODUS MESS_MODUS { get; set; }

		/// <summary>Measuring Range of counter. g</summary>
		public string COUN_RANGE { get; set; }

		/// <summary>the value of aperture signal used to the gate time(waiting time of external trigger) g</summary>
		public string COUN_APERTURE { get; set; }

		/// <summary>A number of measurement of counter g,i</summary>
		public string COUN_MESSANZ { get; set; }

		/// <summary>how long a counter will be waiting for a measurement g</summary>
		public string COUN_TIMEOUT { get; set; }

		/// <summary>hold -off time between each measurement g,i</summary>
		public string COUN_DELAY { get; set; }

		/// <summary>Dimension used for the results returned from the counter. g</summary>
		public string DIMENSION { get; set; }

		/// <summary>the port number of trigger input port g,i</summary>
		public string TRG_IN { get; set; }

		/// <summary>the port number of trigger output port g,i</summary>
		public string TRG_OUT { get; set; }

		/// <summary>
		/// Held as text like the other parameters and not read anywhere in this class.
		/// </summary>
		public string R_MESSWERT { get; set; }
		#region C'tors

		/// <summary>C'tor (In case of new D&D structure)</summary>
		public PsCCSStdFnModuleM_COUNTER(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_COUNTER", "M_COUNTER", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
		{
			// No definition or parameter insertion in this overload, unlike the two below.
			try
			{
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_COUNTER(PsCCSStdFnModuleBase stdFuncBase) : base("M_COUNTER", "M_COUNTER", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
		{
			// Exceptions in the base call arguments occur outside this try and reach the caller.
			try
			{
				// The definition must be present before InsertParameterValues runs, so keep these
				// two lines in this order.
				this.Module_Definition = stdFuncBase.Module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				// Failure is logged at eHigh and the instance is still returned.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>C'tor</summary>
		public PsCCSStdFnModuleM_COUNTER(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_COUNTER", "M_COUNTER", stdFuncBase, lstWiring, lstParameterWithValue)
		{
			try
			{
				this.Module_Definition = module_Definition;
				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
			}
		}

		/// <summary>Confirm whether the continue block is a macro module of 'M_COUNTER', if yes then create a function object with the given PCODE continue block.</summary>
		public static PsCCSStdFnModuleM_COUNTER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			PsCCSStdFnModuleM_COUNTER result;
			try
			{
				// A null result here makes the constructor below throw, which the catch converts
				// to null.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
				PsCCSStdFnModuleM_COUNTER pSCCSStdFnModuleM_COUNTER = new PsCCSStdFnModuleM_COUNTER(stdFuncBase);
				// Always the created instance; the null branch of this conditional cannot be
				// taken.
				result = ((pSCCSStdFnModuleM_COUNTER != null) ? pSCCSStdFnModuleM_COUNTER : null);
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_COUNTER'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.eHigh);
				// Callers get null rather than an exception.
				result = null;
			}
			return result;
		}

		#endregion
	}
}

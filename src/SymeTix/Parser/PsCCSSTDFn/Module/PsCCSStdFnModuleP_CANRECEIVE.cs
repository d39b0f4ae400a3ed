/*
 * Wraps a parsed P_CANRECEIVE step as a module standard function and exposes its parameters as
 * public string properties. The constructors forward the fixed name P_CANRECEIVE, the step fields,
 * the wiring and the parameter values to PsCCSStdFnModuleBase. The two constructors that take an
 * existing object also set Module_Definition and then call InsertParameterValues. Construct parses
 * a continue block into a generic module first and then converts it into this type. Failures are
 * logged to the console, and only Construct reports them to its caller, as a null result.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	public class PsCCSStdFnModuleP_CANRECEIVE : PsCCSStdFnModuleBase
	{
		/// <summary>
		/// Parameter slots, all strings defaulting to null. Nothing in this class writes to them.
		/// </summary>
		public string PRUEFSCHRITT { get; set; } = null;
		public string POSITION { get; set; } = null;
		public string BEFEHL { get; set; } = null;
		public string DEVICENAME { get; set; } = null;
		public string PERIODIC_ID { get; set; } = null;
		public string ID_SENDEN { get; set; } = null;
		public string ID_SENDEN_LEN { get; set; } = null;
		public string ID_LESEN { get; set; } = null;
		public string ID_LESEN_LEN { get; set; } = null;
		public string CAN_RCVDATA_ORDER { get; set; } = null;
		public string DURATION { get; set; } = null;
		public string TIMEOUT_SKM { get; set; } = null;
		public string FEHLERFLAG { get; set; } = null;
		public string ERGEBNIS { get; set; } = null;

		/// <summary>
		/// The same literal is passed as both of the first two base arguments. This constructor's
		/// body does no work, so no module definition is attached here.
		/// </summary>
		public PsCCSStdFnModuleP_CANRECEIVE(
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
					  "P_CANRECEIVE",
					  "P_CANRECEIVE",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANRECEIVE'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Each base argument is read from stdFuncBase before the body runs. A null argument
		/// therefore raises outside the try block, and only Construct's catch would handle it.
		/// </summary>
		public PsCCSStdFnModuleP_CANRECEIVE(PsCCSStdFnModuleBase stdFuncBase)
			: base(
					"P_CANRECEIVE",
					"P_CANRECEIVE",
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
				// Module_Definition is assigned before InsertParameterValues so that the
				// definition is in place when that call runs. A failure in either step is only
				// logged.
				Module_Definition = stdFuncBase.Module_Definition;

				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANRECEIVE'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Used when the caller holds a PsCCSStdFnBase and a separate module definition instead of
		/// a complete module object.
		/// </summary>
		public PsCCSStdFnModuleP_CANRECEIVE(
			PsCCSStdFnBase stdFuncBase,
			List<PsCCSStdWiring> lstWiring,
			List<PsCCSStdParmValue> lstParameterWithValue,
			MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base(
				  "P_CANRECEIVE",
				  "P_CANRECEIVE",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANRECEIVE'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		public static PsCCSStdFnModuleP_CANRECEIVE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{

			try
			{
				// Builds the generic module from the block. If this throws, the method logs the
				// error and returns null.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);


				PsCCSStdFnModuleP_CANRECEIVE stdFunc = new PsCCSStdFnModuleP_CANRECEIVE(stdFuncBase);
				return stdFunc;
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANRECEIVE'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);

				// A null result here is the only signal a caller gets that construction failed.
				return null;
			}
		}


	}
}

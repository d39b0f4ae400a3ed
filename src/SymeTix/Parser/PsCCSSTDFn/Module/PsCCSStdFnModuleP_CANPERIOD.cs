/*
 * Represents a parsed P_CANPERIOD step as a module standard function, with one public string
 * property per parameter. All three constructors pass the name P_CANPERIOD, the step data, the
 * wiring list and the parameter-value list to PsCCSStdFnModuleBase. Two of them then attach a
 * module definition and call InsertParameterValues, in that order. Construct builds a generic
 * module object from a continue block and re-creates it as this type through the second
 * constructor. Exceptions inside these bodies are logged to the console rather than rethrown, and
 * only Construct tells its caller about a failure, by returning null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	public class PsCCSStdFnModuleP_CANPERIOD : PsCCSStdFnModuleBase
	{
		/// <summary>
		/// Each parameter slot is a string that starts as null, and no code in this class assigns
		/// one. A null value therefore means no other code has filled that slot.
		/// </summary>
		public string PRUEFSCHRITT { get; set; } = null;
		public string POSITION { get; set; } = null;
		public string BEFEHL { get; set; } = null;
		public string DEVICENAME { get; set; } = null;
		public string PERIODIC_ID { get; set; } = null;
		public string ID_SENDEN { get; set; } = null;
		public string ID_SENDEN_LEN { get; set; } = null;
		public string SG_DATEN { get; set; } = null;
		public string MODE_ONOFF { get; set; } = null;
		public string CAN_PROTOCOL { get; set; } = null;
		public string CAN_PORT { get; set; } = null;
		public string CAN_DATALEN { get; set; } = null;
		public string USE_MESSAGE_COUNT { get; set; } = null;
		public string CRC_USE { get; set; } = null;
		public string CRC_POS { get; set; } = null;
		public string CRC_FACTOR { get; set; } = null;
		public string GEN_POLYNOM { get; set; } = null;
		public string CRC_TYPE { get; set; } = null;
		public string CRC_INITVAL { get; set; } = null;
		public string CRC_BYTEORDER { get; set; } = null;
		public string CRC_FINAL_XOR { get; set; } = null;
		public string XOR_VALUE { get; set; } = null;
		public string PERIODE_SEND { get; set; } = null;
		public string TIMEOUT_SKM { get; set; } = null;
		public string FEHLERFLAG { get; set; } = null;
		public string ERGEBNIS { get; set; } = null;


		/// <summary>
		/// Builds the object from raw step fields. Unlike the other two constructors, this one sets
		/// no Module_Definition and does not call InsertParameterValues, so its try block has
		/// nothing that can fail.
		/// </summary>
		public PsCCSStdFnModuleP_CANPERIOD(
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
					  "P_CANPERIOD",
					  "P_CANPERIOD",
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
				// ex.ToString() writes the exception type, message and stack trace, not only the
				// message.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANPERIOD'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Re-creates a generic parsed module as this type. The base arguments are read before the
		/// try block starts, so a null stdFuncBase throws out of this constructor instead of
		/// reaching its catch.
		/// </summary>
		public PsCCSStdFnModuleP_CANPERIOD(PsCCSStdFnModuleBase stdFuncBase)
			: base(
					"P_CANPERIOD",
					"P_CANPERIOD",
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
				// The definition is assigned first so that it is already on the instance when
				// InsertParameterValues runs. If either step throws, the error is only logged and
				// the caller still gets an object that may be partly filled.
				Module_Definition = stdFuncBase.Module_Definition;

				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANPERIOD'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Takes a PsCCSStdFnBase rather than a module object, so the module definition must be
		/// passed in separately.
		/// </summary>
		public PsCCSStdFnModuleP_CANPERIOD(
			PsCCSStdFnBase stdFuncBase,
			List<PsCCSStdWiring> lstWiring,
			List<PsCCSStdParmValue> lstParameterWithValue,
			MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base(
				  "P_CANPERIOD",
				  "P_CANPERIOD",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANPERIOD'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		public static PsCCSStdFnModuleP_CANPERIOD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{

			try
			{
				// If this generic parse throws, control jumps to the catch and Construct returns
				// null. Errors raised later inside the new constructor are logged there and still
				// produce an object.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);


				PsCCSStdFnModuleP_CANPERIOD stdFunc = new PsCCSStdFnModuleP_CANPERIOD(stdFuncBase);
				return stdFunc;
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANPERIOD'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);

				return null;
			}
		}


	}
}

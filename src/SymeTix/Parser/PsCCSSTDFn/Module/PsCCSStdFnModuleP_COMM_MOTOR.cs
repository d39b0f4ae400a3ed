/*
 * Holds a parsed P_COMM_MOTOR step as a module standard function, with its parameters held in
 * public string properties. Three constructors feed the fixed name P_COMM_MOTOR, the step data,
 * the wiring list and the parameter-value list into PsCCSStdFnModuleBase. Two of them then set
 * Module_Definition before calling InsertParameterValues. Construct reaches this type through a
 * generic PsCCSStdFnModuleBase built from a continue block. Exceptions are printed to the console,
 * and only Construct turns them into a null return.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	public class PsCCSStdFnModuleP_COMM_MOTOR : PsCCSStdFnModuleBase
	{
		/// <summary>
		/// String parameter slots that start as null. This class never assigns them, so a null slot
		/// has not been filled by any other code.
		/// </summary>
		public string PRUEFSCHRITT { get; set; } = null;
		public string POSITION { get; set; } = null;
		public string DeviceID { get; set; } = null;
		public string AXIS_ID { get; set; } = null;
		public string MOTOR_CMD { get; set; } = null;
		public string MOTOR_PARM_TYPE { get; set; } = null;
		public string MOTOR_PARM_VALUE { get; set; } = null;
		public string TIMEOUT { get; set; } = null;
		public string DEVICE_OUTPUT { get; set; } = null;
		public string R_MESSWERT { get; set; } = null;
		public string DIMENSION { get; set; } = null;



		/// <summary>
		/// Builds the object from raw step values only. No module definition is set and
		/// InsertParameterValues is not called, so the properties stay null here.
		/// </summary>
		public PsCCSStdFnModuleP_COMM_MOTOR(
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
					  "P_COMM_MOTOR",
					  "P_COMM_MOTOR",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_COMM_MOTOR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Copies the step fields of an already parsed generic module. Because the arguments are
		/// read before the body runs, a null stdFuncBase throws outside the catch.
		/// </summary>
		public PsCCSStdFnModuleP_COMM_MOTOR(PsCCSStdFnModuleBase stdFuncBase)
			: base(
					"P_COMM_MOTOR",
					"P_COMM_MOTOR",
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
				// The definition is stored before InsertParameterValues runs, so it is present
				// during that call. If either step throws, the error is logged and construction
				// still completes.
				Module_Definition = stdFuncBase.Module_Definition;

				InsertParameterValues();
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_COMM_MOTOR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		/// <summary>
		/// Used with a plain PsCCSStdFnBase, for which the module definition has to be supplied as
		/// its own argument.
		/// </summary>
		public PsCCSStdFnModuleP_COMM_MOTOR(
			PsCCSStdFnBase stdFuncBase,
			List<PsCCSStdWiring> lstWiring,
			List<PsCCSStdParmValue> lstParameterWithValue,
			MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
			: base(
				  "P_COMM_MOTOR",
				  "P_COMM_MOTOR",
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
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_COMM_MOTOR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
			}
		}

		public static PsCCSStdFnModuleP_COMM_MOTOR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{

			try
			{
				// A throw here, or while reading the base arguments below, is caught by this
				// method and ends in a null return.
				PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);


				PsCCSStdFnModuleP_COMM_MOTOR stdFunc = new PsCCSStdFnModuleP_COMM_MOTOR(stdFuncBase);
				return stdFunc;
			}
			catch (Exception ex)
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_COMM_MOTOR'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);

				// Callers must check for null. The error details reach only the console.
				return null;
			}
		}


	}
}

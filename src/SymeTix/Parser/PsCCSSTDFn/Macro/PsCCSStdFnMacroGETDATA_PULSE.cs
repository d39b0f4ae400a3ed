/*
 * Builds parser objects for the 'GETDATA_PULSE' standard function by deriving from
 * PsCCSStdFnMacroMsBase; it declares no fields of its own. Construct takes a continue block to the
 * base class's Construct, then passes the resulting generic object to the wrapping constructor, so
 * base parsing always happens before this type exists. The explicit constructor instead accepts a
 * full parameter set and forwards it unchanged. Caught failures print a two-line console report,
 * and Construct returns null.
 */
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
	public class PsCCSStdFnMacroGETDATA_PULSE : PsCCSStdFnMacroMsBase
	{
		#region constructor
		/// <summary>
		/// Hands 'GETDATA_PULSE' to the base twice, followed by each parameter in its declared
		/// order.
		/// </summary>
		public PsCCSStdFnMacroGETDATA_PULSE(
				int nStepNum, int nPosition
			,	string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate
			,	List<PsCCSStdWiring> lstWiring
			,	string strM0
			,	PsCCSParamsSerialArray arstdSerialParmsMP
			,	PsCCSParamsSerialArray arstdSerialParmsP
			,	PsCCSParamsPairMinMax arstdPairedParmsMinMax
			,	CpSpecDimension eUnit
			,	string strReturnValue
		) : base("GETDATA_PULSE", "GETDATA_PULSE", nStepNum, nPosition
				, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate
				, lstWiring
				, strM0
				, arstdSerialParmsMP
				, arstdSerialParmsP
				, arstdPairedParmsMinMax
				, eUnit
				, strReturnValue
		)
		{

#pragma warning disable 0168
			// The base initializer has already run by this point, so an exception from it is not
			// handled by this catch.
			try
			{
			}
			catch ( Exception exception )
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATA_PULSE'."						, ConsoleColor.Red		, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}
#pragma warning restore 0168
		}

		/// <summary>
		/// Wraps an already parsed base instance under the name 'GETDATA_PULSE'.
		/// </summary>
		public PsCCSStdFnMacroGETDATA_PULSE( PsCCSStdFnMacroMsBase stdFuncMsBase
		) : base( "GETDATA_PULSE", "GETDATA_PULSE", stdFuncMsBase
		)
		{

#pragma warning disable 0168
			try
			{
			}
			catch ( Exception exception )
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATA_PULSE'."						, ConsoleColor.Red		,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}
#pragma warning restore 0168
		}


		/// <summary>
		/// For example, Construct(block) first yields a generic instance from the base parser, then
		/// returns new PsCCSStdFnMacroGETDATA_PULSE(instance). If either step throws, the result is
		/// null.
		/// </summary>
		public static PsCCSStdFnMacroGETDATA_PULSE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			try
			{
				PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

				PsCCSStdFnMacroGETDATA_PULSE retMacro = new PsCCSStdFnMacroGETDATA_PULSE(stdFuncMsBase);

				return retMacro;


			}
			catch ( Exception exception )
			{
				// The first line is printed in red, and the second, black line carries
				// exception.ToString() with the stack trace.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATA_PULSE'."						, ConsoleColor.Red		,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}

			return null;
		}
		#endregion
	}
}

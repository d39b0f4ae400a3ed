/*
 * Builds parser objects for the 'GETDATE' standard function as a PsCCSStdFnMacroMsBase subclass
 * that declares no fields. Construct asks the base class to parse a continue block, then wraps
 * that generic result through the one-argument constructor under this function's name. The long
 * constructor takes every parameter explicitly and forwards them unchanged. When Construct catches
 * an exception, it prints two console lines and returns null.
 */
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
	public class PsCCSStdFnMacroGETDATE : PsCCSStdFnMacroMsBase
	{
		#region constructor
		/// <summary>
		/// Each argument passes straight to the base, preceded by 'GETDATE' in both of the first
		/// two positions.
		/// </summary>
		public PsCCSStdFnMacroGETDATE(
				int nStepNum, int nPosition
			,	string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate
			,	List<PsCCSStdWiring> lstWiring
			,	string strM0
			,	PsCCSParamsSerialArray arstdSerialParmsMP
			,	PsCCSParamsSerialArray arstdSerialParmsP
			,	PsCCSParamsPairMinMax arstdPairedParmsMinMax
			,	CpSpecDimension eUnit
			,	string strReturnValue
		) : base("GETDATE", "GETDATE", nStepNum, nPosition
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
			// An exception from the base initializer has already escaped before this block runs,
			// so only statements placed here are guarded.
			try
			{
			}
			catch ( Exception exception )
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATE'."						, ConsoleColor.Red		, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	, PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}
#pragma warning restore 0168
		}

		/// <summary>
		/// Construct uses this overload to name a parsed base instance 'GETDATE'.
		/// </summary>
		public PsCCSStdFnMacroGETDATE( PsCCSStdFnMacroMsBase stdFuncMsBase
		) : base( "GETDATE", "GETDATE", stdFuncMsBase
		)
		{

#pragma warning disable 0168
			try
			{
			}
			catch ( Exception exception )
			{
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATE'."						, ConsoleColor.Red		,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}
#pragma warning restore 0168
		}


		public static PsCCSStdFnMacroGETDATE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
		{
			try
			{
				// If the base parser throws, control jumps to the catch, and the wrapping
				// constructor is never called.
				PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

				PsCCSStdFnMacroGETDATE retMacro = new PsCCSStdFnMacroGETDATE(stdFuncMsBase);

				return retMacro;


			}
			catch ( Exception exception )
			{
				// Prints a red summary, then a black line with the exception's full text.
				CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'GETDATE'."						, ConsoleColor.Red		,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString()											, ConsoleColor.Black	,PsCmDefineEnumDebugPrintLogLevel.DEBUGPRINTLOGLEVEL_MINIMAL);
			}

			// Marks failure for the caller after logging.
			return null;
		}
		#endregion
	}
}

/*
 * Represents the COM_ANSTEUER macro step as a subclass of the generic macro step base, with no
 * fields or behaviour of its own. Construct lets the base class turn a continue block into a
 * generic macro step. It then passes that step to the copying constructor, which re-creates it
 * under the COM_ANSTEUER name. The long constructor suits callers that already hold every step
 * field, and it hands them directly to the base.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
  public class PsCCSStdFnMacroCOM_ANSTEUER : PsCCSStdFnMacroMsBase
  {
    /// <summary>
    /// The same literal is given as both leading base arguments, and the other fourteen parameters
    /// go through in their declared order with no checking here.
    /// </summary>
    public PsCCSStdFnMacroCOM_ANSTEUER(
                                         int                          nStepNum,
                                         int                          nPosition,
                                         string                       strParmActivate,
                                         string                       strParm_L,
                                         string                       strParm_B,
                                         string                       strParm_A,
                                         PsCCSDefineEnumActivate      eParmActivate,
                                         List<PsCCSStdWiring>         lstWiring,
                                         string                       strM0,
                                         PsCCSParamsSerialArray       arstdSerialParmsMP,
                                         PsCCSParamsSerialArray       arstdSerialParmsP,
                                         PsCCSParamsPairMinMax        arstdPairedParmsMinMax,
                                         CpSpecDimension              eUnit,
                                         string                       strReturnValue
                                       )
      : base(
                        "COM_ANSTEUER",
                        "COM_ANSTEUER",
                        nStepNum,
                        nPosition,
                        strParmActivate,
                        strParm_L,
                        strParm_B,
                        strParm_A,
                        eParmActivate,
                        lstWiring,
                        strM0,
                        arstdSerialParmsMP,
                        arstdSerialParmsP,
                        arstdPairedParmsMinMax,
                        eUnit,
                        strReturnValue
                      )
    {
      try
      {
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_ANSTEUER'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Turns an already parsed generic step into a COM_ANSTEUER step; this is the constructor that
    /// Construct calls.
    /// </summary>
    public PsCCSStdFnMacroCOM_ANSTEUER(PsCCSStdFnMacroMsBase stdFuncMsBase)
      : base("COM_ANSTEUER", "COM_ANSTEUER", stdFuncMsBase)
    {
      try
      {
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_ANSTEUER'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Produces the typed step from a continue block, or null when anything inside throws. Errors
    /// are written to the console and not rethrown, so the null is the caller's only sign of
    /// failure.
    /// </summary>
    public static PsCCSStdFnMacroCOM_ANSTEUER Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      PsCCSStdFnMacroMsBase stdFuncMsBase;

      try
      {
        // The base class does all parsing of the block; this class contributes only the macro name
        // afterwards.
        stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

        return (new PsCCSStdFnMacroCOM_ANSTEUER(stdFuncMsBase));
      }
      catch (Exception ex)
      {
        // The red line identifies which macro failed, and the black line holds the full exception
        // text, both logged at error level.
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'COM_ANSTEUER'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }

      // Reached only when the try block threw, since success returns from inside it.
      return (null);
    }
  }
}

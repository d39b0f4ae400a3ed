/*
 * Represents the BLOCKHEXSTR macro step as a subclass of the generic macro step base, with no
 * fields or behaviour of its own. The static Construct method first lets the base class parse a
 * continue block into a generic macro step. It then rewraps that step through the copying
 * constructor so that it carries the BLOCKHEXSTR name. The long constructor is for callers that
 * already know every step field, and it passes them straight to the base.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
  public class PsCCSStdFnMacroBLOCKHEXSTR : PsCCSStdFnMacroMsBase
  {
    /// <summary>
    /// Both leading base arguments are the same literal name, and the remaining fourteen values are
    /// forwarded in order as given, so this class adds no checks of its own on them.
    /// </summary>
    public PsCCSStdFnMacroBLOCKHEXSTR(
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
                        "BLOCKHEXSTR",
                        "BLOCKHEXSTR",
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
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKHEXSTR'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Rebuilds an already parsed generic macro step under the BLOCKHEXSTR name; Construct uses
    /// this path.
    /// </summary>
    public PsCCSStdFnMacroBLOCKHEXSTR(PsCCSStdFnMacroMsBase stdFuncMsBase)
      : base("BLOCKHEXSTR", "BLOCKHEXSTR", stdFuncMsBase)
    {
      try
      {
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKHEXSTR'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Returns the typed step, or null when parsing or wrapping throws. The exception is logged
    /// rather than rethrown, so a caller sees only the null.
    /// </summary>
    public static PsCCSStdFnMacroBLOCKHEXSTR Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      PsCCSStdFnMacroMsBase stdFuncMsBase;

      try
      {
        // All reading of the block's fields happens in the base class; the name is chosen only
        // afterwards, by the constructor below.
        stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

        return (new PsCCSStdFnMacroBLOCKHEXSTR(stdFuncMsBase));
      }
      catch (Exception ex)
      {
        // The first log line names the macro in red, and the second carries the full exception
        // text, both at error level.
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BLOCKHEXSTR'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }

      // Reached only after the catch block, because the successful path returns from inside the
      // try.
      return (null);
    }
  }
}

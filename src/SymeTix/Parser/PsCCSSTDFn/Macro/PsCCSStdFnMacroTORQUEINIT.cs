/*
 * Represents the TORQUEINIT macro step as a subclass of the generic macro step base that adds no
 * state or logic. Construct asks the base class to parse a continue block into a generic macro
 * step. It then feeds that step to the copying constructor so that the result is labelled
 * TORQUEINIT. The long constructor serves callers that supply each step field themselves, and it
 * forwards them unchanged.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
  public class PsCCSStdFnMacroTORQUEINIT : PsCCSStdFnMacroMsBase
  {
    /// <summary>
    /// Passes the literal name for both leading base arguments, then the fourteen supplied values
    /// in declaration order, without any checks in this class.
    /// </summary>
    public PsCCSStdFnMacroTORQUEINIT(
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
                        "TORQUEINIT",
                        "TORQUEINIT",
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
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TORQUEINIT'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Re-creates a generic macro step that was already parsed, now under the TORQUEINIT name;
    /// Construct relies on this overload.
    /// </summary>
    public PsCCSStdFnMacroTORQUEINIT(PsCCSStdFnMacroMsBase stdFuncMsBase)
      : base("TORQUEINIT", "TORQUEINIT", stdFuncMsBase)
    {
      try
      {
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TORQUEINIT'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Gives back the typed step, or null if parsing or wrapping throws. Any exception is logged to
    /// the console and swallowed, so callers must test for null.
    /// </summary>
    public static PsCCSStdFnMacroTORQUEINIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      PsCCSStdFnMacroMsBase stdFuncMsBase;

      try
      {
        // Reading the block's content is left entirely to the base class; this class only assigns
        // its name afterwards.
        stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

        return (new PsCCSStdFnMacroTORQUEINIT(stdFuncMsBase));
      }
      catch (Exception ex)
      {
        // Writes the failing macro's name in red, then the full exception text on a second line,
        // both at error level.
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TORQUEINIT'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }

      // Reached only through the catch block, because success returns inside the try.
      return (null);
    }
  }
}

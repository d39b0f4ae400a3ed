/*
 * Represents the WRITE_DATA macro step as a subclass of the generic macro step base that has no
 * members of its own. Construct has the base class parse a continue block into a generic macro
 * step. It then wraps that step in the copying constructor so that it carries the WRITE_DATA name.
 * The long constructor is for callers that provide each step field explicitly, and it forwards
 * them as they are.
 */
using System;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn.Parameters;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
  public class PsCCSStdFnMacroWRITE_DATA : PsCCSStdFnMacroMsBase
  {
    /// <summary>
    /// The literal name fills both leading base arguments; the other fourteen values pass through
    /// in their declared order, and this class adds no validation.
    /// </summary>
    public PsCCSStdFnMacroWRITE_DATA(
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
                        "WRITE_DATA",
                        "WRITE_DATA",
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
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WRITE_DATA'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Wraps a generic macro step that has already been parsed, giving it the WRITE_DATA name;
    /// Construct calls this overload.
    /// </summary>
    public PsCCSStdFnMacroWRITE_DATA(PsCCSStdFnMacroMsBase stdFuncMsBase)
      : base("WRITE_DATA", "WRITE_DATA", stdFuncMsBase)
    {
      try
      {
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WRITE_DATA'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }
    }

    /// <summary>
    /// Yields the typed step, or null when any step inside throws. The exception is printed and not
    /// rethrown, so a null result is the only failure signal.
    /// </summary>
    public static PsCCSStdFnMacroWRITE_DATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
    {
      PsCCSStdFnMacroMsBase stdFuncMsBase;

      try
      {
        // The base class handles all parsing of the continue block; this class only supplies the
        // name afterwards.
        stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

        return (new PsCCSStdFnMacroWRITE_DATA(stdFuncMsBase));
      }
      catch (Exception ex)
      {
        // The red line reports which macro failed, and the black line gives the full exception
        // text, both at error level.
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WRITE_DATA'.", ConsoleColor.Red,   PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(),                            ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
      }

      // Reached only after an exception, since the normal path returns from within the try.
      return (null);
    }
  }
}

/*
 * Holds an XML element and parses it later. LoadXmlData only stores the element. Construct then
 * builds DataResult from it as a repetitive-step configuration and passes in TestStepList as it
 * stands at that moment, so callers assign that list before calling Construct.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;


using PsCommon;
using PsCommon.PsCmDefineEnum;

using PsCpUtility;

using SymeTix.Parser.PsCCSSTDFn;

using SymeTix.Parser.PsCCSSTDFn.Parameters;



namespace SymeTix.Parser.PsCCSArea
{
  public class PsCCSAreaNGRepeatCfg : PsCCSBase
  {
    /// <summary>
    /// Kept so that Construct can parse it later; LoadXmlData reads nothing from it.
    /// </summary>
    private XElement RootElem { get; set; }


    /// <summary>
    /// 先載入 TestStepList 再加以轉換
    /// </summary>
    public List<PsCCSStdFnBase> TestStepList { get; set; }

    public PsCCSRepetitiveStepCfg DataResult { get; private set; }

    public override void Construct()
    {
      // DataResult is replaced on each call, so a second Construct rebuilds it from the same
      // element.
      DataResult = PsCCSRepetitiveStepCfg.LoadXmlData(RootElem);
      DataResult.ConstructSteps(TestStepList);
    }

    public static PsCCSAreaNGRepeatCfg LoadXmlData(XElement xRoot)
    {
      try
      {
        return (
                          new PsCCSAreaNGRepeatCfg()
                          {
                            RootElem                    = xRoot,                            
                          }
                        );
      }
      catch (Exception ex)
      {
        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);

        // A null return is the only failure signal; the caller must check it before calling
        // Construct.
        return (null);
      }
    }

  }
}

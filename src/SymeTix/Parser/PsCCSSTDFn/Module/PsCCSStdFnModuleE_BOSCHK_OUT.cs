/*
 * Turns a parsed "E_BOSCHK_OUT" step into a typed standard-function object derived from
 * PsCCSStdFnModuleBase. Construct makes a generic base object from a continue block and passes it
 * to the copy constructor. That constructor rebuilds the base under the fixed name, takes over the
 * source's Module_Definition and then calls InsertParameterValues. A raw-value constructor and one
 * that takes a separate base plus an explicit module definition cover the other entry paths.
 * Constructor bodies log exceptions and carry on, while Construct logs them and returns null.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;



namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   /// <summary>
   /// Holds sixteen properties: fourteen strings and two enum-typed signals from PsCommon.Enum.
   /// </summary>
   public class PsCCSStdFnModuleE_BOSCHK_OUT : PsCCSStdFnModuleBase
   {

      /// <summary>
      /// The string properties default to null, and nothing in this class assigns them.
      /// </summary>
      public string PRUEFSCHRITT { get; set; }
      public string POSITION { get; set; }
      public string ANSTEUER_UNIT { get; set; }
      /// <summary>
      /// PDR_SIGNAL and CLOCK3_SIGNAL hold their enum's default zero value until something assigns
      /// them, which may not match a named member.
      /// </summary>
      public ePDR_SIGNAL PDR_SIGNAL { get; set; }
      public eCLOCK3_SIGNAL CLOCK3_SIGNAL { get; set; }
      public string WORD_START { get; set; }
      public string WORD_END { get; set; }
      public string PARA1 { get; set; }
      public string PARA2 { get; set; }
      public string PARA3 { get; set; }
      public string PARA4 { get; set; }
      public string PARA5 { get; set; }
      public string PARA6 { get; set; }
      public string PARA7 { get; set; }
      public string PARA8 { get; set; }
      public string FEHLERFLAG { get; set; }

      /// <summary>
      /// Only passes its arguments on to the base constructor; no module definition is attached and
      /// InsertParameterValues is not called.
      /// </summary>
      public PsCCSStdFnModuleE_BOSCHK_OUT(int nStepNum, int nPosition, string strParmActivate, string strParm_L
         , string strParm_B, string strParm_A
         , PsCCSDefineEnumActivate eParmActivate
         , List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
         base("E_BOSCHK_OUT", "E_BOSCHK_OUT", nStepNum, nPosition, strParmActivate, strParm_L
            , strParm_B, strParm_A, eParmActivate
            , lstWiring, lstParameterWithValue)
      {
         // Exceptions from the base(...) initializer happen before this try is entered, so they
         // propagate to the caller.
         try
         {

         }
         catch (Exception ex)
         {
            // Logs the failure in two console lines, the second carrying ex.ToString() with the
            // stack trace, and then lets construction finish normally.
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BOSCHK_OUT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }
      /// <summary>
      /// Copies every step value out of stdFuncBase into a fresh base construction under the
      /// "E_BOSCHK_OUT" name. A null argument fails during argument evaluation, before the try.
      /// </summary>
      public PsCCSStdFnModuleE_BOSCHK_OUT(PsCCSStdFnModuleBase stdFuncBase) : base(
         "E_BOSCHK_OUT", "E_BOSCHK_OUT", stdFuncBase.StepNum, stdFuncBase.Position
         , stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A
         , stdFuncBase.Activate
         , stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
      {
         try
         {
            // Must come before InsertParameterValues so that the inherited call sees the copied
            // definition rather than whatever the base constructor left.
            this.Module_Definition = stdFuncBase.Module_Definition;

            // Runs only after both the base values and Module_Definition are in place.
            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BOSCHK_OUT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Construct the standard function
      /// if you want to use your own PsCCSSkelModuleDef, you can construct it by calling this method
      /// </summary>
      public PsCCSStdFnModuleE_BOSCHK_OUT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
         : base("E_BOSCHK_OUT", "E_BOSCHK_OUT", stdFuncBase, lstWiring, lstParameterWithValue)
      {
         try
         {
            // The caller-supplied definition replaces the one a Construct-built object would copy
            // from its source.
            this.Module_Definition = module_Definition;

            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BOSCHK_OUT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Builds the generic base first and then the typed object; a failure in either step is
      /// caught below.
      /// </summary>
      public static PsCCSStdFnModuleE_BOSCHK_OUT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
      {
         try
         {
            /* Construct the base of the standard function */
            PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
            /* real construct the standard function */
            PsCCSStdFnModuleE_BOSCHK_OUT retObj = new PsCCSStdFnModuleE_BOSCHK_OUT(stdFuncBase);

            return retObj;
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_BOSCHK_OUT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);

            // Returning null is this factory's only failure signal, so callers need a null check
            // before use.
            return null;
         }
      }

   }
}

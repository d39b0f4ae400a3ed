/*
 * Gives the parsed "E_CC_INIT" step a typed representation derived from PsCCSStdFnModuleBase.
 * Construct builds the generic base object from a continue block and feeds it to the copy
 * constructor. That constructor re-runs the base constructor under the fixed name, copies the
 * Module_Definition across and then calls InsertParameterValues. Separate constructors accept raw
 * step values, or a separate base object with an explicitly supplied definition. Exceptions raised
 * inside constructor bodies are only logged, while Construct logs them and returns null.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   /// <summary>
   /// Declares ten string properties, and uses "E_CC_INIT" for both leading base arguments.
   /// </summary>
   public class PsCCSStdFnModuleE_CC_INIT : PsCCSStdFnModuleBase
   {
      /// <summary>
      /// Auto-properties with no logic, left null here because no code in this class assigns them.
      /// </summary>
      public string PRUEFSCHRITT { get; set; }
      public string POSITION { get; set; }
      public string WIDTH { get; set; }
      public string HEIGHT { get; set; }
      public string MODEL_FILENAME { get; set; }
      public string PS_FLAG { get; set; }
      public string PSV_FILENAME { get; set; }
      public string IOR_ESTIM_FLAG { get; set; }
      public string IP_FILENAME { get; set; }
      public string ERRORFLAG { get; set; }

      /// <summary>
      /// Builds only the base state from raw values; Module_Definition stays as the base leaves it
      /// and InsertParameterValues is not run.
      /// </summary>
      public PsCCSStdFnModuleE_CC_INIT(int nStepNum, int nPosition, string strParmActivate, string strParm_L
         , string strParm_B, string strParm_A
         , PsCCSDefineEnumActivate eParmActivate
         , List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
         base("E_CC_INIT", "E_CC_INIT", nStepNum, nPosition, strParmActivate, strParm_L
            , strParm_B, strParm_A, eParmActivate
            , lstWiring, lstParameterWithValue)
      {
         // Exceptions from the base(...) call are raised before this block runs and so reach the
         // caller uncaught.
         try
         {

         }
         catch (Exception ex)
         {
            // The handler writes two console lines, the reason text from ex.ToString() including
            // the stack trace, and does not rethrow.
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CC_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }
      /// <summary>
      /// Reconstructs the base from each value exposed by stdFuncBase; a null stdFuncBase throws
      /// during argument evaluation, before the try.
      /// </summary>
      public PsCCSStdFnModuleE_CC_INIT(PsCCSStdFnModuleBase stdFuncBase) : base(
         "E_CC_INIT", "E_CC_INIT", stdFuncBase.StepNum, stdFuncBase.Position
         , stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A
         , stdFuncBase.Activate
         , stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
      {
         try
         {
            // Set before InsertParameterValues so that call runs against the source object's
            // definition.
            this.Module_Definition = stdFuncBase.Module_Definition;

            // The last step, run after the base state and the definition are complete.
            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CC_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Construct the standard function
      /// if you want to use your own PsCCSSkelModuleDef, you can construct it by calling this method
      /// </summary>
      public PsCCSStdFnModuleE_CC_INIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
         : base("E_CC_INIT", "E_CC_INIT", stdFuncBase, lstWiring, lstParameterWithValue)
      {
         try
         {
            // The explicit definition passed in here takes the place of one copied from another
            // object.
            this.Module_Definition = module_Definition;

            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CC_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Creates the generic base from the block, then the typed object from that base; a failure
      /// at either stage is caught below.
      /// </summary>
      public static PsCCSStdFnModuleE_CC_INIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
      {
         try
         {
            /* Construct the base of the standard function */
            PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
            /* real construct the standard function */
            PsCCSStdFnModuleE_CC_INIT retObj = new PsCCSStdFnModuleE_CC_INIT(stdFuncBase);

            return retObj;
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CC_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);

            // Null is the only failure signal from here, so a caller that skips the null check
            // will fail on first use of the result.
            return null;
         }
      }
   }
}

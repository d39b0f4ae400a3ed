/*
 * Provides the typed standard-function object for a parsed "E_CLOCK2" step, derived from
 * PsCCSStdFnModuleBase without any properties of its own. Construct builds a generic base object
 * from a continue block and hands it to the copy constructor. That constructor re-runs the base
 * constructor under the fixed name, copies Module_Definition and then calls InsertParameterValues.
 * A raw-value constructor and one taking a separate base plus an explicit definition offer the
 * other ways in. Constructor bodies log and swallow exceptions, and Construct returns null on
 * failure.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   /// <summary>
   /// Declares no properties, so all of its state comes from the base class, with "E_CLOCK2" passed
   /// as both leading base arguments.
   /// </summary>
   public class PsCCSStdFnModuleE_CLOCK2 : PsCCSStdFnModuleBase
   {
      /// <summary>
      /// Only hands the raw values to the base; no definition is set and InsertParameterValues is
      /// not called.
      /// </summary>
      public PsCCSStdFnModuleE_CLOCK2(int nStepNum, int nPosition, string strParmActivate, string strParm_L
         , string strParm_B, string strParm_A
         , PsCCSDefineEnumActivate eParmActivate
         , List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) :
         base("E_CLOCK2", "E_CLOCK2", nStepNum, nPosition, strParmActivate, strParm_L
            , strParm_B, strParm_A, eParmActivate
            , lstWiring, lstParameterWithValue)
      {
         // This try starts after the base(...) call has returned, so exceptions from the base call
         // are not caught here.
         try
         {

         }
         catch (Exception ex)
         {
            // Reports the failure with two console lines, including ex.ToString() and its stack
            // trace, without rethrowing.
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CLOCK2'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }
      /// <summary>
      /// Feeds each value read from stdFuncBase into a new base construction; a null argument
      /// throws before the try is reached.
      /// </summary>
      public PsCCSStdFnModuleE_CLOCK2(PsCCSStdFnModuleBase stdFuncBase) : base(
         "E_CLOCK2", "E_CLOCK2", stdFuncBase.StepNum, stdFuncBase.Position
         , stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A
         , stdFuncBase.Activate
         , stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
      {
         try
         {
            // Placed before InsertParameterValues so that the inherited call has the copied
            // definition available.
            this.Module_Definition = stdFuncBase.Module_Definition;

            // Runs once base state and definition are both in place.
            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CLOCK2'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Construct the standard function
      /// if you want to use your own PsCCSSkelModuleDef, you can construct it by calling this method
      /// </summary>
      public PsCCSStdFnModuleE_CLOCK2(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
         : base("E_CLOCK2", "E_CLOCK2", stdFuncBase, lstWiring, lstParameterWithValue)
      {
         try
         {
            // The caller's definition is used as given here.
            this.Module_Definition = module_Definition;

            InsertParameterValues();
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CLOCK2'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
         }
      }

      /// <summary>
      /// Builds the generic base first, then the typed object from it, and catches a failure from
      /// either step.
      /// </summary>
      public static PsCCSStdFnModuleE_CLOCK2 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
      {
         try
         {
            /* Construct the base of the standard function */
            PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
            /* real construct the standard function */
            PsCCSStdFnModuleE_CLOCK2 retObj = new PsCCSStdFnModuleE_CLOCK2(stdFuncBase);

            return retObj;
         }
         catch (Exception ex)
         {
            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_CLOCK2'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);
            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PRINT_LOG_LEVEL_PREDEF);

            // Callers learn of a failure only through this null, after the reason has been logged.
            return null;
         }
      }
   }
}

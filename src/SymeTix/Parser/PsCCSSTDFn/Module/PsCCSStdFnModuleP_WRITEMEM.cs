/*
 * Builds the P_WRITEMEM standard-function module, passing "P_WRITEMEM" as both leading base
 * arguments. Two of its three constructors set Module_Definition and then call
 * InsertParameterValues: the one that takes an existing generic module, and the one that takes a
 * function base with a definition. The raw-field constructor does neither. Construct goes from a
 * continue block to a generic module and then to this type, and it returns null if a step in its
 * try throws.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_WRITEMEM : PsCCSStdFnModuleBase
    {

        // Define function parameter properties
        // -----------------------
        // Input parameter properites
        // -----------------------

        public string PRUEFSCHRITT { get; set; }

        /// <summary>
        /// Every parameter property here is a plain string. This class never assigns them, so each
        /// stays null until it is set from outside.
        /// </summary>
        public string POSITION { get; set; }

        public string DeviceID { get; set; }

        public string PLC_Block { get; set; }
        public string INPUTDATA { get; set; }


        public string StartAddr { get; set; }

        public string EndAddr { get; set; }

        public string TIMEOUT { get; set; }




        // -----------------------
        // Output parameter properites
        // -----------------------
        public string WRITTING_RESULT { get; set; }

        public PsCCSStdFnModuleP_WRITEMEM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_WRITEMEM", "P_WRITEMEM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // The try is empty, so this catch never runs. An exception from the base constructor
            // call happens before the body runs and reaches the caller unlogged.
            try
            { }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_WRITEMEM'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

        }

        /// <summary>
        /// If stdFuncBase is null, reading its StepNum for the base call throws before this body's
        /// try starts, so the exception is not caught here.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEMEM(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_WRITEMEM" , "P_WRITEMEM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // This is assigned before InsertParameterValues runs; keep that order if the call
                // depends on the definition.
                this.Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Errors are logged at INFO level, first a red header and then the exception text,
                // and are then swallowed. The object still comes back, possibly without its
                // parameter values.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_WRITEMEM'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

        /// <summary>
        /// Here the base takes the function base whole, plus the wiring and parameter lists
        /// supplied by the caller. The definition also comes from the caller instead of from an
        /// existing module.
        /// </summary>
        public PsCCSStdFnModuleP_WRITEMEM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_WRITEMEM", "P_WRITEMEM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_WRITEMEM'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }
        }

        /// <summary>
        /// objParm is never read. Callers should test the result for null, because exceptions
        /// raised in the try are logged and absorbed.
        /// </summary>
        public static PsCCSStdFnModuleP_WRITEMEM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleP_WRITEMEM retModule = null;

            try
            {
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null generic module makes this call throw while its members are read; the
                // catch below turns that into a null return.
                retModule = new PsCCSStdFnModuleP_WRITEMEM(stdFuncBase);
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_WRITEMEM'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_PRINT_LOG_LEVEL_INFO);
            }

            return retModule;
        }
    }

}

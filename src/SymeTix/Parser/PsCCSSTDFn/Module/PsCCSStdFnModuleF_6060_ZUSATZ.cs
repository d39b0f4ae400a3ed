/*
 * Represents the F_6060_ZUSATZ standard function on top of PsCCSStdFnModuleBase, adding six string
 * properties. The usual path is Construct: the base class parses a PsCCSContinueBlock, and the
 * resulting module base is copied into a new instance of this type. The copying constructors
 * attach a module definition and then fill parameter values through InsertParameterValues, in that
 * order. Exceptions raised in the constructor bodies and in Construct are printed at LV3, not
 * rethrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module name : F_6060_ZUSATZ
    /// </summary>
    public class PsCCSStdFnModuleF_6060_ZUSATZ : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// Public get/set strings with no assignment anywhere in this class.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String ANSTEUER_UNIT { get; set; }
        public String IGN_TRIGGER_P { get; set; }
        public String IGN_IMPULS_P { get; set; }
        public String IGN_BEZUG_P { get; set; }
        
        /// <summary>
        /// Raw-field constructor: the only one that does not attach a module definition or call
        /// InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleF_6060_ZUSATZ(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("F_6060_ZUSATZ", "F_6060_ZUSATZ", nStepNum , nPosition , strParmActivate , strParm_L , strParm_B , strParm_A , eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6060_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Both name arguments passed to the base are the module name; everything else is taken
        /// from stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleF_6060_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase) : base("F_6060_ZUSATZ", "F_6060_ZUSATZ", stdFuncBase.StepNum , stdFuncBase.Position , stdFuncBase.ParmActivate , stdFuncBase.Parm_L , stdFuncBase.Parm_B , stdFuncBase.Parm_A , stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Copied from the source object; the base initializer does not receive it, so it
                // is assigned here in the body.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Logged and swallowed, so construction still completes.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6060_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Unlike the module-base constructor, this one receives wiring, parameters and definition
        /// as separate arguments, letting the caller supply ones that differ from the function
        /// base.
        /// </summary>
        public PsCCSStdFnModuleF_6060_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("F_6060_ZUSATZ", "F_6060_ZUSATZ", stdFuncBase , lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6060_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Returns null when anything throws, such as an exception from
        /// PsCCSStdFnModuleBase.Construct or from reading a null module base in the constructor's
        /// base initializer. Exceptions inside the constructor body never reach this catch.
        /// </summary>
        public static PsCCSStdFnModuleF_6060_ZUSATZ Construct( PsCCSContinueBlock psccsContinueBlock , Object objParm = null )
        {
            try
            {             
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleF_6060_ZUSATZ( psccsStdFnModuleBase );
            }
            catch( Exception e )
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6060_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString() , ConsoleColor.Black , PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
            
            return null;
        }
    }    
}

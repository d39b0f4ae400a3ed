/*
 * Represents the F_6046_ZUSATZ standard function as a PsCCSStdFnModuleBase subclass with ten
 * settable values of its own. Two constructors copy an existing module or function base, set
 * Module_Definition and then call the inherited InsertParameterValues; a third only forwards raw
 * step fields. Construct parses a PsCCSContinueBlock into a module base and passes it to the
 * copying constructor. Errors go to the console at LV3 instead of being thrown.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module name : F_6046_ZUSATZ
    /// </summary>
    public class PsCCSStdFnModuleF_6046_ZUSATZ : PsCCSStdFnModuleBase
    {         
        /// <summary>
        /// No statement in this class assigns these properties; values arrive only through their
        /// public setters or inherited code.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String ANST_UNIT_1 { get; set; }
        /// <summary>
        /// The enum-typed ones read as their enum's zero value until set.
        /// </summary>
        public PsCommon.Enum.eEXT_REF_1 EXT_REF_1 { get; set; }
        public PsCommon.Enum.eEXT_REF_CH_1 EXT_REF_CH_1 { get; set; }
        public PsCommon.Enum.eSENSE_1 SENSE_1 { get; set; }
        public String ANST_UNIT_2 { get; set; }
        public PsCommon.Enum.eEXT_REF_2 EXT_REF_2 { get; set; }
        public PsCommon.Enum.eEXT_REF_CH_2 EXT_REF_CH_2 { get; set; }
        public PsCommon.Enum.eSENSE_2 SENSE_2 { get; set; }
        
        /// <summary>
        /// Forwards the step fields to the base and nothing more: Module_Definition stays unset
        /// here and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleF_6046_ZUSATZ(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("F_6046_ZUSATZ", "F_6046_ZUSATZ", nStepNum , nPosition , strParmActivate , strParm_L , strParm_B , strParm_A , eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6046_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Arguments are read from stdFuncBase in the base initializer, outside this body's try, so
        /// a null stdFuncBase throws straight to the caller.
        /// </summary>
        public PsCCSStdFnModuleF_6046_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase) : base("F_6046_ZUSATZ", "F_6046_ZUSATZ", stdFuncBase.StepNum , stdFuncBase.Position , stdFuncBase.ParmActivate , stdFuncBase.Parm_L , stdFuncBase.Parm_B , stdFuncBase.Parm_A , stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                Module_Definition = stdFuncBase.Module_Definition;
                // Runs only after Module_Definition has been copied from the source module.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so the caller still receives the object.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6046_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Takes Module_Definition from the caller instead of from stdFuncBase.
        /// </summary>
        public PsCCSStdFnModuleF_6046_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("F_6046_ZUSATZ", "F_6046_ZUSATZ", stdFuncBase , lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6046_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Returns null when parsing or construction throws. For example, if the base Construct
        /// returns null, reading its StepNum in the constructor's initializer throws
        /// NullReferenceException, which this catch logs before returning null.
        /// </summary>
        public static PsCCSStdFnModuleF_6046_ZUSATZ Construct( PsCCSContinueBlock psccsContinueBlock , Object objParm = null )
        {
            try
            {             
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleF_6046_ZUSATZ( psccsStdFnModuleBase );
            }
            catch( Exception e )
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6046_ZUSATZ'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString() , ConsoleColor.Black , PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
            
            return null;
        }
    }    
}

/*
 * Represents the F_6078 standard function as a PsCCSStdFnModuleBase subclass with 29 properties:
 * seven strings and 22 values typed by enums from PsCommon.Enum, each enum specific to one
 * property. Instances come from Construct, which lets the base class parse a PsCCSContinueBlock
 * and then copies the resulting module base, or from one of three constructors. The two copying
 * constructors set Module_Definition before calling InsertParameterValues, while the raw-field
 * constructor only initialises the base. Exceptions are printed at LV3 and never rethrown from
 * these bodies.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module name : F_6078
    /// </summary>
    public class PsCCSStdFnModuleF_6078 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// The string properties are null until set; this class never assigns any of them.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String ANSTEUER_UNIT { get; set; }
        public String HA_HI_PEGEL { get; set; }
        public String HA_LO_PEGEL { get; set; }
        public String VA_HI_PEGEL { get; set; }
        public String VA_LO_PEGEL { get; set; }
        /// <summary>
        /// Every enum-typed property starts at its type's default, the zero value, whether or not
        /// that value is a named member.
        /// </summary>
        public PsCommon.Enum.eHA_DIMENSION HA_DIMENSION { get; set; }
        public PsCommon.Enum.eVA_DIMENSION VA_DIMENSION { get; set; }
        public PsCommon.Enum.eHA_BYPASS HA_BYPASS { get; set; }
        public PsCommon.Enum.eVA_BYPASS VA_BYPASS { get; set; }
        public PsCommon.Enum.eHA_R HA_R { get; set; }
        public PsCommon.Enum.eHA_C HA_C { get; set; }
        public PsCommon.Enum.eVA_R VA_R { get; set; }
        public PsCommon.Enum.eVA_C VA_C { get; set; }
        public PsCommon.Enum.eRST_M_S RST_M_S { get; set; }
        public PsCommon.Enum.eMODE_2_3 MODE_2_3 { get; set; }
        public PsCommon.Enum.eMODE_0_1 MODE_0_1 { get; set; }
        public PsCommon.Enum.eSIGNAL_GND SIGNAL_GND { get; set; }
        public PsCommon.Enum.eSG_GND SG_GND { get; set; }
        public PsCommon.Enum.eC_GND C_GND { get; set; }
        /// <summary>
        /// Four PIN/BEZUG pairs follow, one per DFHR, DFHL, DFVR and DFVL suffix, each with its own
        /// enum type.
        /// </summary>
        public PsCommon.Enum.eAN_DFHR_PIN AN_DFHR_PIN { get; set; }
        public PsCommon.Enum.eAN_DFHR_BEZUG AN_DFHR_BEZUG { get; set; }
        public PsCommon.Enum.eAN_DFHL_PIN AN_DFHL_PIN { get; set; }
        public PsCommon.Enum.eAN_DFHL_BEZUG AN_DFHL_BEZUG { get; set; }
        public PsCommon.Enum.eAN_DFVR_PIN AN_DFVR_PIN { get; set; }
        public PsCommon.Enum.eAN_DFVR_BEZUG AN_DFVR_BEZUG { get; set; }
        public PsCommon.Enum.eAN_DFVL_PIN AN_DFVL_PIN { get; set; }
        public PsCommon.Enum.eAN_DFVL_BEZUG AN_DFVL_BEZUG { get; set; }
        
        /// <summary>
        /// Only forwards the step fields; no module definition is attached and
        /// InsertParameterValues is skipped.
        /// </summary>
        public PsCCSStdFnModuleF_6078(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("F_6078", "F_6078", nStepNum , nPosition , strParmActivate , strParm_L , strParm_B , strParm_A , eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6078'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// The base initializer dereferences stdFuncBase before this body runs, so a null source
        /// escapes this constructor's try and propagates.
        /// </summary>
        public PsCCSStdFnModuleF_6078(PsCCSStdFnModuleBase stdFuncBase) : base("F_6078", "F_6078", stdFuncBase.StepNum , stdFuncBase.Position , stdFuncBase.ParmActivate , stdFuncBase.Parm_L , stdFuncBase.Parm_B , stdFuncBase.Parm_A , stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Taken from the source module because the base initializer passes no definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Swallowing the exception means the caller still gets the object, even if
                // InsertParameterValues did not finish.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6078'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Lists and definition come from the caller instead of from stdFuncBase, which is passed
        /// whole to another base overload.
        /// </summary>
        public PsCCSStdFnModuleF_6078(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("F_6078", "F_6078", stdFuncBase , lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6078'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Returns a fully copied F_6078, or null after logging when the base parse or the
        /// constructor's base initializer throws.
        /// </summary>
        public static PsCCSStdFnModuleF_6078 Construct( PsCCSContinueBlock psccsContinueBlock , Object objParm = null )
        {
            try
            {             
                // Parses the block generically; this type's properties are not involved at this
                // stage.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleF_6078( psccsStdFnModuleBase );
            }
            catch( Exception e )
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6078'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString() , ConsoleColor.Black , PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
            
            return null;
        }
    }    
}

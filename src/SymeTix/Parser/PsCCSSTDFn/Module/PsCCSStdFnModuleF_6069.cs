/*
 * Models the F_6069 standard function as a PsCCSStdFnModuleBase subclass carrying twenty string
 * properties, including six numbered ANST_PIN and ANST_BEZUG pairs. Construct turns a
 * PsCCSContinueBlock into a module base through the base class and copies it into this type. The
 * copying constructors assign Module_Definition and then run InsertParameterValues; the
 * constructor taking raw step fields does neither. Failures are reported on the console at LV3 and
 * swallowed.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module name : F_6069
    /// </summary>
    public class PsCCSStdFnModuleF_6069 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// None of these are written by this class's code; until set they are null.
        /// </summary>
        public String PRUEFSCHRITT { get; set; }
        public String POSITION { get; set; }
        public String ANSTEUER_UNIT { get; set; }
        public String STECKER { get; set; }
        public String REIHENWID { get; set; }
        public String DEKADEN_WERT { get; set; }
        public String V_PFAD { get; set; }
        /// <summary>
        /// Six ANST_PIN/ANST_BEZUG pairs, numbered 1 to 6, each an independent string.
        /// </summary>
        public String ANST_PIN_1 { get; set; }
        public String ANST_BEZUG_1 { get; set; }
        public String ANST_PIN_2 { get; set; }
        public String ANST_BEZUG_2 { get; set; }
        public String ANST_PIN_3 { get; set; }
        public String ANST_BEZUG_3 { get; set; }
        public String ANST_PIN_4 { get; set; }
        public String ANST_BEZUG_4 { get; set; }
        public String ANST_PIN_5 { get; set; }
        public String ANST_BEZUG_5 { get; set; }
        public String ANST_PIN_6 { get; set; }
        public String ANST_BEZUG_6 { get; set; }
        public String BITS_63_61 { get; set; }
        
        /// <summary>
        /// Passes the step fields to the base only; Module_Definition and InsertParameterValues are
        /// left to other code.
        /// </summary>
        public PsCCSStdFnModuleF_6069(int nStepNum, int nPosition, String strParmActivate, String strParm_L, String strParm_B, String strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("F_6069", "F_6069", nStepNum , nPosition , strParmActivate , strParm_L , strParm_B , strParm_A , eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6069'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// The base initializer reads nine members of stdFuncBase before the try below starts, so a
        /// null argument throws out of this constructor instead of being logged.
        /// </summary>
        public PsCCSStdFnModuleF_6069(PsCCSStdFnModuleBase stdFuncBase) : base("F_6069", "F_6069", stdFuncBase.StepNum , stdFuncBase.Position , stdFuncBase.ParmActivate , stdFuncBase.Parm_L , stdFuncBase.Parm_B , stdFuncBase.Parm_A , stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                Module_Definition = stdFuncBase.Module_Definition;
                // Runs with the copied definition already on the object.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6069'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Same steps as the module-base constructor, but the definition and lists come from
        /// arguments, and stdFuncBase is handed whole to a different base constructor.
        /// </summary>
        public PsCCSStdFnModuleF_6069(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition) : base("F_6069", "F_6069", stdFuncBase , lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6069'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
        }

        /// <summary>
        /// Two-stage build: the base class parses the block, then the copying constructor
        /// re-creates the result as F_6069.
        /// </summary>
        public static PsCCSStdFnModuleF_6069 Construct( PsCCSContinueBlock psccsContinueBlock , Object objParm = null )
        {
            try
            {             
                // If this returns null, the next line throws NullReferenceException while reading
                // StepNum, and that exception lands in the catch below.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleF_6069( psccsStdFnModuleBase );
            }
            catch( Exception e )
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'F_6069'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString() , ConsoleColor.Black , PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LV3);
            }
            
            // Null signals that parsing or construction failed and was already logged.
            return null;
        }
    }    
}

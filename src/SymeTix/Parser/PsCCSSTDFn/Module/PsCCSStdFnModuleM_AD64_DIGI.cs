/*
 * Represents the M_AD64_DIGI standard function as a subclass of PsCCSStdFnModuleBase that adds
 * thirteen string properties. The properties are PRUEFSCHRITT, POSITION, VXI_GERAET, four MUSTER
 * properties, AN_MESSKANAL, R_MEWE_ANALOG and four more R_MEWE properties. Each of the three
 * constructors passes "M_AD64_DIGI" to the base for both name arguments, together with the step
 * number, position, activation parameters, wiring list and parameter-value list. These come in one
 * by one, are copied from an existing base module, or arrive as a PsCCSStdFnBase plus the lists
 * and a module definition. The two copying constructors set Module_Definition before
 * InsertParameterValues. Construct builds a generic module from a PsCCSContinueBlock and rewraps
 * it, returning null on failure.
 */
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;


namespace SymeTix.Parser.PsCCSSTDFn.Module
{
	/// <summary>
	/// All thirteen properties are plain string auto-properties, so each is null until assigned;
	/// the class itself adds no behavior beyond construction.
	/// </summary>
	public class PsCCSStdFnModuleM_AD64_DIGI : PsCCSStdFnModuleBase
	{
        /// <summary>
        /// 실행기능
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// 위치
        /// </summary>
        public string POSITION { get; set; }
        /// <summary>
        /// VXI유닛
        /// </summary>
        public string VXI_GERAET { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string MUSTER_16_01 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string MUSTER_32_17 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string MUSTER_48_33 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string MUSTER_64_49 { get; set; }
        /// <summary>
        /// 측정채널
        /// </summary>
        public string AN_MESSKANAL { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string R_MEWE_ANALOG { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string R_MEWE_16_01 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string R_MEWE_32_17 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string R_MEWE_48_33 { get; set; }
        /// <summary>
        /// 측정항목
        /// </summary>
        public string R_MEWE_64_49 { get; set; }
        //----------------------------------------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_AD64_DIGI
        (
              int nStepNum
            , int nPosition
            , string strParmActivate
            , string strParm_L
            , string strParm_B
            , string strParm_A
            , PsCCSDefineEnumActivate eParmActivate
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
        )
            : base
            (
                  "M_AD64_DIGI"
                , "M_AD64_DIGI"
                , nStepNum
                , nPosition
                , strParmActivate
                , strParm_L
                , strParm_B
                , strParm_A
                , eParmActivate
                , lstWiring
                , lstParameterWithValue
            )
        {
            // Everything passed here is consumed by the base initializer, which runs before this
            // try, so an exception raised during the base call propagates to the caller instead of
            // being logged below.
            try
            {
            }
            catch (Exception ex)
            {
                // Reports a failure as a red header line naming M_AD64_DIGI, written to the
                // console at the Middle log level.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AD64_DIGI'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Adds the exception's ToString text, which carries the type, message and stack
                // trace, as an indented black line under the header.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_AD64_DIGI(PsCCSStdFnModuleBase stdFuncBase)
            : base
            (
                  "M_AD64_DIGI"
                , "M_AD64_DIGI"
                , stdFuncBase.StepNum
                , stdFuncBase.Position
                , stdFuncBase.ParmActivate
                , stdFuncBase.Parm_L
                , stdFuncBase.Parm_B
                , stdFuncBase.Parm_A
                , stdFuncBase.Activate
                , stdFuncBase.LstWiring
                , stdFuncBase.LstParameterWithValue
            )
        {
            // Because the base arguments read StepNum, Position and the other members of
            // stdFuncBase before this body runs, a null stdFuncBase throws outside this try; only
            // the definition copy and the parameter insertion below are guarded, and an object is
            // returned even if they fail.
            try
            {
                // The base constructor has no parameter for the module definition, so it is
                // transferred from the source module here.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Runs once Module_Definition is set, so it works against the definition copied
                // from stdFuncBase rather than an unset one.
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AD64_DIGI'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public PsCCSStdFnModuleM_AD64_DIGI
        (
            PsCCSStdFnBase stdFuncBase
            , List<PsCCSStdWiring> lstWiring
            , List<PsCCSStdParmValue> lstParameterWithValue
            , MacroModuleSkel.PsCCSSkelModuleDef module_Definition
        )
            :
            base
            (
                  "M_AD64_DIGI"
                , "M_AD64_DIGI"
                , stdFuncBase
                , lstWiring
                , lstParameterWithValue
            )
        {
            // The base call, which receives stdFuncBase whole together with both lists, completes
            // before this try begins, so its failures are not logged here.
            try
            {
                // Takes the definition from the dedicated argument instead of stdFuncBase, and
                // assigns it before the parameter values are inserted.
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch (Exception ex)
            {
                // Same two-line console report, red header then black details, as the other
                // constructors.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AD64_DIGI'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
        public static PsCCSStdFnModuleM_AD64_DIGI Construct
        (
              PsCCSContinueBlock psccsContinueBlock
            , Object objParm = null
        )
        {
            // Parsing and rewrapping share one try, so any exception from either step is logged
            // and converted into a null return that callers must check.
            try
            {
                // Parses the continue block into a generic module; the copy constructor then
                // copies its step number, position, activation parameters, lists and definition.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the parse returned null, dereferencing it in the copy constructor's base
                // arguments throws, and the catch below turns that into null.
                return new PsCCSStdFnModuleM_AD64_DIGI(stdFuncBase);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_AD64_DIGI'."
                , ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString()
                , ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmEnumDebugPrintLogLevelMiddle);
                // Null is the only signal of failure, because exceptions raised in the try never
                // leave this method.
                return null;
            }
        }
        //----------------------------------------------------------------------------------------------------------------------------------
    }
}

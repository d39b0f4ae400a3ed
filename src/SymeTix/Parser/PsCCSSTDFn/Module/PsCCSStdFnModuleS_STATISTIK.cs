/*
 * Models the S_STATISTIK module step as a PsCCSStdFnModuleBase subtype that adds six public
 * properties on top of the base step data, wiring and parameter list. Construct parses a continue
 * block into a generic module, then rebuilds it as this type by copying its step number, position,
 * activation values, wiring, parameter list and module definition, and finally calling
 * InsertParameterValues. A third constructor reaches the same state from a PsCCSStdFnBase, with
 * the wiring, parameter values and module definition supplied separately. Exceptions in a
 * constructor body are logged and swallowed; Construct logs its failures and returns null.
 */
using System;
using System.Collections.Generic;



using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleS_STATISTIK : PsCCSStdFnModuleBase
    {
        /// <summary>
        ///  Test Step
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        public string POSITION { get; set; }

        /// <summary>
        /// Auto-property with a public setter that stays null until something assigns it. The same
        /// holds for SG_NUMMER and PROT_PRINTER below, while MULTI_MODE starts at its enum's zero
        /// value.
        /// </summary>
        public string TTNR { get; set; }

        public string SG_NUMMER { get; set; }

        public string PROT_PRINTER { get; set; }


        /// <summary>
        /// Multi Mode
        /// </summary>
        public PsCommon.Enum.eMULTI_MODE MULTI_MODE { get; set; }


        /// <summary>
        /// Direct constructor from parsed values. Unlike the other two constructors, it neither
        /// assigns Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleS_STATISTIK(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("S_STATISTIK", "S_STATISTIK", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_STATISTIK'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Rebuilds a generically parsed module as S_STATISTIK. If stdFuncBase is null, reading
        /// stdFuncBase.StepNum throws in the initializer, outside the try, so Construct's catch
        /// turns the failure into null.
        /// </summary>
        public PsCCSStdFnModuleS_STATISTIK(PsCCSStdFnModuleBase stdFuncBase) : base("S_STATISTIK", "S_STATISTIK", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is not among the base constructor arguments, so it is copied
                // here, before InsertParameterValues is called. Keep this order if that method
                // relies on the definition.
                Module_Definition = stdFuncBase.Module_Definition;
                // If this call throws, the catch below logs the error, and the object still
                // reaches the caller.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_STATISTIK'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Used when the wiring, the parameter values and the module definition come separately
        /// from the PsCCSStdFnBase that holds the rest of the step data.
        /// </summary>
        public PsCCSStdFnModuleS_STATISTIK(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("S_STATISTIK", "S_STATISTIK", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the copy constructor: the definition is assigned first, then the
                // parameters are inserted.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_STATISTIK'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Main entry point for a parsed continue block. A null result means the base parse or the
        /// base initializer failed.
        /// </summary>
        public static PsCCSStdFnModuleS_STATISTIK Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Generic parse first; the typed object below is built from this result alone.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleS_STATISTIK stdFuncObj = new PsCCSStdFnModuleS_STATISTIK(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'S_STATISTIK'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

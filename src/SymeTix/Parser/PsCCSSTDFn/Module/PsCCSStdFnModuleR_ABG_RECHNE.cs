/*
 * Builds the parser object for an R_ABG_RECHNE standard-function step, a PsCCSStdFnModuleBase
 * subclass whose base name arguments are both fixed to "R_ABG_RECHNE". It exposes a mode enum, an
 * error-flag string and fourteen numbered parameter strings as public properties. It can be
 * created in three ways: directly from unpacked step fields, by copying an already parsed generic
 * module, or from a PsCCSStdFnBase with separately given wiring, parameters and definition. The
 * static Construct chains the base parser into the copy constructor. Errors are logged to the
 * console and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_ABG_RECHNE : PsCCSStdFnModuleBase
    {
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// An enum property with no initializer, so it holds the zero value of eABG_MODE until it
        /// is assigned.
        /// </summary>
        public PsCommon.Enum.eABG_MODE ABG_MODE { get; set; }
        public string FEHLERFLAG { get; set; }
        /// <summary>
        /// PARA_1 to PARA_14 are independent string slots; each starts as null.
        /// </summary>
        public string PARA_1 {get; set;}
        public string PARA_2 {get; set;}
        public string PARA_3 {get; set;}
        public string PARA_4 {get; set;}
        public string PARA_5 {get; set;}
        public string PARA_6 {get; set;}
        public string PARA_7 {get; set;}
        public string PARA_8 {get; set;}
        public string PARA_9 {get; set;}
        public string PARA_10 {get; set;}
        public string PARA_11 {get; set;}
        public string PARA_12 {get; set;}
        public string PARA_13 {get; set;}
        public string PARA_14 {get; set;}

        public PsCCSStdFnModuleR_ABG_RECHNE(
            int nStepNum, int nPosition, 
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A, 
            PsCCSDefineEnumActivate eParmActivate,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue) 
            : base("R_ABG_RECHNE", "R_ABG_RECHNE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ABG_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        // This constructor is used when the original step has commands except for standard function call.
        public PsCCSStdFnModuleR_ABG_RECHNE(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_ABG_RECHNE", "R_ABG_RECHNE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is set before InsertParameterValues is called, so that call runs
                // with the copied module's definition already in place rather than whatever the
                // base constructor left.
                this.Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // Nothing is rethrown here, so if InsertParameterValues fails the object is still
                // created and returned, with Module_Definition set but parameter insertion
                // incomplete.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ABG_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }
        public PsCCSStdFnModuleR_ABG_RECHNE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, Parser.MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("R_ABG_RECHNE", "R_ABG_RECHNE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ABG_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
            }
        }

        // Calls base class and pushes it into our stddfunction internal class.
        public static new PsCCSStdFnModuleR_ABG_RECHNE Construct(PsCCSSTDFn.PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base Construct reads the continue block. If it hands back null, reading
                // stdFuncBase.StepNum in the next line's base call throws, and the catch below
                // returns null.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleR_ABG_RECHNE ret = new PsCCSStdFnModuleR_ABG_RECHNE(stdFuncBase);

                return ret;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_ABG_RECHNE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

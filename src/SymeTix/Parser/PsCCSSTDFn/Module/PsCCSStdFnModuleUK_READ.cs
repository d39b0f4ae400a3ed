/*
 * Represents the UK_READ module step as a PsCCSStdFnModuleBase subtype with no fields of its own.
 * Construct first runs the generic module parse on a continue block, then copies the parsed step
 * data into this type, takes over the module definition, and calls InsertParameterValues. The
 * constructor that takes a PsCCSStdFnBase does the same with wiring, parameters and definition
 * passed in separately. Every path names the step UK_READ in both name slots of the base.
 */
using System;
using System.Collections.Generic;



using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleUK_READ : PsCCSStdFnModuleBase
    {

        /// <summary>
        /// Forwards the parsed values as they are. No module definition is set and
        /// InsertParameterValues is not called on this path.
        /// </summary>
        public PsCCSStdFnModuleUK_READ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("UK_READ", "UK_READ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_READ'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Turns the generic result of PsCCSStdFnModuleBase.Construct into UK_READ. The member
        /// reads in the initializer run before the try, so a null argument throws straight to the
        /// caller.
        /// </summary>
        public PsCCSStdFnModuleUK_READ(PsCCSStdFnModuleBase stdFuncBase) : base("UK_READ", "UK_READ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Copied by hand because the base constructor arguments do not include the
                // definition. It precedes InsertParameterValues in all constructors that call it.
                Module_Definition = stdFuncBase.Module_Definition;
                // A failure here is caught below, written to the console, and does not stop the
                // object from being created.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_READ'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Builds the step from a PsCCSStdFnBase together with explicitly chosen wiring, parameter
        /// values and module definition.
        /// </summary>
        public PsCCSStdFnModuleUK_READ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("UK_READ", "UK_READ", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Definition first, parameter insertion second, matching the copy constructor.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_READ'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Returns null after logging, rather than throwing, when the parse or the conversion
        /// raises an exception.
        /// </summary>
        public static PsCCSStdFnModuleUK_READ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Everything the typed object needs comes from this generic parse.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleUK_READ stdFuncObj = new PsCCSStdFnModuleUK_READ(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'UK_READ'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

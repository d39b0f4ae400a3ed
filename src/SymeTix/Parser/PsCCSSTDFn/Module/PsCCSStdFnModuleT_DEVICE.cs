/*
 * Represents the T_DEVICE module step as a PsCCSStdFnModuleBase subtype that declares no members
 * beyond its constructors and factory. Construct hands a continue block to the generic module
 * parser and copies the result into this type, taking over the definition and then calling
 * InsertParameterValues. A second path builds the same state from a PsCCSStdFnBase plus separately
 * supplied wiring, parameters and definition. The base receives the literal "T_DEVICE" in both
 * name slots on every path.
 */
using System;
using System.Collections.Generic;



using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleT_DEVICE : PsCCSStdFnModuleBase
    {


        /// <summary>
        /// Takes already parsed values and passes them through to the base. This constructor skips
        /// the Module_Definition assignment and the InsertParameterValues call that the other two
        /// constructors perform.
        /// </summary>
        public PsCCSStdFnModuleT_DEVICE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("T_DEVICE", "T_DEVICE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'T_DEVICE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copy path used by Construct. A null stdFuncBase fails while the base arguments are
        /// evaluated, before the try, so the exception propagates to Construct.
        /// </summary>
        public PsCCSStdFnModuleT_DEVICE(PsCCSStdFnModuleBase stdFuncBase) : base("T_DEVICE", "T_DEVICE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition is not carried by the base constructor call, so it is set here
                // ahead of parameter insertion.
                Module_Definition = stdFuncBase.Module_Definition;
                // An exception from this call is logged by the catch below and swallowed, so
                // construction still completes.
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'T_DEVICE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Lets a caller combine a generic step with its own wiring list, parameter list and module
        /// definition instead of the ones the parser produced.
        /// </summary>
        public PsCCSStdFnModuleT_DEVICE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("T_DEVICE", "T_DEVICE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues, as in the copy constructor.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'T_DEVICE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }
        /// <summary>
        /// Factory from a continue block. On any caught exception it writes the message and
        /// exception text to the console and returns null.
        /// </summary>
        public static PsCCSStdFnModuleT_DEVICE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Generic parse; the conversion to T_DEVICE below depends only on this object.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                PsCCSStdFnModuleT_DEVICE stdFuncObj = new PsCCSStdFnModuleT_DEVICE(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'T_DEVICE'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

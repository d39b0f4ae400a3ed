/*
 * Models the E_TRIGGER_INIT standard function as a module object. The base PsCCSStdFnModuleBase
 * keeps the step data, wiring and parameter-value list, and this class adds one public property
 * per parameter. The usual path is the static Construct: the base class builds a generic module
 * from a continue block, and its fields are then copied into a new instance through the copying
 * constructor. The two constructors that receive a module definition store it before calling
 * InsertParameterValues. Errors in constructor bodies and in Construct are written to the console
 * rather than thrown, and Construct then returns null.
 */
using System;
using System.Collections.Generic;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_TRIGGER_INIT : PsCCSStdFnModuleBase
    {
        #region [Define the standard function parameters.] 

        /// <summary>
        /// These strings are separate from the integer StepNum and Position handed to the base
        /// class, and nothing here copies one into the other.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }

        /// <summary>
        /// The remaining properties form four groups marked by the suffixes A to D; groups A and C
        /// have a GATE_MODE entry, B and D do not.
        /// </summary>
        public string VXI_GERAET { get; set; }
        public string TRG_NAME_A { get; set; }
        /// <summary>
        /// MODE_A and MODE_B hold values of their own enum types, while MODE_C and MODE_D below are
        /// plain strings, so code reading the modes must handle the groups differently.
        /// </summary>
        public eMODE_A MODE_A { get; set; }
        public string TIME_A { get; set; }
        public string HYSTERESE_A { get; set; }
        public string GATE_MODE_A { get; set; }
        public string SPIKEFILT_A { get; set; }

        public string TRG_NAME_B { get; set; }
        public eMODE_B MODE_B { get; set; }
        public string TIME_B { get; set; }
        public string HYSTERESE_B { get; set; }
        public string SPIKEFILT_B { get; set; }

        public string TRG_NAME_C { get; set; }
        public string MODE_C { get; set; }
        public string TIME_C { get; set; }
        public string HYSTERESE_C { get; set; }
        public string GATE_MODE_C { get; set; }
        public string SPIKEFILT_C { get; set; }

        public string TRG_NAME_D { get; set; }
        public string MODE_D { get; set; }
        public string TIME_D { get; set; }
        public string HYSTERESE_D { get; set; }
        public string SPIKEFILT_D { get; set; }


        #endregion;

        #region [The constructor for initializing the class with given input.]

        /// <summary>
        /// Passes every argument straight to the base under the name E_TRIGGER_INIT; unlike the
        /// other constructors, it neither sets Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleE_TRIGGER_INIT(
            int nStepNum, int nPosition,
            string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_TRIGGER_INIT", "E_TRIGGER_INIT",
                nStepNum, nPosition, 
                strParmActivate, strParm_L, strParm_B, strParm_A,
                eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // The base constructor call runs before this try, so its exceptions are not caught
                // here and reach the caller.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_TRIGGER_INIT'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        #endregion

        #region [The constructor for initializing the class with a STD function base & given parameters.]
        /// <summary>
        /// Rebuilds a module from one made by PsCCSStdFnModuleBase.Construct, reusing its step
        /// number, position, activation data, wiring and parameter list but giving both name
        /// arguments E_TRIGGER_INIT; a null stdFuncBase throws while these arguments are evaluated,
        /// outside the try.
        /// </summary>
        public PsCCSStdFnModuleE_TRIGGER_INIT(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_TRIGGER_INIT", "E_TRIGGER_INIT", 
                  stdFuncBase.StepNum, stdFuncBase.Position,
                  stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, 
                  stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition must be assigned before InsertParameterValues runs, because the
                // base constructor is not given it.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // Insert the parameter & value related with the standard function.
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_TRIGGER_INIT'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// The method is responsible for receving a 'PsCCSStdFnBase' & given values & module definition to initial the call of parent constructor('PsCCSStdFnBase').
        /// </summary>
        /// <param name="stdFuncBase"></param>
        /// <param name="lstWiring"></param>
        /// <param name="lstParameterWithValue"></param>
        /// <param name="module_Definition"></param>
        public PsCCSStdFnModuleE_TRIGGER_INIT(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring, 
            List<PsCCSStdParmValue> lstParameterWithValue,
            MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_TRIGGER_INIT", "E_TRIGGER_INIT", 
                  stdFuncBase, 
                  lstWiring, lstParameterWithValue)
        {
            try
            {
                // A null module_Definition is stored as is; nothing checks it before
                // InsertParameterValues.
                this.Module_Definition = module_Definition;
                // Insert the parameter & value related with the standard function.
                this.InsertParameterValues();
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_TRIGGER_INIT'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        #endregion

        #region [Construct the standard function module object by the psccsContinueBlock] 

        /// <summary>
        /// Construct a standard function module.
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleE_TRIGGER_INIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If this yields null, the copying constructor dereferences it in its base
                // arguments, and the resulting exception lands in the catch below.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var retModule = new PsCCSStdFnModuleE_TRIGGER_INIT(stdFuncBase);

                return retModule;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_TRIGGER_INIT'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }

            // Reached only after the catch, so callers must test for null.
            return null;
        }

        #endregion
    }
}

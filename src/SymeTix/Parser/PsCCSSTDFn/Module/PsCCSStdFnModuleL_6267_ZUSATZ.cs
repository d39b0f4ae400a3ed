/*
 * Builds the parser object for the standard function L_6267_ZUSATZ as a subclass of
 * PsCCSStdFnModuleBase with eight extra string properties. The static Construct method first lets
 * PsCCSStdFnModuleBase.Construct read a PsCCSContinueBlock. It then passes that generic result to
 * the copy constructor, which rebuilds the object under this function's name, takes over its
 * Module_Definition and only then calls InsertParameterValues. Exceptions raised in a constructor
 * body or in Construct are written to the console in red and black and are not rethrown.
 */
using System;
using System.Collections.Generic;

using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Each base call here passes the same string, "L_6267_ZUSATZ", for both name arguments. Step,
    /// position, activation, wiring and parameter data all go to the base class.
    /// </summary>
    public class PsCCSStdFnModuleL_6267_ZUSATZ : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// These eight properties start as null, and no member of this class assigns them.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string ANSTEUER_UNIT { get; set; }
        public string SENSELINE { get; set; }
        public string SENSE_HIGH { get; set; }
        public string SENSE_LOW { get; set; }
        public string MESSKANAL { get; set; }
        public string STROMMESS_R { get; set; }

        /// <summary>
        /// Passes every argument straight to the base constructor. Unlike the other two
        /// constructors, it neither sets Module_Definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleL_6267_ZUSATZ(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
            PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("L_6267_ZUSATZ", "L_6267_ZUSATZ", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // The try covers only the constructor body, so an exception thrown inside the
                // base(...) call is not caught here.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_6267_ZUSATZ'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Reads StepNum, Position, ParmActivate, Parm_L/B/A, Activate and both lists from
        /// stdFuncBase and passes them to the base constructor as they are, so stdFuncBase must not
        /// be null.
        /// </summary>
        public PsCCSStdFnModuleL_6267_ZUSATZ(PsCCSStdFnModuleBase stdFuncBase)
            : base("L_6267_ZUSATZ", "L_6267_ZUSATZ", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate,
                  stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // This is set before InsertParameterValues, so that call runs with the source
                // object's definition already in place.
                Module_Definition = stdFuncBase.Module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                // The failure is only logged and the constructor returns normally, so the caller
                // may get an object whose definition or parameter values are unset.
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_6267_ZUSATZ'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// The base overload receives the PsCCSStdFnBase whole, while the wiring list, parameter
        /// list and module definition come in as separate arguments.
        /// </summary>
        public PsCCSStdFnModuleL_6267_ZUSATZ(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
            : base("L_6267_ZUSATZ", "L_6267_ZUSATZ", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;

                InsertParameterValues();
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_6267_ZUSATZ'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Suppose PsCCSStdFnModuleBase.Construct returns null: reading stdFuncBase.StepNum then
        /// throws inside the base(...) arguments, outside the constructor's try, and the catch
        /// below turns that into a null result.
        /// </summary>
        public static PsCCSStdFnModuleL_6267_ZUSATZ Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase psccsStdFunc_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnModuleL_6267_ZUSATZ(psccsStdFunc_Base);
            }
            catch (Exception exp)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'L_6267_ZUSATZ'.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
            // This line is reached only through the catch above, so callers must check the result
            // for null.
            return null;
        }
    }
}

/*
 * Represents the A2LREADDATA macro step of a parsed test program as a PsCCSStdFnMacroMsBase
 * subtype that adds no state of its own. The static Construct method lets the base class parse a
 * continue block into a generic macro object, then rewraps that object as this type through the
 * copy constructor. The field-by-field constructor builds an instance directly from values that
 * were already parsed. Every base call passes the literal "A2LREADDATA" in both name slots.
 */
using System;
using System.Collections.Generic;



using PsCommon;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.MacroModuleSkel.PsCCSSkelModuleDef;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    public class PsCCSStdFnMacroA2LREADDATA : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards each parsed value unchanged to the base constructor. The try block covers only
        /// the constructor body, so an exception thrown inside the base initializer is not caught
        /// here and reaches the caller.
        /// </summary>
        public PsCCSStdFnMacroA2LREADDATA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue) : base("A2LREADDATA", "A2LREADDATA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
                
            }
            catch (Exception e)
            {
                // The failure is only logged: the exception is swallowed, and the new keyword
                // still hands back an instance.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A2LREADDATA'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Copy constructor used by Construct. It takes over the state of an already parsed macro
        /// object but fixes both names to A2LREADDATA, whatever names the source carried.
        /// </summary>
        public PsCCSStdFnMacroA2LREADDATA(PsCCSStdFnMacroMsBase stdFuncMsBase) : base("A2LREADDATA", "A2LREADDATA", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A2LREADDATA'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Callers get null instead of an exception when parsing or conversion fails, so they must
        /// check the result before using it.
        /// </summary>
        public static PsCCSStdFnMacroA2LREADDATA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The generic macro parse comes first, because the derived object is built only
                // from that result.
                PsCCSStdFnMacroMsBase stdFuncBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                PsCCSStdFnMacroA2LREADDATA stdFuncObj = new PsCCSStdFnMacroA2LREADDATA(stdFuncBase);

                return stdFuncObj;

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'A2LREADDATA'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
                return null;
            }
        }
    }
}

/*
 * Gives the "R_RECHNE" standard function its own type on top of PsCCSStdFnModuleBase, with six
 * public string properties and three ways to build an instance. Construct passes the parsed
 * continue block to the base factory, then rebuilds the result as this subclass through the
 * copying constructor. The two constructors that receive a module definition store it in
 * Module_Definition before they call InsertParameterValues. Failures are written to the console, a
 * red headline followed by the exception text in black, instead of being thrown.
 */
using System;
using System.Collections.Generic;
using SymeTix.Parser.MacroModuleSkel;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Passes "R_RECHNE" as both of the first two base arguments; all other state is kept by the
    /// base class.
    /// </summary>
    public class PsCCSStdFnModuleR_RECHNE : PsCCSStdFnModuleBase
    {
        #region PROPERTY
        /// <summary>
        /// Plain auto-properties that stay null until assigned; no code in this class reads or
        /// writes them.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get; set;
        }

        public string POSITION
        {
            get; set;
        }

        public string BERECHNUNG
        {
            get; set;
        }

        public string ERGEBNIS
        {
            get; set;
        }

        public string FEHLERFLAG
        {
            get; set;
        }

        public string RUNDUNGSART
        {
            get; set;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Forwards every argument unchanged to the base. The base call runs before this try, so an
        /// exception from the base constructor reaches the caller.
        /// </summary>
        public PsCCSStdFnModuleR_RECHNE( int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue )
            : base( "R_RECHNE", "R_RECHNE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue )
        {
            try
            {
                // nothing
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_RECHNE'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Takes step number, position, the activation string and enum, the L/B/A parameters and
        /// both lists from an existing base instance. The new object therefore starts with the same
        /// values.
        /// </summary>
        public PsCCSStdFnModuleR_RECHNE( PsCCSStdFnModuleBase stdFuncBase ) : base("R_RECHNE","R_RECHNE",stdFuncBase.StepNum,stdFuncBase.Position,stdFuncBase.ParmActivate,stdFuncBase.Parm_L,stdFuncBase.Parm_B,stdFuncBase.Parm_A,stdFuncBase.Activate,stdFuncBase.LstWiring,stdFuncBase.LstParameterWithValue)
        {
            try
            {
                this.Module_Definition = stdFuncBase.Module_Definition;
                // If this throws, Module_Definition stays assigned, the failure is logged, and the
                // caller still receives the object.
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_RECHNE'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Used when the definition comes separately from the function data, as opposed to being
        /// read off another module instance.
        /// </summary>
        public PsCCSStdFnModuleR_RECHNE( PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition ) : base("R_RECHNE","R_RECHNE",stdFuncBase,lstWiring,lstParameterWithValue)
        {
            try
            {
                this.Module_Definition = module_Definition;
                this.InsertParameterValues();
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the standard function 'R_RECHNE'.", ConsoleColor.Red);
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Hides the base Construct with new, so calling it through this class yields the typed
        /// subclass. If the base factory gives null, reading StepNum in the copying constructor
        /// throws. The catch below then logs the error and the method returns null.
        /// </summary>
        public new static PsCCSStdFnModuleR_RECHNE Construct( PsCCSContinueBlock psccsContinueBlock, object objParm = null )
        {
            try
            { 
                var StdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                var StdFnModule = new PsCCSStdFnModuleR_RECHNE(StdFnModuleBase);

                return StdFnModule;
            }
            catch ( Exception exp )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_RECHNE'.", ConsoleColor.Red );
				CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exp.ToString(), ConsoleColor.Black );
            }

            return null;
        }
        #endregion
    }
}

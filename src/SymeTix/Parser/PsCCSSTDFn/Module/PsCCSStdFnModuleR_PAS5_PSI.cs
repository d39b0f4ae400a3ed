/*
 * Builds the parser object for the standard function R_PAS5_PSI and gives it one string property
 * per argument of the signature recorded in the class comment. Construct takes a
 * PsCCSContinueBlock, lets PsCCSStdFnModuleBase build a generic instance, then passes it to the
 * copy constructor. The copy constructor reruns the base constructor under the fixed name, copies
 * the module definition and calls InsertParameterValues, in that order. None of the constructors
 * assigns the seventeen properties directly. Errors inside method bodies are logged to the console
 * rather than thrown, and Construct reports failure by returning null.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_PAS5_PSI : PsCCSStdFnModuleBase
    {
        //R_PAS5_PSI["PRUEFSCHRITT", "POSITION", "ARRAY_1"B, "SAMPLE_RATE", "DAUER_PAUSE", "BITS_PRO_DATA", "START_DATA", "ANZ_DATA", "CUR_0_MIN", "CUR_0_MAX", "CUR_1_MIN", "CUR_1_MAX", ARRAY_2B, ARRAY_3B, ARRAY_4B, "ERGEBNIS", "FEHLERFLAG"]
        //	R_PAS5_PSI[1, MACH_1, b'001', 89, 0, 10, 0, 5, -0.1, 0.1, 0.9, 1.1, b'0', b'0', b'0', <r0102>, <i161>].B
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// The properties follow the signature order one to one. In the sample call, the seventeen
        /// arguments map in sequence: POSITION gets MACH_1, SAMPLE_RATE gets 89, CUR_0_MIN gets
        /// -0.1, ERGEBNIS gets &lt;r0102&gt; and FEHLERFLAG gets &lt;i161&gt;. Every property is a
        /// string, so numeric arguments such as 89 or -0.1 are held as text and have to be parsed
        /// before any arithmetic. As auto-properties, each one starts as null.
        /// </summary>
        public string POSITION { get; set; }
        public string ARRAY_1 { get; set; }
        public string SAMPLE_RATE { get; set; }
        public string DAUER_PAUSE { get; set; }
        public string BITS_PRO_DATA { get; set; }
        public string START_DATA { get; set; }
        public string ANZ_DATA { get; set; }
        public string CUR_0_MIN { get; set; }
        public string CUR_0_MAX { get; set; }
        public string CUR_1_MIN { get; set; }
        public string CUR_1_MAX { get; set; }
        public string ARRAY_2 { get; set; }
        public string ARRAY_3 { get; set; }
        public string ARRAY_4 { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }

        #region Constructor
        /// <summary>
        /// Builds the object from separate values. Its try body is empty, so Module_Definition
        /// stays as the base constructor left it and InsertParameterValues is not called.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_PSI(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_PAS5_PSI", "R_PAS5_PSI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_PSI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Copy constructor reached from Construct. The base(...) arguments are read from
        /// stdFuncBase outside the try, so a null argument throws a NullReferenceException to the
        /// caller instead of being logged here.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_PSI(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_PAS5_PSI", "R_PAS5_PSI", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The definition is set first because it is not passed to the base constructor, and
            // InsertParameterValues then runs with it already in place.
            try
            {
                // set the module definition
                Module_Definition = stdFuncBase.Module_Definition;

                // insert parameter values
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // The exception is swallowed. The object is still returned to its creator and may
                // lack the inserted parameter values.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_PSI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Takes a PsCCSStdFnBase together with separate wiring, parameter and definition objects,
        /// uses the shorter base overload, and then does the same two steps as the copy
        /// constructor.
        /// </summary>
        public PsCCSStdFnModuleR_PAS5_PSI(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_PAS5_PSI", "R_PAS5_PSI", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // set the module definition
                Module_Definition = module_Definition;

                // insert parameter values
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_PSI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        #endregion

        /// <summary>
        /// A null result means that either PsCCSStdFnModuleBase.Construct or the copy constructor's
        /// base(...) call threw. Errors caught inside the copy constructor's body do not reach this
        /// catch, so the result can be non-null in that case.
        /// </summary>
        public static PsCCSStdFnModuleR_PAS5_PSI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // call the base class constructor first.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // construct the derived class instance from the base class instance.
                PsCCSStdFnModuleR_PAS5_PSI stdFunc = new PsCCSStdFnModuleR_PAS5_PSI(stdFuncBase);

                // return the constructed standard function object.
                return stdFunc;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_PAS5_PSI'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }

            return null;
        }
    }
}

/*
 * Builds the parser object for the standard function R_RADAR1 and gives it one string property per
 * argument of the thirty-two-argument signature in the class comment. Unlike the R_PAS5 functions,
 * the result arguments ERGEBNIS and FEHLERFLAG come third and fourth rather than last. Construct
 * lets PsCCSStdFnModuleBase build a generic instance from a PsCCSContinueBlock, and the copy
 * constructor rebuilds it under the name R_RADAR1, copies its module definition and calls
 * InsertParameterValues. The constructors do not assign the properties directly. Errors inside
 * method bodies are logged to the console, and Construct reports failure with null.
 */
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleR_RADAR1 : PsCCSStdFnModuleBase
    {
        //R_RADAR1[ "PRUEFSCHRITT","POSITION","ERGEBNIS","FEHLERFLAG","ANT_MODE",
        //		  "WINKEL",
        //		  "REAL_BEAM1","IMAG_BEAM1",
        //		  "REAL_BEAM2","IMAG_BEAM2",
        //		  "REAL_BEAM3","IMAG_BEAM3" ,
        //		  "REAL_BEAM4", "IMAG_BEAM4",
        //		  "PARA1", "PARA2", "PARA3", "PARA4", "PARA5", "PARA6",
        //		  "PARA7", "PARA8", "PARA9", "PARA10", "PARA11", "PARA12",
        //		  "PARA13", "PARA14", "PARA15","PARA16", "PARA17", "PARA18"]
        //R_RADAR1[1, MACH_1, <r000>, <i161>, b'00001111',
        //	     0,
        //	     0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF,
        //	     0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF, 0XFFF
        //	].B
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// Properties follow the signature order. In the sample call, POSITION gets MACH_1,
        /// ERGEBNIS gets &lt;r000&gt; as argument 3, FEHLERFLAG gets &lt;i161&gt; as argument 4 and
        /// ANT_MODE gets b'00001111' as argument 5. All properties are strings that start as null.
        /// </summary>
        public string POSITION { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }
        public string ANT_MODE { get; set; }
        /// <summary>
        /// WINKEL is argument 6 and gets 0 in the sample call.
        /// </summary>
        public string WINKEL { get; set; }
        /// <summary>
        /// The beam values come in REAL/IMAG pairs per beam, interleaved, so beam n has its real
        /// part at argument 5 + 2n and its imaginary part at 6 + 2n. For example, REAL_BEAM3 is
        /// argument 11 and IMAG_BEAM3 is argument 12. In the sample every one of the eight slots
        /// holds 0XFFF.
        /// </summary>
        public string REAL_BEAM1 { get; set; }
        public string IMAG_BEAM1 { get; set; }
        public string REAL_BEAM2 { get; set; }
        public string IMAG_BEAM2 { get; set; }
        public string REAL_BEAM3 { get; set; }
        public string IMAG_BEAM3 { get; set; }
        public string REAL_BEAM4 { get; set; }
        public string IMAG_BEAM4 { get; set; }
        /// <summary>
        /// PARA1 to PARA18 take arguments 15 to 32, so PARAk sits at position 14 + k. In the sample
        /// all eighteen hold the same literal, 0XFFF, kept here as text.
        /// </summary>
        public string PARA1 { get; set; }
        public string PARA2 { get; set; }
        public string PARA3 { get; set; }
        public string PARA4 { get; set; }
        public string PARA5 { get; set; }
        public string PARA6 { get; set; }
        public string PARA7 { get; set; }
        public string PARA8 { get; set; }
        public string PARA9 { get; set; }
        public string PARA10 { get; set; }
        public string PARA11 { get; set; }
        public string PARA12 { get; set; }
        public string PARA13 { get; set; }
        public string PARA14 { get; set; }
        public string PARA15 { get; set; }
        public string PARA16 { get; set; }
        public string PARA17 { get; set; }
        public string PARA18 { get; set; }

        #region Constructor
        /// <summary>
        /// Builds the object from separate values. Its try is empty, so the module definition is
        /// not set and InsertParameterValues is not called by this constructor.
        /// </summary>
        public PsCCSStdFnModuleR_RADAR1(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base("R_RADAR1", "R_RADAR1", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_RADAR1'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Used by Construct. The base(...) arguments are read from stdFuncBase outside the try, so
        /// a null argument throws to the caller without being logged here.
        /// </summary>
        public PsCCSStdFnModuleR_RADAR1(PsCCSStdFnModuleBase stdFuncBase)
            : base("R_RADAR1", "R_RADAR1", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The definition is copied first because it is not passed to the base constructor, and
            // InsertParameterValues then runs with it in place.
            try
            {
                // set the module definition
                Module_Definition = stdFuncBase.Module_Definition;

                // insert parameter values
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Logged and not rethrown, so the instance still reaches its creator.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_RADAR1'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        /// <summary>
        /// Takes a PsCCSStdFnBase plus explicit wiring, parameter values and definition, then does
        /// the same two steps as the copy constructor.
        /// </summary>
        public PsCCSStdFnModuleR_RADAR1(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition)
            : base("R_RADAR1", "R_RADAR1", stdFuncBase, lstWiring, lstParameterWithValue)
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
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_RADAR1'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }
        }
        #endregion

        /// <summary>
        /// Returns null only if the base factory or the copy constructor's base(...) call throws.
        /// Errors caught inside the copy constructor's body leave a non-null result.
        /// </summary>
        public static PsCCSStdFnModuleR_RADAR1 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // call the base class constructor first.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // construct the derived class instance from the base class instance.
                PsCCSStdFnModuleR_RADAR1 stdFunc = new PsCCSStdFnModuleR_RADAR1(stdFuncBase);

                // return the constructed standard function object.
                return stdFunc;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'R_RADAR1'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.Error);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.Error);
            }

            return null;
        }
    }
}

/*
 * Turns parsed continue blocks into standard-function step objects and arranges the wiring
 * attached to those steps. ContinueBlockParse checks and repairs each block's fixed line slots,
 * reads its step number, its macro or module keyword and its function ID, then hands all blocks to
 * BuildStdFunction. BuildStdFunction picks a concrete step class by reflection from the function
 * name and applies variant, gate and traceability settings. LoadStdMacroFunction,
 * LoadStdModuleFunction and BuildModuleFnBaseInMacro use the same name-to-class lookup to rebuild
 * steps from stored data. The wiring helpers move a step's control-block wiring into its TTNR
 * list, choose per-alias wiring that is active for the current variant and gates, and sort wiring
 * by the alias order of a control variable; most methods log their own exceptions to the console
 * instead of rethrowing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using static SymeTix.Parser.EditUtil.PsCCSEditUtil;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using SymeTix.Parser.PsCCSSTDFn.Module;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using System.Windows.Forms;


namespace SymeTix.Parser.PsConstructor
{
    /// <summary>
    /// To construct struct from a parsed info.
    /// </summary>
    public static class UtilConstrctStruct
    {
        #region Continue
        /// <summary>
        /// Entry point to parse and construct continue block of slot.
        /// </summary>
        public static List<PsCCSStdFnBase> ContinueBlockParse(ArrayList arContinueBlocks, string strStdVariant, List<string> lstStrStdSelectedGate1, List<string> lstStrStdSelectedGate2, PsCCSDataUnidentifiedFunc UnidentifiedData, PsCCSSkelDefMgr skelDefMgr)
        {
            try
            {
                // Collects the step numbers of blocks that carried an "O:" entry; BuildStdFunction
                // later switches traceability on for the step with each of these numbers.
                Dictionary<int, PsCCSDefineEnumSTDFuncIconTypeTraceability> dicStepNumWithTraceability = new Dictionary<int, PsCCSDefineEnumSTDFuncIconTypeTraceability>();

                bool bTraceabilityFlagCheck = false;
                // Distinct function IDs seen across all blocks, printed once each after the loop.
                HashSet<string> strFunctionSet = new HashSet<string>();

                // The ArrayList is enumerated with a PsCCSContinueBlock cast, so an element of any
                // other type throws and the outer catch returns an empty list.
                foreach (PsCCSContinueBlock continueBlock in arContinueBlocks)
                {
                    #region // Check Continue Block Rule.1

                    // lStrContinueBlock is the same list object as
                    // continueBlock.LststrContinueBlock, so every RemoveAt and Insert below edits
                    // the block directly; the reassignment after the checks stores the same
                    // reference back.
                    List<string> lStrContinueBlock = continueBlock.LststrContinueBlock;
                    bTraceabilityFlagCheck = false;
                    // Rule 1 checks fixed slots by index: a missing CONTINUE or activation prefix
                    // (C: or K:) is only logged, while missing L:, B: and A: slots are filled with
                    // placeholders so later fixed-index reads stay aligned.
                    if (!lStrContinueBlock[PsCCSDefineContinueBlock.INT_STEP_NUM].Contains("CONTINUE"))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Continue Block Rule.1 Broken By the'{0}'.", "CONTINUE"), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                    }
                    if (!lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("C:") && !lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("K:"))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Continue Block Rule.1 Broken By the'{0} || {1}'.", "C:", "K:"), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                    }
                    // An "O:" entry marks the step for traceability and is removed, which shifts
                    // every later entry one index down; the L:, B: and A: checks then run on the
                    // shifted list.
                    if (lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_O].Contains("O:"))
                    {
                        bTraceabilityFlagCheck = true;
                        continueBlock.LststrContinueBlock.RemoveAt(PsCCSDefineContinueBlock.INT_PARM_O);
                    }
                    if (!lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_L].Contains("L:"))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Continue Block Rule.1 Broken By the'{0}'.", "L:"), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        // Inserting instead of overwriting pushes the current entry and all later
                        // ones up by one index, so the existing line keeps its content one
                        // position further on.
                        lStrContinueBlock.Insert(PsCCSDefineContinueBlock.INT_PARM_L, "L:");
                    }
                    if (!lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_B].Contains("B:"))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Continue Block Rule.1 Broken By the'{0}'.", "B:"), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        lStrContinueBlock.Insert(PsCCSDefineContinueBlock.INT_PARM_B, "B:");
                    }

                    if (!lStrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_A].Contains("A:"))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Continue Block Rule.1 Broken By the'{0}'.", "A:"), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_VERBOSE);
                        // A missing A: slot gets the placeholder "A:.." and is logged only at
                        // verbose level, unlike the L: and B: cases.
                        lStrContinueBlock.Insert(PsCCSDefineContinueBlock.INT_PARM_A, "A:..");
                    }

                    continueBlock.LststrContinueBlock = lStrContinueBlock;

                    #endregion


                    #region Get Step Number

                    // Get mask code.
                    var nMskCode = continueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_A];

                    // Get function index.
                    var nFuncIndex = continueBlock.LststrContinueBlock.FindIndex(x => x.Contains("CONTINUE"));
                    // When no entry holds CONTINUE the index stays -1; the indexer below then
                    // throws and the catch sets StepNum to -1.
                    if (nFuncIndex == -1)
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Continue Block Rule.1 Broken By the'CONTINUE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);

                    // Parsing step count.
                    try
                    {
                        //Split CONTINUE and take step number.
                        var strStepNum = continueBlock.LststrContinueBlock[nFuncIndex];
                        // Keeps the text before the last CONTINUE and drops all spaces, e.g. " 12
                        // CONTINUE" becomes "12" and parses to 12; any other character left over
                        // makes int.Parse throw.
                        strStepNum = strStepNum.Substring(0, strStepNum.LastIndexOf("CONTINUE"));
                        strStepNum = strStepNum.Replace(" ", "");

                        //Convert to integer.
                        var nStepNum = int.Parse(strStepNum);
                        // The number is recorded before StepNum is assigned, so a repeated traced
                        // number makes Add throw and the catch leaves that block's StepNum at -1.
                        if (bTraceabilityFlagCheck)
                            dicStepNumWithTraceability.Add(nStepNum, PsCCSDefineEnumSTDFuncIconTypeTraceability.TRACEABILITY);

                        continueBlock.StepNum = nStepNum;
                    }
                    catch (Exception e)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse a Continue block for STD function step number.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        // -1 marks a block whose step number could not be read; the block is still
                        // typed and built afterwards.
                        continueBlock.StepNum = -1;
                    }

                    #endregion

                    #region Get STD Function Type

                    int nIndexSTDFlag = 0;
                    // nIndexSTDFlag receives the list index of the MAKRO or CALL line, or -1 when
                    // neither keyword sits where GetStdFuncType expects it.
                    PsCCSDefineEnumSTDFuncType funcType = GetStdFuncType(continueBlock, out nIndexSTDFlag);
                    // Stays empty when the block is neither macro nor module, so the Enum.Parse
                    // below throws and the block is recorded as unidentified.
                    string strFuncID = string.Empty;
                    if (funcType == PsCCSDefineEnumSTDFuncType.MACRO)
                    {
                        // PropertyParms is set to five entries before the keyword line; for
                        // example a keyword at index 9 gives 4.
                        int nParmStart = nIndexSTDFlag - 4 - 1;
                        continueBlock.PropertyParms = nParmStart;

                        var strFuncFlagLine = continueBlock.LststrContinueBlock[nIndexSTDFlag];
                        // The function ID is the text after the last MAKRO with all spaces
                        // removed, e.g. " MAKRO FOO" yields "FOO".
                        var strFunctionName = strFuncFlagLine.Substring(strFuncFlagLine.LastIndexOf("MAKRO") + "MAKRO".Length);
                        strFuncID = strFunctionName.Replace(" ", "");
                        // The STDFuncType stored here decides in BuildStdFunction whether the
                        // macro or the module builder runs.
                        continueBlock.STDFuncType = PsCCSDefineEnumSTDFuncType.MACRO;
                    }
                    else if (funcType == PsCCSDefineEnumSTDFuncType.MODULE)
                    {
                        int nParmStart = nIndexSTDFlag - 4 - 1;
                        continueBlock.PropertyParms = nParmStart;

                        var strFuncFlagLine = continueBlock.LststrContinueBlock[nIndexSTDFlag];
                        // Same extraction as for macros, using the text after the last CALL.
                        var strFunctionName = strFuncFlagLine.Substring(strFuncFlagLine.LastIndexOf("CALL") + "CALL".Length);
                        strFuncID = strFunctionName.Replace(" ", "");
                        continueBlock.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;
                    }
                    else
                        Debug.Assert(false);
                    #endregion

                    #region Get STD Function Type.

                    try
                    {

                        // Enum.Parse needs the ID to name a member of PsCCSDefineEnumSTDFunction;
                        // an unknown or empty ID throws and the catch sets NONE.
                        PsCCSDefineEnumSTDFunction eStdFunc = (PsCCSDefineEnumSTDFunction)Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), strFuncID);
                        // SPECIALFUNC wraps another function: the real function name comes from
                        // the "$P_0" line, and the "$P_1" line holds a comma list that is spread
                        // into numbered parameter lines.
                        if (eStdFunc == PsCCSDefineEnumSTDFunction.SPECIALFUNC)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Special Function Proessing", ConsoleColor.DarkYellow, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                            string strFunc = continueBlock.LststrContinueBlock.Where(x => x.Contains("$P_0")).FirstOrDefault();
                            // FirstOrDefault returns null when no line matches, and the Split or
                            // Remove on that null then throws into the catch.
                            string strParameter = continueBlock.LststrContinueBlock.Where(x => x.Contains("$P_1")).FirstOrDefault();
                            // Splitting on '=' and ',' puts the "$P_1" label at index 0, so values
                            // start at index 1; e.g. "$P_1 = a,b" gives ["$P_1 ", " a", "b"], and
                            // the loop appends "$P_1 =  a" and "$P_2 = b" after the original line
                            // is removed.
                            List<string> lstParms = strParameter.Split(new char[] { '=', ',' }).ToList();
                            continueBlock.LststrContinueBlock.Remove(strParameter);
                            for (int i = 1; i < lstParms.Count; i++)
                            {
                                string strReplace = string.Format("$P_{0} = {1}", i, lstParms[i]);
                                continueBlock.LststrContinueBlock.Add(strReplace);
                            }
                            // Takes the text after the first '=' of the "$P_0" line as the inner
                            // function name; a line without '=' makes index 1 out of range.
                            strFunc = strFunc.Split(new char[] { '=' }).ToList()[1];
                            eStdFunc = (PsCCSDefineEnumSTDFunction)Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), strFunc);

                        }

                        continueBlock.STDFunc = eStdFunc;
                    }
                    catch (Exception e)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse a Continue block for STD function name.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                        continueBlock.STDFunc = PsCCSDefineEnumSTDFunction.NONE;
                        // The function type and raw ID go to UnidentifiedData so unknown functions
                        // can be reported; the block keeps going with STDFunc set to NONE.
                        UnidentifiedData.AddUnIDFunction(funcType, strFuncID);
                    }

                    #endregion

                    // Added even when parsing failed, so unidentified and empty IDs also appear in
                    // the printed list.
                    strFunctionSet.Add(strFuncID);
                }

                int nCount = 0;
                foreach (string strFunctionPrint in strFunctionSet)
                {
                    // Each distinct ID is logged at the JSON-add level with a running counter,
                    // e.g. Function0, Function1.
                    var strMsg = string.Format("Function{0} = {1}", nCount, strFunctionPrint);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strMsg, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);
                    nCount++;
                }

                // BuildStdFunction walks the same ArrayList, so the StepNum, STDFuncType and
                // STDFunc values set above are what it builds from.
                return BuildStdFunction(arContinueBlocks, strStdVariant, lstStrStdSelectedGate1, lstStrStdSelectedGate2, dicStepNumWithTraceability, skelDefMgr);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse Continue blocks.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }

            // Reached only when an exception escaped the per-block handling; callers get an empty
            // list, not null.
            return new List<PsCCSStdFnBase>();
        }


        /// <summary>
        /// Finds the first entry containing MAKRO and the first containing CALL, and counts each
        /// only if the keyword starts at character index 1 of that entry. CALL alone gives MODULE,
        /// MAKRO alone gives MACRO, and neither gives NONE with index -1. When both match, the
        /// assertion fails in debug builds and MACRO is returned. Only the first entry containing
        /// each keyword is checked, so a later entry with the keyword at index 1 is not considered.
        /// </summary>
        static PsCCSDefineEnumSTDFuncType GetStdFuncType(PsCCSContinueBlock psccsContinueBlock,out int nIndexSTDFlag)
        {
            try
            {
                var nIndexSTDFlagMakro = psccsContinueBlock.LststrContinueBlock.FindIndex(x => x.Contains("MAKRO"));
                if(nIndexSTDFlagMakro!=-1)
                {
                    // IndexOf == 1 requires exactly one character before the keyword, e.g. " MAKRO
                    // X" matches, but "MAKRO X" and "  MAKRO X" do not.
                    int nCheckIndex = psccsContinueBlock.LststrContinueBlock[nIndexSTDFlagMakro].IndexOf("MAKRO");
                    if(nCheckIndex!=1)
                    {
                        nIndexSTDFlagMakro = -1;
                    }
                }
                var nIndexSTDFlagCall = psccsContinueBlock.LststrContinueBlock.FindIndex(x => x.Contains("CALL"));
                if(nIndexSTDFlagCall!=-1)
                {
                    int nCheckIndex = psccsContinueBlock.LststrContinueBlock[nIndexSTDFlagCall].IndexOf("CALL");
                    if(nCheckIndex!=1)
                    {
                        nIndexSTDFlagCall = -1;
                    }
                }
                if (nIndexSTDFlagMakro == -1 && nIndexSTDFlagCall != -1)
                {
                    nIndexSTDFlag = nIndexSTDFlagCall;
                    return PsCCSDefineEnumSTDFuncType.MODULE;
                }
                if (nIndexSTDFlagMakro == -1)
                {
                    nIndexSTDFlag = -1;
                    return PsCCSDefineEnumSTDFuncType.NONE;
                }
                Debug.Assert(nIndexSTDFlagMakro != -1 && nIndexSTDFlagCall == -1);
                nIndexSTDFlag = nIndexSTDFlagMakro;
                return PsCCSDefineEnumSTDFuncType.MACRO;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get function type.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
            // Reached only after an exception; the out value must still be assigned, hence -1 and
            // NONE.
            nIndexSTDFlag = -1;
            return PsCCSDefineEnumSTDFuncType.NONE;
        }


        /// <summary>
        /// Construct a STD function from parsed the Continue blocks.
        /// </summary>
        static List<PsCCSStdFnBase> BuildStdFunction(ArrayList arContinueBlocks, string strStdVariant, List<string> lstStrStdSelectedGate1, List<string> lstStrStdSelectedGate2, Dictionary<int, PsCCSDefineEnumSTDFuncIconTypeTraceability> dicStepNumWithTraceability, PsCCSSkelDefMgr skeldefMng)
        {
            try
            {
                List<PsCCSStdFnBase> lstStdFn = new List<PsCCSStdFnBase>();
                PsCCSStdFnBase stdBase;
                foreach (PsCCSContinueBlock continueBlock in arContinueBlocks)
                {
                    // Cannot have PsCCSStdFnBase instance directly by 'case-by-case' information.
                    stdBase = null;

                    // Each block gets the shared skeleton definition manager before it is handed
                    // to its Construct method.
                    continueBlock.Skel_Definition = skeldefMng;

                    // Blocks typed NONE build nothing and are left out of the returned list; a
                    // reflective build that returns null is skipped too.
                    if (continueBlock.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                    {
                        stdBase = BuildStdMacroFunction(continueBlock);
                        if (stdBase != null)
                            stdBase.STDFuncType = PsCCSDefineEnumSTDFuncType.MACRO;
                    }
                    else if (continueBlock.STDFuncType == PsCCSDefineEnumSTDFuncType.MODULE)
                    {
                        stdBase = BuildStdModuleFunction(continueBlock);
                        if (stdBase != null)
                            stdBase.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;
                    }
                    else
                        Debug.Assert(false);

                    // Add step info.
                    if (stdBase != null)
                    {
                        lstStdFn.Add(stdBase);
                        // An empty Variant means the step applies to every variant, so
                        // VariantActivate keeps its constructed value; other steps get it from
                        // IsActivateStepByVariant using the current variant and both gate lists.
                        if (stdBase.Variant == string.Empty)
                        {
                            // All, Base function.
                            continue;
                        }
                        else
                        {
                            //Copy data to variable for easy control.
                            stdBase.VariantActivate = PsCCSEditUtilCheck.IsActivateStepByVariant(stdBase.Variant, strStdVariant, stdBase.Gate, lstStrStdSelectedGate1, lstStrStdSelectedGate2);
                        }
                    }
                }

                // Find returns the first step with the number, so only that step is flagged; a
                // number with no built step, such as one whose construction failed, is passed over
                // by ?..
                foreach (var nTracedStepNum in dicStepNumWithTraceability.Keys)
                {
                    lstStdFn.Find(x => x.StepNum == nTracedStepNum)?.SetTraceability(PsCCSDefineEnumTraceability.On);
                }

                return lstStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build a standard function.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
            return new List<PsCCSStdFnBase>();
        }

        /// <summary>
        /// Scans forward from the selected step for a step whose Activate is ACTIVATE. matchedStep
        /// holds the last step read, so when no later step is active the last examined step is
        /// returned, and null only when the loop reads nothing.
        /// </summary>
        static PsCCSStdFnBase FindActivateStep(List<PsCCSStdFnBase> lstStdStep, PsCCSStdFnBase stdSelectedStep)
        {
            try
            {
                var nIndex = lstStdStep.FindIndex(x => x.StepNum == stdSelectedStep.StepNum);
                nIndex++;
                PsCCSStdFnBase matchedStep = null;
                while (nIndex != lstStdStep.Count - 1)
                {
                    matchedStep = lstStdStep[nIndex + 1];
                    nIndex++;
                    if (matchedStep.Activate == PsCCSDefineEnumActivate.ACTIVATE)
                    {
                        break;
                    }
                }

                return matchedStep;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find activate step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                return null;
            }
        }

        static PsCCSStdFnBase LoadStdFunction(PsCCSStdFnBase baseStdFunc, string strCrtVariant)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build a standard function.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                return null;

            }
        }



        /// <summary>
        /// Return bool type result by following current Variant and Gate configuration.
        /// </summary>
        /// <param name="vstrStepGate">Step Gate.</param>
        /// <param name="vstrStdTsGate">Tester Setup Gate.</param>
        public static bool IsActivateByGate(List<string> vstrStepGate, List<string> vstrStdTsGate)
        {
            // An empty gate list activates the step; otherwise every gate must pass, and the loop
            // stops at the first failing one.
            bool bActivate = vstrStepGate.Count == 0 ? true : false;

            if (vstrStepGate.Count > 0)
            {
                // Check activation of all steps.
                foreach (string strStepGate in vstrStepGate)
                {
                    string strIGateRf = strStepGate;
                    bool bNot = false;
                    // Any gate containing '!' counts as negated, and its first character is
                    // dropped to get the gate name. Example: step gates [!20mA, 10mA] with tester
                    // gates [10mA] pass both gates and return true; with tester gates [20mA, 10mA]
                    // the first gate fails and false is returned.
                    if (strStepGate.Contains("!"))
                    {
                        //LOGIC : 
                        //1. TestStep마다 Variables 2개를 사용하고(= !20mA, 10mA)
                        //2. !20ma를 사용했는데 20mA변수가 리스트에 없으면 true
                        //3. !20ma를 사용했는데 20mA변수가 리스트에 있으면 FALSE
                        //4. 10mA변수를 사용했는데 리스트에 없으면 false
                        bNot = true;
                        strIGateRf = strStepGate.Remove(0, 1);
                    }

                    // Gate names are compared with ==, so a match must be exact and
                    // case-sensitive.
                    if (vstrStdTsGate.Exists(x => x == strIGateRf))
                        bActivate = bNot ? false : true;
                    else
                        bActivate = bNot ? true : false;

                    if (bActivate == false)
                        break;
                }
            }

            return bActivate;
        }

        /// <summary>
        /// Return the constructed standard function instance.
        /// </summary>
        public static PsCCSStdFnBase BuildStdMacroFunction(PsCCSContinueBlock psccsContinueBlock)
        {
            try
            {
                PsCCSStdFnBase returnPsccsStdFn = null;



                string strTypeName = "SymeTix.Parser.PsCCSSTDFn.Macro.PsCCSStdFnMacro" + psccsContinueBlock.STDFunc.ToString();
                try
                {
                    Type typeOfClassPsccsStdFnMacroXX = Type.GetType(strTypeName);
                    MethodInfo methodInfo = typeOfClassPsccsStdFnMacroXX.GetMethod("Construct", BindingFlags.Static | BindingFlags.Public);
                    object objInstance = methodInfo.Invoke(null, new object[] { psccsContinueBlock, null });
                    // The as-cast yields null when Construct returns something other than a
                    // PsCCSStdFnMacroMsBase, and that is then reported as a failure.
                    returnPsccsStdFn = objInstance as PsCCSStdFnMacroMsBase;

                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find macro function step# {0} from the registered macro function list. -Macro :{1}", psccsContinueBlock.StepNum.ToString(), psccsContinueBlock.STDFunc), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                }
                // Logged at JSON-add level whether or not construction succeeded; the wording and
                // colour follow the null check.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("{0} to construct the macro for {1}.", returnPsccsStdFn == null ? "Failed" : "Succeed", psccsContinueBlock.STDFunc), returnPsccsStdFn == null ? ConsoleColor.Red : ConsoleColor.Green, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);
                return returnPsccsStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build macro function from the parsed continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                MessageBox.Show(string.Format("Following Macro has not been registered: {0}. Check output message window.", psccsContinueBlock.STDFunc.ToString()));
            }
            return null;
        }

        /// <summary>
        /// Module counterpart of BuildStdMacroFunction: the same reflective Construct(block, null)
        /// call on a class from the module namespace, followed by setting the module's constant
        /// parameter data. Errors are logged without a message box, and null is returned on
        /// failure.
        /// </summary>
        private static PsCCSStdFnBase BuildStdModuleFunction(PsCCSContinueBlock psccsContinueBlock)
        {
            try
            {
                PsCCSStdFnBase returnPsccsStdFn = null;

                string strTypeName = "SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModule" + psccsContinueBlock.STDFunc.ToString();
                try
                {
                    Type typeOfClassPsccsStdFnMacroXX = Type.GetType(strTypeName);
                    MethodInfo methodInfo = typeOfClassPsccsStdFnMacroXX.GetMethod("Construct", BindingFlags.Static | BindingFlags.Public);
                    object objInstance = methodInfo.Invoke(null, new object[] { psccsContinueBlock, null });
                    returnPsccsStdFn = objInstance as PsCCSStdFnModuleBase;
                    PsCCSStdFnModuleBase.SetParmsConstData(objInstance as PsCCSStdFnModuleBase); // TUG/TOG/DIMENSION/RETURN_WERT, as for the modules of a macro

                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find moudle function step# {0} from the registered macro function list. -Module :{1}", psccsContinueBlock.StepNum.ToString(), psccsContinueBlock.STDFunc), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                }

                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("{0} to construct the macro for {1}.", returnPsccsStdFn == null ? "Failed" : "Succeed", psccsContinueBlock.STDFunc), returnPsccsStdFn == null ? ConsoleColor.Red : ConsoleColor.Green, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);
                return returnPsccsStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build macro function from the parsed continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
            return null;
        }

        /// <summary>
        /// Rebuilds a macro step from stored parts. A PsCCSStdFnMacroMsBase is first built from all
        /// the arguments, then the matching macro class is created through a constructor that takes
        /// that base object. If no class is found or creation fails, the plain base object is
        /// returned, so the result is null only when building the base itself throws.
        /// </summary>
        public static PsCCSStdFnBase LoadStdMacroFunction(PsCCSStdFnBase stdFnBase, List<PsCCSStdWiring> lstWiringInfo, string strM0, PsCCSParamsSerialArray aMPs, PsCCSParamsSerialArray aPs, PsCCSParamsPairMinMax prMinMax, CpSpecDimension eUnit, string strReturn)
        {
            try
            {
                PsCCSStdFnBase returnPsccsStdFn = null;

                // IsDefined with a string is an exact, case-sensitive name check; an unknown name
                // maps to NONE, which is then used in the type name like any other value.
                PsCCSDefineEnumSTDFunction funcId = Enum.IsDefined(typeof(PsCCSDefineEnumSTDFunction), stdFnBase.STDIxdalinName) ?
                        (PsCCSDefineEnumSTDFunction)Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), stdFnBase.STDIxdalinName) : PsCCSDefineEnumSTDFunction.NONE;

                PsCCSStdFnMacroMsBase psccsStdMacroMSBase = new PsCCSStdFnMacroMsBase(stdFnBase, lstWiringInfo, strM0, aMPs, aPs, prMinMax, eUnit, strReturn);
                string strTypeName = "SymeTix.Parser.PsCCSSTDFn.Macro.PsCCSStdFnMacro" + funcId.ToString();
                try
                {
                    Type typeOfClassPsccsStdFnMacroXX = Type.GetType(strTypeName);
                    // Activator looks for a constructor whose single parameter accepts the base
                    // object; if none fits, it throws and the fallback below applies.
                    object objInstance = Activator.CreateInstance(typeOfClassPsccsStdFnMacroXX, new Object[] { psccsStdMacroMSBase });
                    returnPsccsStdFn = objInstance as PsCCSStdFnMacroMsBase;

                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find macro function step# {0} from the registered macro function list. -Macro :{1}", stdFnBase.StepNum.ToString(), stdFnBase.STDBrabevikName), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                }
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("{0} to construct the macro for {1}.", returnPsccsStdFn == null ? "Failed" : "Succeed", funcId), returnPsccsStdFn == null ? ConsoleColor.Red : ConsoleColor.Green, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);


                // Falls back to the general base object, so callers still get a step when the
                // specific class is missing.
                return returnPsccsStdFn == null ? psccsStdMacroMSBase : returnPsccsStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build macro function from the parsed continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                MessageBox.Show(string.Format("Following Macro has not been registered: {0}. Check output message window.", stdFnBase.STDIxdalinName));
            }

            return null;
        }



        /// <summary>
        /// Module version of LoadStdMacroFunction: the specific class is created through a
        /// four-argument constructor taking the base step, wiring, parameter values and module
        /// skeleton. On failure the input stdFnBase itself is returned unchanged instead of a new
        /// object.
        /// </summary>
        public static PsCCSStdFnBase LoadStdModuleFunction(PsCCSStdFnBase stdFnBase, List<PsCCSStdWiring> lstWiringInfo, List<PsCCSStdParmValue> aPVs, PsCCSSkelModuleDef skel_Module)
        {
            try
            {
                PsCCSStdFnBase returnPsccsStdFn = null;

                PsCCSDefineEnumSTDFunction funcId = Enum.IsDefined(typeof(PsCCSDefineEnumSTDFunction), stdFnBase.STDIxdalinName) ?
                        (PsCCSDefineEnumSTDFunction)Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), stdFnBase.STDIxdalinName) : PsCCSDefineEnumSTDFunction.NONE;

                string strTypeName = "SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModule" + funcId.ToString();
                try
                {
                    Type typeOfClassPsccsStdFnMacroXX = Type.GetType(strTypeName);
                    object objInstance = Activator.CreateInstance(typeOfClassPsccsStdFnMacroXX, new Object[] { stdFnBase, lstWiringInfo, aPVs, skel_Module });
                    returnPsccsStdFn = objInstance as PsCCSStdFnModuleBase;

                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find moudle function step# {0} from the registered macro function list. -Module :{1}", stdFnBase.StepNum.ToString(), stdFnBase.STDBrabevikName), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                }
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("{0} to construct the macro for {1}.", returnPsccsStdFn == null ? "Failed" : "Succeed", funcId), returnPsccsStdFn == null ? ConsoleColor.Red : ConsoleColor.Green, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);

                return returnPsccsStdFn == null ? stdFnBase : returnPsccsStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build macro function from the parsed continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }

            return null;
        }




        /// <summary>
        /// Builds one module belonging to a macro. The skeleton's function name is mapped to an
        /// enum value, a child frame tied to the macro is built, the module definition is copied
        /// onto it, and it is wrapped in the specific module class through a one-argument
        /// constructor. Constant parameter data is then set on the result; null is returned when
        /// any step throws.
        /// </summary>
        public static PsCCSStdFnModuleBase BuildModuleFnBaseInMacro(PsCCSModuleSkel moduleSkel, PsCCSStdFnMacroMsBase macroBase)
        {
            try
            {
                PsCCSStdFnModuleBase returnPsccsStdFn = null;
                PsCCSStdFnModuleBase childModulePsccsFn = null;


                int nIndexModule = CpUtilText.GetIndexOfEnumeration(typeof(PsCCSDefineEnumSTDFunction), moduleSkel.STDIxdalinName);
                // Enum.GetValues lists members sorted by their underlying value, and the index
                // from GetIndexOfEnumeration is read against that ordering.
                var Ep_STDFunctionName = (PsCCSDefineEnumSTDFunction)Enum.GetValues(typeof(PsCCSDefineEnumSTDFunction)).GetValue(nIndexModule);

                childModulePsccsFn = PsCCSStdFnModuleBase.BuildChildModuleFrame(moduleSkel, macroBase);
                childModulePsccsFn.Module_Definition = moduleSkel.Module_Definition;

                string strTypeName = "SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModule" + Ep_STDFunctionName.ToString();
                try
                {
                    Type typeOfClassPsccsStdFnMacroXX = Type.GetType(strTypeName);
                    // The PsCCSStdFnModuleBase[] is passed where an object[] of constructor
                    // arguments is expected; through array covariance it supplies one argument,
                    // the child frame.
                    object objInstance = Activator.CreateInstance(typeOfClassPsccsStdFnMacroXX, new PsCCSStdFnModuleBase[] { childModulePsccsFn });
                    returnPsccsStdFn = objInstance as PsCCSStdFnModuleBase;

                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find moudle function step# {0} from the registered macro function list. -Module :{1}", childModulePsccsFn.StepNum.ToString(), moduleSkel.STDIxdalinName), ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                }
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("{0} to construct the belonged module for {1}.", returnPsccsStdFn == null ? "Failed" : "Succeed", moduleSkel.STDIxdalinName), returnPsccsStdFn == null ? ConsoleColor.Red : ConsoleColor.Green, PsCmDefineEnumDebugPrintLogLevel.LOG_CSIM_ADD_JSON);

                // Set Module Parms
                PsCCSStdFnModuleBase.SetParmsConstData(returnPsccsStdFn);

                return returnPsccsStdFn;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build macro function from the parsed continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
            return null;
        }

        #endregion

        #region TTRN & Control Variable Relation

        /// <summary>
        /// Rebuilds each step's control-block wiring from its TTNR wiring, keeping per pin alias an
        /// entry that is active for the current variant and gates, then sorts the result by the
        /// control variable's alias order.
        /// </summary>
        public static void ApplyTTNRInWiring(List<PsCCSStdFnBase> lstStep, PsCCSControlVariable psccsCtrVariable, string strStdVariant, List<string> strStdGate1, List<string> strStdGate2)
        {
            try
            {
                for (int nStep = 0; nStep < lstStep.Count; nStep++)
                {
                    string strAliasName = string.Empty;
                    // The control-block list is cleared first, so an alias whose TTNR entries are
                    // all inactive ends up with no wiring.
                    lstStep[nStep].GetWiringForControlBlock().Clear();
                    // Walks the TTNR list from last to first. Only a repeat of the alias just
                    // accepted is skipped; a later active entry for an alias seen earlier replaces
                    // it. Example: [A1, B, A2], all active, reads A2, then B, then A1, which
                    // removes A2, so the step holds B and A1 before sorting.
                    for (int nControl_CheckVariant = lstStep[nStep].GetWiringForTTNR().Count - 1; -1 < nControl_CheckVariant; nControl_CheckVariant--)
                    {
                        var wiring_CheckVariant = lstStep[nStep].GetWiringForTTNR()[nControl_CheckVariant];
                        if (strAliasName == wiring_CheckVariant.PinAlias)
                        {
                        }
                        else if(PsCCSEditUtilCheck.IsActivateStepByVariant(wiring_CheckVariant.Variant, strStdVariant, wiring_CheckVariant.Gate, strStdGate1, strStdGate2)== PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            strAliasName = wiring_CheckVariant.PinAlias;
                            lstStep[nStep].GetWiringForControlBlock().RemoveAll(x=>x.PinAlias==strAliasName);
                            lstStep[nStep].GetWiringForControlBlock().Add(wiring_CheckVariant);
                        }
                    }
                    // The single-step overload does the ordering, and it drops wiring whose alias
                    // is not in the control variable.
                    ChangeWiringOrderInStep(lstStep[nStep], psccsCtrVariable);
                }
            }

            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Error in ApplyTTNRInWiring.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }

        /// <summary>
        /// Change Wiring Order In Step.
        /// </summary>
        public static void ChangeWiringOrderInStep(PsCCSStdFnBase stdStep, PsCCSControlVariable psccsCtrVariable)
        {
            try
            {
                Dictionary<int, PsCCSStdWiring> aWiring = new Dictionary<int, PsCCSStdWiring>();
                for (int nWiring = 0; nWiring < stdStep.GetWiringForControlBlock().Count; nWiring++)
                {
                    var wiringInStep = stdStep.GetWiringForControlBlock()[nWiring];
                    var nIndex = psccsCtrVariable.ListAliases.FindIndex(x => x.AliasName == wiringInStep.PinAlias);
                    if (nIndex == -1)
                    {
                        continue;
                    }
                    // Two wirings with the same alias index make Add throw; the catch logs it and
                    // the list stays as it was, because it has not been cleared yet.
                    aWiring.Add(nIndex, wiringInStep);
                }
                // Sorts by alias index, e.g. wirings whose aliases sit at indices 4, 0 and 2 come
                // out in the order 0, 2, 4.
                var aWiring_Rearranged = aWiring.OrderBy(pair => pair.Key);
                stdStep.GetWiringForControlBlock().Clear();

                foreach (var pair in aWiring_Rearranged)
                {
                    stdStep.GetWiringForControlBlock().Add(pair.Value);
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Error in frmEditCtrVariable.ChangeWiringOrderInStep.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }

        /// <summary>
        /// Same reordering for a list of steps, with two differences: unlisted wiring is removed
        /// from the step in place, and wirings sharing an alias index are kept by moving each one
        /// to the next free key.
        /// </summary>
        public static void ChangeWiringOrderInStep(List<PsCCSStdFnBase> lstStep, PsCCSControlVariable psccsCtrVariable)
        {
            try
            {
                
                foreach (var stdStep in lstStep)
                {
                    Dictionary<int, PsCCSStdWiring> aWiring = new Dictionary<int, PsCCSStdWiring>();
                    for (int nWiring = 0; nWiring < stdStep.GetWiringForControlBlock().Count; nWiring++)
                    {
                        // A failure on one wiring is logged and that wiring stays out of aWiring,
                        // so it is gone once the list is rebuilt below.
                        try
                        {
                            var wiringInStep = stdStep.GetWiringForControlBlock()[nWiring];
                            var nIndex = psccsCtrVariable.ListAliases.FindIndex(x => x.AliasName == wiringInStep.PinAlias);
                            if (nIndex == -1)
                            {
                                stdStep.GetWiringForControlBlock().RemoveAll(x => x.PinAlias == wiringInStep.PinAlias);
                                // RemoveAll shifts the remaining items down, so the counter steps
                                // back to read the item that moved into this position.
                                nWiring--;
                            }
                            else
                            {
                                // Bumps the key until it is unused: with keys 3 and 4 taken,
                                // another wiring for index 3 gets 5, so duplicates keep their
                                // reading order after sorting.
                                while(aWiring.Keys.ToList().Exists(x=>x==nIndex))
                                {
                                    nIndex += 1;
                                }
                                aWiring.Add(nIndex, wiringInStep);
                            }
                        }
                        catch(Exception e)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Error in ChangeWiringOrderInStep.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);

                        }
                    }
                    var aWiring_Rearranged = aWiring.OrderBy(pair => pair.Key);
                    stdStep.GetWiringForControlBlock().Clear();

                    foreach (var pair in aWiring_Rearranged)
                    {
                        stdStep.GetWiringForControlBlock().Add(pair.Value);
                    }
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Error in frmEditCtrVariable.ChangeWiringOrderInStep.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }

        /// <summary>
        /// Like the list overload of ChangeWiringOrderInStep, but on the in-range wiring list.
        /// Every read and edit calls GetWiringForControlBlockInRange(true) again, so the changes
        /// persist only if that call returns the stored list. Duplicate alias indices are not
        /// bumped: Add throws, and the outer catch ends processing for this step and all later
        /// ones.
        /// </summary>
        public static void ChangeWiringInRangeOrderInStep(List<PsCCSStdFnBase> lstStep, PsCCSControlVariable psccsCtrVariable)
        {
            try
            {

                foreach (var stdStep in lstStep)
                {
                    Dictionary<int, PsCCSStdWiring> aWiring = new Dictionary<int, PsCCSStdWiring>();
                    for (int nWiring = 0; nWiring < stdStep.GetWiringForControlBlockInRange(true).Count; nWiring++)
                    {
                        var wiringInStep = stdStep.GetWiringForControlBlockInRange(true)[nWiring];
                        var nIndex = psccsCtrVariable.ListAliases.FindIndex(x => x.AliasName == wiringInStep.PinAlias);
                        if (nIndex == -1)
                        {
                            stdStep.GetWiringForControlBlockInRange(true).RemoveAll(x => x.PinAlias == wiringInStep.PinAlias);
                            nWiring--;
                        }
                        else
                            aWiring.Add(nIndex, wiringInStep);
                    }
                    var aWiring_Rearranged = aWiring.OrderBy(pair => pair.Key);
                    stdStep.GetWiringForControlBlockInRange(true).Clear();

                    foreach (var pair in aWiring_Rearranged)
                    {
                        stdStep.GetWiringForControlBlockInRange(true).Add(pair.Value);
                    }
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Error in frmEditCtrVariable.ChangeWiringOrderInStep.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }




        public static void GenerateWiringTTNR(List<PsCCSStdFnBase> lstStep)
        {
            for (int nStep = 0; nStep < lstStep.Count; nStep++)
            {
                GenerateWiringTTNR(lstStep[nStep]);
            }
        }

        /// <summary>
        /// Moves the step's control-block wiring into its TTNR list and leaves the control block
        /// empty; ApplyTTNRInWiring later rebuilds the control block from that TTNR list.
        /// </summary>
        public static void GenerateWiringTTNR(PsCCSStdFnBase step)
        {
            List<PsCCSStdWiring> lstWiringForTTNR = new List<PsCCSStdWiring>();

            MoveWiringToTTNR(step.GetWiringForControlBlock(), out lstWiringForTTNR); // Set Wiring Info from an 'SgStep'
            step.SetWiringForTTNR(lstWiringForTTNR);
        }

        /// <summary>
        /// Refills each step's in-range wiring with new PsCCSStdWiring objects built from the
        /// control variable's aliases for that step number; for macro steps, the same wiring is
        /// also added to every module of the macro.
        /// </summary>
        public static void InsertWiringAbstractInStep(List<PsCCSStdFnBase> lstStep, PsCCSControlVariable ctrVariable)
        {
            for (int i = 0; i < lstStep.Count; i++)
            {
                //Alias Insert Macro
                lstStep[i].GetWiringForControlBlockInRange(true).Clear();
                // Wiring is looked up by step number, so steps that share a number receive the
                // same wiring.
                var lstAliasInRange = ctrVariable.GetWiringValue(lstStep[i].StepNum);
                foreach (var alias in lstAliasInRange)
                {
                    lstStep[i].GetWiringForControlBlockInRange(true).Add(new PsCCSStdWiring(alias.Wiring));
                }

                if (lstStep[i].STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                {
                    // The cast needs every MACRO-typed step to be a PsCCSStdFnMacroMsBase; any
                    // other type throws, and this method has no catch.
                    PsCCSStdFnMacroMsBase macro = (PsCCSStdFnMacroMsBase)lstStep[i];
                    foreach (PsCCSStdFnModuleBase module in macro.GetModuleList())
                    {
                        foreach (var alias in lstAliasInRange)
                        {
                            module.GetWiringForControlBlockInRange(true).Add(new PsCCSStdWiring(alias.Wiring));
                        }
                    }   
                }
            }

        }

        /// <summary>
        /// Copies the wiring references into a new list and clears the source; a null source gives
        /// an empty output list, so callers never receive null.
        /// </summary>
        private static void MoveWiringToTTNR(List<PsCCSStdWiring> lstWiring, out List<PsCCSStdWiring> lstTTNRWiring)
        {
            lstTTNRWiring = new List<PsCCSStdWiring>();

            try
            {
                if (lstWiring == null)
                    return;

                List<string> lstP = new List<string>();

                // The List constructor copies references only, so the TTNR list shares the
                // PsCCSStdWiring objects that were in the control block.
                lstTTNRWiring = new List<PsCCSStdWiring>(lstWiring);

                lstWiring.Clear();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load wiring info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }

        #endregion

        #region UPDATE CHILD MODULE
        /// <summary>
        /// For each step that is a module, looks up its module definition by STDIxdalinName, stores
        /// it on the step and lets the step insert its parameter values from it; macro steps are
        /// left unchanged. An exception ends the loop for all remaining steps.
        /// </summary>
        public static void UpdateIndpendentModuleParmInfo(List<PsCCSStdFnBase> vTestList, PsCCSSkelDefMgr skelDefMgr)
        {
            try
            {
                foreach (var item in vTestList)
                {
                    if (item is PsCCSStdFnModuleBase)
                    {
                        var funcInfo = item as PsCCSStdFnModuleBase;
                        var skel_Module = skelDefMgr.GetModuleDef( funcInfo.STDIxdalinName );
                        funcInfo.Module_Definition = skel_Module;
                        funcInfo.InsertParameterValues(); 
                    }
                }
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to update module parameters.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e, ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_SIMPLE_ERROR);
            }
        }
        #endregion
    }
}

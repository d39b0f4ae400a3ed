/*
 * Turns the raw macro section of a read listing into a tree of macro skeletons, each holding its
 * parameter values, global lines and a list of module skeletons cut at CONTINUE lines.
 * ParseFromReadData only cuts out the section and stores its lines. Construct does the parsing,
 * and it must run after UnidentifiedData has been set, because it records unmatched macro and
 * module names in that object. UpdateSkelDef then attaches module definitions from a
 * PsCCSSkelDefMgr and reports misses to a PsCCSDataNonAccordFunc. SaveXmlData and LoadXmlData
 * write and rebuild the same tree under a Macro_Skeleton element.
 */
namespace SymeTix.Parser.PsCCSArea
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Diagnostics = System.Diagnostics;
    using Reflection = System.Reflection;

    using PsCommon;
    using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
    using PsCpUtility;
    using SymeTix.Parser.MacroModuleSkel;

    public class PsCCSAreaMacroModuleSkel : PsCCSBase
    {
        #region Members        
        // Property
        public List<PsCCSMacroSkel> LstMacroSkel
        {
            get { return m_lstMacroSkel; }
        }

        /// <summary>
        /// Write-only, and the object set here is shared rather than copied: Construct adds
        /// unmatched names to it and Clear empties and drops it.
        /// </summary>
        public PsCCSDataUnidentifiedFunc UnidentifiedData
        {
            set { m_psUnIDFuncs = value; }
        }
        #endregion Members        

        #region Vaiables
        // Variable Parameter
        private string[] m_arstrMacroArea = null;
        /// <summary>
        /// Holds the macro skeletons built by Construct or handed in by the list constructor; the
        /// getter above returns this same list, so callers see later changes. The raw section lines
        /// wait in m_arstrMacroArea until Construct reads them.
        /// </summary>
        private List<PsCCSMacroSkel> m_lstMacroSkel = new List<PsCCSMacroSkel>();
        // UnidentifiedFunctions
        private PsCCSDataUnidentifiedFunc m_psUnIDFuncs = null;
        #endregion Vaiables
        
        #region Construct & Finalize
        /// <summary>
        /// Keeps the raw section lines for a later Construct call; the skeleton list stays the
        /// empty one from the field initializer.
        /// </summary>
        public PsCCSAreaMacroModuleSkel(string[] arstrMacroArea) : base("Macro")
        {
            try
            {
                this.m_arstrMacroArea = arstrMacroArea;
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception e)
            {
                // An exception here is logged rather than rethrown, so the caller still receives
                // an object.
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct core skeleton of the Macro & Module.'", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }

        /// <summary>
        /// Wraps an already built list, as LoadXmlData does; the reference is stored directly and
        /// the raw line field stays null.
        /// </summary>
        public PsCCSAreaMacroModuleSkel(List<PsCCSMacroSkel> lstMacroSkel) : base("Macro")
        {
            try
            {
                this.m_lstMacroSkel = lstMacroSkel;
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception e)
            {
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct core skeleton of the Macro & Module.'", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }

        public PsCCSAreaMacroModuleSkel() : base("Macro")
        {
            try
            {
                this.m_lstMacroSkel = new List<PsCCSMacroSkel>();
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception e)
            {
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct core skeleton of the Macro & Module.'", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }
        #endregion Construct & Finalize

        #region Abstract Member
        // Normal Routines
        public override void Clear()
        {
            // Drops the raw lines and the skeleton list, and also empties the shared
            // unidentified-function store set through UnidentifiedData, which affects every other
            // holder of that object.
            this.m_arstrMacroArea = null;
            this.m_lstMacroSkel.Clear();
            this.m_lstMacroSkel = null;
            this.m_psUnIDFuncs.Clear();
            this.m_psUnIDFuncs = null;
        }

        /// <summary>
        /// Splits the stored lines into one block per macro at each delimiter line. For each block
        /// it reads the header, the parameter and global sections and the module blocks, and it
        /// appends one skeleton for each block that passes the checks. An exception ends the loop
        /// for all remaining blocks and is only logged.
        /// </summary>
        public override void Construct()
        {
            try
            {
                // Extract the STD Module String Block
                ArrayList arstrListSubMacroAreas = PsCCSStrFlags.GetBlocksFrStringListWithDelimiter(
                    m_arstrMacroArea, @"32767  Continue");
                // The count logged is the number of blocks found, before any are skipped below.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    string.Format("{0} Macro & Module Skeletons Were Constructed.", arstrListSubMacroAreas.Count),
                    ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PRINT_LEVEL_2_FXN_INFO);
                // Emptied first so a repeated Construct does not append a second copy of every
                // macro.
                this.m_lstMacroSkel.Clear();

                // Construct a Macro Area for this document
                foreach (List<string> MacroBlock in arstrListSubMacroAreas)
                {                    
                    // Get the name of Macro, and variant
                    string strFunctionType = string.Empty;
                    // Filled by reference from the block's header line; they stay empty or zero
                    // when no header is found.
                    long nVariant = 0;
                    string strMacroName = string.Empty;

                    // Get the STD Function Type
                    PsCCSDefineEnumSTDFunction FuncType = GetSTDFunctionTypeWithVariant(
                        MacroBlock, ref strFunctionType, ref nVariant, ref strMacroName);
                    // A block with no Erz.: line, or with nothing after that marker, yields an
                    // empty name and is dropped without a skeleton.
                    if (string.IsNullOrEmpty(strMacroName)) continue; // Failed to read the macro name
                    // A non-empty name that is not a member of PsCCSDefineEnumSTDFunction makes
                    // GetSTDFunctionTypeWithVariant return NONE with the name already set. The
                    // name is recorded here, and the block is still built with type NONE.
                    if (FuncType == PsCCSDefineEnumSTDFunction.NONE) 
                        m_psUnIDFuncs.AddUnIDFunction(PsCCSDefineEnumSTDFuncType.MACRO, strMacroName);

                    // Get the start and the end position of Macro parameter
                    int nMacroParmFlagPos = PsCCSStrFlags.GetFlagLineNum(new ArrayList(MacroBlock), @"** Makroparameter", 0);
                    // Both searches start at the block's first line, and -1 means the marker is
                    // absent. The debug asserts below fire only in debug builds.
                    int nMacroGlobFlagPos = PsCCSStrFlags.GetFlagLineNum(new ArrayList(MacroBlock), @"** Makroglobals", 0);

                    // 설계된 dravatix 에서는 Macro parameter가 없어도 ** Makroglobals  라인은 relative하게 나온다.
                    Diagnostics.Debug.Assert(nMacroParmFlagPos != -1 || nMacroGlobFlagPos != -1);

                    // Macro Parameter가 선언 되지 않았을 경우.
                    Diagnostics.Debug.Assert((nMacroParmFlagPos - nMacroGlobFlagPos) != 1);

                    string[] arstrMParams = PsCCSStrFlags.GetTrimmedStrLines(new ArrayList(MacroBlock),
                        nMacroParmFlagPos + 1, nMacroGlobFlagPos - 1, "");
                    List<string> MacroParam = new List<string>();

                    //Macro Parameter든 없든관계 없이 
                    foreach (string strItemMParam in arstrMParams)
                    {
                        Diagnostics.Debug.Assert(strItemMParam.Contains(@"**"));
                        Diagnostics.Debug.Assert(strItemMParam.Substring(0, @"**".Length) == @"**");
                        // Each parameter line has the form '** MPARAM=value': the stars are
                        // removed, the rest is split at '=', and only the value is kept, so '**
                        // MPARAM=X' adds X.
                        string strMParam = strItemMParam.Replace(@"**", "");
                        KeyValuePair<string, string> pairParm =
                               CpUtilText.GetPairOfParmValueFrStringListWithDelimiter(strMParam, "=", true);
                        Diagnostics.Debug.Assert(pairParm.Key == "MPARAM");
                        MacroParam.Add(pairParm.Value);
                    }

                    // Macro global variable & paramenter
                    // Get the start and the end position of Macro Global
                    int nMacroGlobFlagPos01 = PsCCSStrFlags.GetFlagLineNum(new ArrayList(MacroBlock), @"** Makroglobals", 0);
                    // The constant-variable marker ends the globals range and is also where the
                    // module search below begins.
                    int nMacroGlobFlagPos02 = PsCCSStrFlags.GetFlagLineNum(new ArrayList(MacroBlock), @"*   Konstante Ansteuervariable:", 0);
                    Diagnostics.Debug.Assert(nMacroGlobFlagPos01 != -1 || nMacroGlobFlagPos02 != -1);
                    // R21 은 Global Variable이 도입되면서 global 선언 = global 변수 선언이다.
                    if ((nMacroGlobFlagPos01 - nMacroGlobFlagPos02) == 1)
                    {
                        // When the globals marker index is exactly one greater than the constant
                        // marker, the whole macro is dropped, including its parameters and
                        // modules.
                        continue; // skip this Macro Module
                    }

                    // Global lines are taken strictly between the two markers, in the same way as
                    // the parameters.
                    string[] arstrMGlobals = PsCCSStrFlags.GetTrimmedStrLines(new ArrayList(MacroBlock),
                        nMacroGlobFlagPos01 + 1, nMacroGlobFlagPos02 - 1, "");
                    PsCCSMacroSkel macro_skel = new PsCCSMacroSkel(strFunctionType, nVariant, FuncType,
                        MacroParam, arstrMGlobals);

                    // Extract the Module List in the Macro Block
                    // Get the function blocks accroding to the CONTINUE blocks
                    ArrayList strlstModuleBlock = new System.Collections.ArrayList();

                    // Save the root position of the PsCCSModuleSkel
                    int nSavedFuncRoot = nMacroGlobFlagPos02;

                    while (true)
                    {
                        int nBlockPosFlagStart = PsCCSStrFlags.GetFlagLineNum(
                            new ArrayList(MacroBlock), @" CONTINUE", nSavedFuncRoot);
                        // Searching from one past the start keeps the same CONTINUE line from
                        // being found again as its own end.
                        int nBlockPosFlagEnd = PsCCSStrFlags.GetFlagLineNum(
                            new ArrayList(MacroBlock), @" CONTINUE", nBlockPosFlagStart + 1);
                        // When no further CONTINUE line is found, the walk ends; this also covers
                        // a macro with no modules.
                        if (nBlockPosFlagStart == -1) break;
                        if ((nBlockPosFlagStart != -1) && (nBlockPosFlagEnd == -1)) nBlockPosFlagEnd = MacroBlock.Count;

                        string[] arstrBlock = PsCCSStrFlags.GetTrimmedStrLines(new ArrayList(MacroBlock),
                            nBlockPosFlagStart, nBlockPosFlagEnd - 1, "");
                        strlstModuleBlock.Add(arstrBlock);
                        // The next search starts at this block's end line, which is the next
                        // CONTINUE line, so the blocks are contiguous and none is skipped.
                        nSavedFuncRoot = nBlockPosFlagEnd;

                        // Out of condition
                        if (nBlockPosFlagEnd == MacroBlock.Count)
                        {
                            // The last module reached the end of the block, so there is no later
                            // CONTINUE line to look for.
                            break;
                        }
                    }
                    // Construct the List of Module Skeleton of the macro
                    List<PsCCSModuleSkel> ModuleSkel = PsCCSPassModuleArea(strlstModuleBlock, m_psUnIDFuncs);
                    // Module names that are not in PsCCSDefineEnumSTDFunction go into the same
                    // shared store as the macro names; a null result from a failed module pass is
                    // stored as it is.
                    macro_skel.LstModuleChildren = ModuleSkel;

                    // Add the macro block to Macro Module Skel
                    this.m_lstMacroSkel.Add(macro_skel);
                }

            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct macro & module area", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }

        // Update 
        public void UpdateSkelDef(PsCCSSkelDefMgr skeldefMgr, PsCCSDataNonAccordFunc NonaccordanceData)
        {
            // Looks up a definition for each module of each non-null macro by its STDIxdalinName.
            // A miss is reported to NonaccordanceData, which ignores repeats of the same name and
            // kind. It needs the list already filled by Construct or LoadXmlData.
            try
            {
                // Update macro function & module function skeleton's definition data
                foreach (PsCCSMacroSkel macro in this.LstMacroSkel)
                {
                    // A null entry is logged and skipped, and the other macros are still
                    // processed.
                    if (macro == null)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(
                            "Failed to find a macro skel from a macro function.", ConsoleColor.Red);
                        continue;
                    }

                    foreach (PsCCSModuleSkel module in macro.LstModuleChildren)
                    {
                        PsCCSSkelModuleDef moduleDef = skeldefMgr.GetModuleDef(module.STDIxdalinName);

                        if (moduleDef == null)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole(
                                "Failed to find a macro skel from a macro function."
                                , ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PRINT_LEVEL_2_FXN_INFO);

                            // Add the Unidentified module into unidentified list                            
                            NonaccordanceData.AddNonnacrdFunction(module.STDFuncType, module.STDIxdalinName);
                        }
                        // Assigned even when the lookup returns null, so a module that got a
                        // definition from an earlier call loses it if the lookup now fails.
                        module.Module_Definition = moduleDef;
                    }
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                   "Failed to update definition for macro & module area", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }
        // Xml manipulation
        public static PsCCSAreaMacroModuleSkel LoadXmlData(XElement xRoot)
        {
            // Rebuilds the tree written by SaveXmlData. A missing Macro_Skeleton child gives an
            // empty container, and each child element becomes one macro skeleton through
            // PsCCSMacroSkel.LoadXmlData. An exception is logged and the method returns null.
            try
            {
                XElement xMacro = xRoot.Element("Macro_Skeleton");
                List<PsCCSMacroSkel> lstMacroSkel = new List<PsCCSMacroSkel>();
                if (xMacro == null) return (new PsCCSAreaMacroModuleSkel(lstMacroSkel));
                
                foreach (XElement ItemMacro in xMacro.Elements())
                {
                    PsCCSMacroSkel macroitem = PsCCSMacroSkel.LoadXmlData(ItemMacro);
                    lstMacroSkel.Add(macroitem);
                }

                PsCCSAreaMacroModuleSkel cls = new PsCCSAreaMacroModuleSkel(lstMacroSkel);
                return cls;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed load xml struct.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());

            }
            return null;
        }

        public XElement SaveXmlData()
        {
            try
            {
                // Macros are written ordered by STDFunc. OrderBy is stable, so macros with equal
                // STDFunc keep their list order. An exception is logged and null is returned.
                XElement xMacro = new XElement("Macro_Skeleton");

                // Write a Macro Block 
                List<PsCCSMacroSkel> lstMacroSkelSorted = LstMacroSkel.OrderBy(x => x.STDFunc).ToList();

                // Write a Macro function block.
                foreach (PsCCSMacroSkel macro in lstMacroSkelSorted)
                {
                    XElement xMacroItem = macro.SaveXmlData();
                    xMacro.Add(xMacroItem);
                }
                return xMacro;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed construct for this document.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return null;           
        }
       
        /// <summary>
        /// Cuts the macro section out of the whole listing, between the first '** Makro:' line and
        /// the first '** Ende Makros' line at or after it. With no start line, the start falls back
        /// to the end line, so the section shrinks to that position. Only raw lines are stored, and
        /// Construct must be called to build the skeletons. A null slice or an exception gives
        /// null.
        /// </summary>
        public static PsCCSAreaMacroModuleSkel ParseFromReadData(ArrayList arstrReadData)
        {
            try
            {
                string strMakroStartArea = "** Makro:";
                string strMakroEndArea = @"** Ende Makros";

                int nMakroAreaStart = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strMakroStartArea, 0);
                int nMakroAreaEnd = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strMakroEndArea, nMakroAreaStart);
                if (nMakroAreaStart == -1) nMakroAreaStart = nMakroAreaEnd;

                Diagnostics.Debug.Assert(nMakroAreaStart != -1 || nMakroAreaEnd != -1);

                string[] arstrMacroArea = PsCCSStrFlags.GetTrimmedStrLines(
                    arstrReadData, nMakroAreaStart, nMakroAreaEnd, "");
                // Parse basic information
                if (arstrMacroArea != null)
                {
                    PsCCSAreaMacroModuleSkel cls = new PsCCSAreaMacroModuleSkel(arstrMacroArea);
                    return cls;
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the Module Area from the function skeleton.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return null;
        }
        #endregion Abstract Member

        #region Supplemental Functions
        /// <summary>
        /// Reads the header from the first line that contains 'Erz.:'. The text after the last
        /// 'Erz.:', with all spaces removed, is the macro name. The text between 'Makro:' and
        /// 'Var.:' is the function type, and the text between 'Var.:' and 'Erz.:' is the variant in
        /// hex, so '1A' gives 26. The name is then parsed as a PsCCSDefineEnumSTDFunction member.
        /// </summary>
        public PsCCSDefineEnumSTDFunction GetSTDFunctionTypeWithVariant(
            List<string> arModuleBlock, ref string strFunctionType, 
            ref long nVariant, ref string strMacroName)
        {
            try
            {
                foreach (string strFlagLine in arModuleBlock)
                {
                    // Only the first matching line counts; both branches below return, so later
                    // lines are never examined.
                    if (strFlagLine.Contains("Erz.:"))
                    {
                        string strRawMacroDefComment = strFlagLine.Substring(strFlagLine.LastIndexOf("Erz.:") + "Erz.:".Length);
                        strRawMacroDefComment = strRawMacroDefComment.Replace(" ", "");
                        strMacroName = strRawMacroDefComment;

                        // statement (comment) is found.
                        if (!string.IsNullOrEmpty(strMacroName))
                        {
                            strFunctionType = CpUtilText.GetSubstring(strFlagLine, "Makro:", "Var.:");
                            string strVariantAsHex = CpUtilText.GetSubstring(strFlagLine, "Var.:", "Erz.:");
                            // The ref values are set before this parse and the enum parse, so a
                            // failed parse returns NONE while the name, and possibly the type and
                            // variant, are already filled for the caller.
                            nVariant = long.Parse(strVariantAsHex, System.Globalization.NumberStyles.HexNumber);

                            PsCCSDefineEnumSTDFunction type =
                                (PsCCSDefineEnumSTDFunction)Enum.Parse(
                                    typeof(PsCCSDefineEnumSTDFunction), strMacroName);

                            return type;
                        }
                        else
                        {
                            // override with Skeleton Function Module rule of CCS
                            return PsCCSDefineEnumSTDFunction.NONE;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to get the STD Function type from the string blocks.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            // Reached when no line holds 'Erz.:' or when a parse throws.
            return PsCCSDefineEnumSTDFunction.NONE;
        }

        // STD Function only
        public static List<PsCCSModuleSkel> PsCCSPassModuleArea(ArrayList arstrModules, PsCCSDataUnidentifiedFunc UnidentifiedData)
        {
            // Turns each CONTINUE block into a module skeleton. Before parsing, the block is
            // padded so that the activation, L:, B: and A: slots each hold a line with their tag.
            // A missing tag gets a placeholder inserted at its slot, which pushes later lines
            // down, so PsCCSModuleSkel.Construct can read fixed positions. Module names outside
            // PsCCSDefineEnumSTDFunction are recorded in the given store, and an exception
            // discards the whole result and returns null.
            try
            {
                List<PsCCSModuleSkel> lstSkelModule = new List<PsCCSModuleSkel>();
                foreach (string[] arstrModule in arstrModules)
                {
                    // Copied to a new list, so placeholders can be inserted without changing the
                    // caller's array.
                    List<string> lstRaw = arstrModule.ToList();

                    // Check Rule.1, PsCCSModuleSkel should be aligned as CONTINUE, CONDITION, LANDING FLAG, BRANCH, ACTION                    
                    if (lstRaw[PsCCSDefineContinueBlock.INT_STEP_NUM].Contains("CONTINUE") == false)
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Skeleton Module Rule.1 Broken By the'CONTINUE'.", ConsoleColor.Red);

                    // Condition or ACTIVATE or DEACTIVE
                    if (lstRaw.Count < 2 || (lstRaw[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("C:") == false && lstRaw[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("K:") == false))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Skeleton Module Rule.1 Broken By the'C:'('K:').", ConsoleColor.Red);
                        // 'C:' is inserted only when neither 'C:' nor 'K:' is present, so either
                        // tag is accepted in this slot.
                        lstRaw.Insert(PsCCSDefineContinueBlock.INT_PARM_ACTIVATE, "C:");
                    }

                    if (lstRaw.Count < 3 || lstRaw[PsCCSDefineContinueBlock.INT_PARM_L].Contains("L:") == false)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Skeleton Module Rule.1 Broken By the'L:'.", ConsoleColor.Red);
                        lstRaw.Insert(PsCCSDefineContinueBlock.INT_PARM_L, "L:");
                    }

                    if (lstRaw.Count < 4 || lstRaw[PsCCSDefineContinueBlock.INT_PARM_B].Contains("B:") == false)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Skeleton Module Rule.1 Broken By the'B:'.", ConsoleColor.Red);
                        lstRaw.Insert(PsCCSDefineContinueBlock.INT_PARM_B, "B:");
                    }

                    if (lstRaw.Count < 5 || lstRaw[PsCCSDefineContinueBlock.INT_PARM_A].Contains("A:") == false)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Skeleton Module Rule.1 Broken By the'A:'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PRINT_LEVEL_3_PROC_INFO);
                        // The action placeholder is 'A:..' rather than a bare tag, and its message
                        // is logged at the PRINT_LEVEL_3_PROC_INFO level.
                        lstRaw.Insert(PsCCSDefineContinueBlock.INT_PARM_A, "A:..");
                    }

                    // Construct the Module's Skeleton
                    int nStepNum = 0;
                    // These are overwritten by Construct, because out parameters must be assigned
                    // there.
                    string strComment = string.Empty;
                    string strLandingFlag = string.Empty;
                    string strBranch = string.Empty;
                    string strAction = string.Empty;
                    string strModName = string.Empty;
                    PsCCSDefineEnumActivate ActOrDeact = PsCCSDefineEnumActivate.DEACTIVATE;
                    string strModuleName = string.Empty;
                    ArrayList arModuleParms = null;

                    PsCCSModuleSkel.Construct(lstRaw.ToArray(),
                        out nStepNum, out strComment, out strLandingFlag,
                        out strBranch, out strAction, out ActOrDeact,
                        out strModuleName, out arModuleParms);

                    // The module name is passed for both name arguments, and the fourth value is
                    // fixed at 0.
                    PsCCSModuleSkel cls = new PsCCSModuleSkel(strModuleName, strModuleName,
                        nStepNum, 0, strComment, strLandingFlag, strBranch, strAction, ActOrDeact, arModuleParms);

                    // A negative index means the name is not a member of the enumeration; the
                    // module is still kept in the result.
                    if (CpUtilText.GetIndexOfEnumeration(typeof(PsCCSDefineEnumSTDFunction), strModuleName) < 0)
                        UnidentifiedData.AddUnIDFunction(PsCCSDefineEnumSTDFuncType.MODULE, strModuleName);

                    lstSkelModule.Add(cls);
                }

                return lstSkelModule;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the Module area from the function skeleton.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return null;
        }

        #endregion Supplemental Functions
    }    
}

/*
 * Loads, builds, edits and saves a test list made of test steps, per-area data and signal aliases,
 * from either a line-based text file or an XML file. Text input is read into lines and split into
 * area objects. PsCCSConstruct then parses the continue area into steps, aligns macro skeletons
 * with the standard set, links each step to its definitions and builds the control blocks; XML
 * input is loaded area by area and goes through the same skeleton, link and control-block stages.
 * Control blocks are derived per alias by walking the steps in order, keeping a wiring only where
 * it changes, then cutting the step range into from-to controls around deactivated stretches. The
 * selected product number, its variant and two gate lists are held on the instance and feed
 * variant activation and every control-block build.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Xml.Linq;

using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Util;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.EditUtil;
using SymeTix.Parser.PsCCSSTDFn.Macro;

using SymeTix.Parser.PsConstructor;

namespace SymeTix.Parser
{
    /// <summary>
    /// Outer holder for the nested file model and the static line reader that the text-parsing path
    /// uses.
    /// </summary>
    public class PsCCS
    {

        #region DRAVATIX File Class
        /// <summary>
        /// In-memory model of one test list: the parsed areas, the ordered step list, the skeleton
        /// definitions and the current product, variant and gate selection that the activation and
        /// control-block code reads.
        /// </summary>
        public class PsCCSDravatixFile
        {
            #region Member variable and Properties 

            #region public Properties
            /// <summary>
            /// Most constructors build this from the file name, but the nine-argument public
            /// constructor leaves it null, so an instance made that way needs it set before any
            /// save that reads it.
            /// </summary>
            public PsCCSFileInfo FileInfo
            {
                get { return m_fileInfo; }
                set { m_fileInfo = value; }
            }

            public PsCCSAreaBasicInfo BasicInfo
            {
                get { return m_psBasicInfo; }
                set { m_psBasicInfo = value; }
            }
            public PsCCSAreaTestListInfo TestListInfo
            {
                get { return m_psTestListInfo; }
                set { m_psTestListInfo = value; }
            }
            public PsCCSAreaVariantTable VariantTable
            {
                get { return m_psVariantTable; }
                set { m_psVariantTable = value; }
            }
            public PsCCSAreaGlobalVariable GlobalVariable
            {
                get { return m_psGlobalVariable; }
                set { m_psGlobalVariable = value; }
            }
            /// <summary>
            /// Read-only; holds the alias list whose entries carry the control lists filled by
            /// BuildControlBlockPair.
            /// </summary>
            public PsCCSControlVariable Aliases
            {
                get { return m_psAliases; }
            }
            public PsCCSAreaMacroModuleSkel MacroModuleCoreArea
            {
                get { return m_psMacroModuleCoreArea; }
                set { m_psMacroModuleCoreArea = value; }
            }
            /// <summary>
            /// Null for instances loaded from XML, because the constructor used there never sets
            /// it; only text parsing and new-file creation fill it.
            /// </summary>
            public PsCCSContinueArea ContinueArea
            {
                get { return m_psContinueArea; }
            }
            /// <summary>
            /// Created with the instance and handed to the macro area and to the continue-block
            /// parser during PsCCSConstruct, so both record into the same object.
            /// </summary>
            public PsCCSDataUnidentifiedFunc UnidentifiedData
            {
                get { return m_psUnIDFuncs; }
            }
            /// <summary>
            /// Collects functions whose skeleton could not be matched; UpdateSkelDef and
            /// LinkModuleSkelWithModuleFunc add to it when a macro has no skeleton.
            /// </summary>
            public PsCCSDataNonAccordFunc NonaccordanceData
            {
                get { return m_psNonaccrdFuncs; }
            }
            /// <summary>
            /// Backed by a static field, so every instance reads and writes the same definition
            /// manager and the last assignment from any file wins.
            /// </summary>
            public PsCCSSkelDefMgr Skel_Definition
            {
                get { return m_skelDef; }
                set { m_skelDef = value; }
            }

            /// <summary>
            /// Ordered step list that activation, wiring and control-block code index by position;
            /// those methods map positions back to StepNum and rely on list order matching StepNum
            /// order.
            /// </summary>
            public List<PsCCSStdFnBase> ListTestStep
            {
                get { return m_listTestStep; }
                set { m_listTestStep = value; }
            }
            public List<PsCCSStdFnBase> ListDactivateTestStep
            {
                get { return m_listDactivateTestStep; }
                set { m_listDactivateTestStep = value; }
            }
            /// <summary>
            /// Initialised empty so SaveFile can always serialise it; XML loading replaces it with
            /// the relation rebuilt from the loaded steps.
            /// </summary>
            public PsCCSRepetitiveStepCfg FailRepeatRelation { get; set; } = new PsCCSRepetitiveStepCfg();
            public bool CheckNewFile
            {
                get { return m_bCheckNewFile; }
                set { m_bCheckNewFile = value; }
            }

            #endregion

            #region ReSettingVaribles
            /// <summary>
            /// Key is the product number and Value its variant code; PsCCSConstruct and
            /// ApplyTTNRInTestStep fill the Value from the variant table, and the integrity check
            /// rebuilds blocks with it.
            /// </summary>
            public KeyValuePair<string, string> SettingVariant
            {
                get { return m_keySettingVariant; }
                set { m_keySettingVariant = value; }
            }
            /// <summary>
            /// Delegates to the variant table and is used by the hex helpers as the value meaning
            /// every variant; throws if no variant table is set.
            /// </summary>
            public string AllVariant { get { return m_psVariantTable.AllVariant; } }
            /// <summary>
            /// Gate names counted as selected when step activation is evaluated; the entry points
            /// default it to every Gate1 enum name when callers pass null.
            /// </summary>
            public List<string> SettingGate1
            {
                get { return m_strSettingGate1; }
                set { m_strSettingGate1 = value; }
            }
            public List<string> SettingGate2
            {
                get { return m_strSettingGate2; }
                set { m_strSettingGate2 = value; }
            }
            public string CurrentSettingVariant
            {
                get { return m_strCurrentSettingVariant; }
                set { m_strCurrentSettingVariant = value; }
            }
            public string CurrentSettingType
            {
                get { return m_strCurrentSettingType; }
                set { m_strCurrentSettingType = value; }
            }

            /// <summary>
            /// Returns a fresh list of all gate names on each call, so callers may change it
            /// without affecting later calls.
            /// </summary>
            public static List<string> Gate1
            {
                get
                {
                    return Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                }
            }

            public static List<string> Gate2
            {
                get
                {
                    return Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();
                }
            }

            /// <summary>
            /// Scans the whole table rather than stopping at the first hit, so if a product number
            /// appears more than once the variant of the last matching entry is returned. An
            /// unknown number yields an empty string. Errors such as a missing table are logged and
            /// also give an empty string.
            /// </summary>
            public string GetVariantInTTNR(string strProductNumber)
            {
                string strVariant = string.Empty;
                try
                {
                    foreach (KeyValuePair<string, string> element in m_psVariantTable.GetStrVariantTable)
                    {
                        if (element.Key == strProductNumber)
                        {
                            strVariant = element.Value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse the 'CCS' test list file", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
                return strVariant;
            }
            #endregion

            #region Private member variables 
            /// <summary>
            /// Static, so it is shared by all instances of this class; see Skel_Definition.
            /// </summary>
            private static PsCCSSkelDefMgr m_skelDef = null;

            private PsCCSFileInfo m_fileInfo = null;
            private PsCCSAreaBasicInfo m_psBasicInfo = null;
            private PsCCSAreaTestListInfo m_psTestListInfo = null;
            /// <summary>
            /// Set only by the public constructors, that is, for text-parsed and newly made files.
            /// </summary>
            private PsCCSAreaPavData m_psPavData = null;
            private PsCCSAreaVariantTable m_psVariantTable = null;
            private PsCCSAreaGlobalVariable m_psGlobalVariable = null;
            private PsCCSControlVariable m_psAliases = null;
            private PsCCSAreaMacroModuleSkel m_psMacroModuleCoreArea = null;
            private PsCCSContinueArea m_psContinueArea = null;
            /// <summary>
            /// Created eagerly, per instance, so the construct and link paths can add to them
            /// without null checks.
            /// </summary>
            private PsCCSDataUnidentifiedFunc m_psUnIDFuncs = new PsCCSDataUnidentifiedFunc();
            private PsCCSDataNonAccordFunc m_psNonaccrdFuncs = new PsCCSDataNonAccordFunc();
            private List<PsCCSStdFnBase> m_listTestStep = null;
            private List<PsCCSStdFnBase> m_listDactivateTestStep = null;

            private bool m_bCheckNewFile = false;
            private KeyValuePair<string, string> m_keySettingVariant = new KeyValuePair<string, string>();
            private List<string> m_strSettingGate1 = new List<string>();
            private List<string> m_strSettingGate2 = new List<string>();
            private string m_strCurrentSettingVariant = string.Empty;
            private string m_strCurrentSettingType = string.Empty;
            /// <summary>
            /// Reused caches: GetStepNumberWithType, GetStepNumberWithTraceability and GetDataTable
            /// clear and refill these and return the same object each time, so a caller holding an
            /// earlier result sees it change on the next call.
            /// </summary>
            private Dictionary<string, PsCCSDefineEnumSTDFuncIconType> m_dicStepType = new Dictionary<string, PsCCSDefineEnumSTDFuncIconType>();
            private Dictionary<string, PsCCSDefineEnumSTDFuncIconTypeTraceability> m_dicStepTraceability = new Dictionary<string, PsCCSDefineEnumSTDFuncIconTypeTraceability>();
            private DataTable m_dtTestSteps = new DataTable();

            #endregion

            #endregion

            #region Initializations

            /// <summary>
            /// Used when the step list already exists; it takes the fail-repeat relation directly
            /// and leaves the continue area, PAV data and selection settings unset.
            /// </summary>
            private PsCCSDravatixFile(string strFileName, PsCCSAreaBasicInfo psBasicInfo, PsCCSAreaTestListInfo psWeBrabevik, PsCCSAreaVariantTable psVariantTable, PsCCSAreaGlobalVariable psGlobalVariable, PsCCSControlVariable psAliases, PsCCSAreaMacroModuleSkel psMacroArea, List<PsCCSStdFnBase> ListTestStep, PsCCSRepetitiveStepCfg RepeatRelation)
            {
                // The area objects below are stored by reference, so later changes through this
                // instance also change the objects the caller passed in.
                FileInfo = new PsCCSFileInfo(strFileName);

                m_psBasicInfo = psBasicInfo;
                m_psTestListInfo = psWeBrabevik;
                m_psVariantTable = psVariantTable;
                m_psGlobalVariable = psGlobalVariable;
                m_psAliases = psAliases;
                m_psMacroModuleCoreArea = psMacroArea;
                m_listTestStep = ListTestStep;
                FailRepeatRelation = RepeatRelation;
            }
            /// <summary>
            /// Constructor used by LoadCPXmlDocument: like the one above but it also stores the
            /// selected product/variant pair and both gate lists.
            /// </summary>
            private PsCCSDravatixFile(string strFileName, PsCCSAreaBasicInfo psBasicInfo, PsCCSAreaTestListInfo psWeBrabevik, PsCCSAreaVariantTable psVariantTable, PsCCSAreaGlobalVariable psGlobalVariable, PsCCSControlVariable psAliases, PsCCSAreaMacroModuleSkel psMacroArea, List<PsCCSStdFnBase> ListTestStep, PsCCSRepetitiveStepCfg RepeatRelation, KeyValuePair<string, string> keySetTTNR, List<string> lststrGate1, List<string> lststrGate2)
            {
                FileInfo = new PsCCSFileInfo(strFileName);

                m_psBasicInfo = psBasicInfo;
                m_psTestListInfo = psWeBrabevik;
                m_psVariantTable = psVariantTable;
                m_psGlobalVariable = psGlobalVariable;
                m_psAliases = psAliases;
                m_psMacroModuleCoreArea = psMacroArea;
                m_listTestStep = ListTestStep;
                FailRepeatRelation = RepeatRelation;
                m_keySettingVariant = keySetTTNR;
                m_strSettingGate1 = lststrGate1;
                m_strSettingGate2 = lststrGate2;
            }


            /// <summary>
            /// Constructor for files still to be constructed: the step list stays null until
            /// PsCCSConstruct parses the continue area.
            /// </summary>
            public PsCCSDravatixFile(string strFileName, PsCCSAreaBasicInfo psBasicInfo, PsCCSAreaTestListInfo psWeBrabevik, PsCCSAreaPavData psPavData, PsCCSAreaVariantTable psVariantTable, PsCCSAreaGlobalVariable psGlobalVariable, PsCCSControlVariable psAliases, PsCCSAreaMacroModuleSkel psMacroArea, PsCCSContinueArea psContinueArea, KeyValuePair<string, string> keySetTTNR, List<string> lststrGate1, List<string> lststrGate2)
            {
                FileInfo = new PsCCSFileInfo(strFileName);

                m_psBasicInfo = psBasicInfo;
                m_psTestListInfo = psWeBrabevik;
                m_psPavData = psPavData;
                m_psVariantTable = psVariantTable;
                m_psGlobalVariable = psGlobalVariable;
                m_psAliases = psAliases;
                m_psMacroModuleCoreArea = psMacroArea;
                m_psContinueArea = psContinueArea;
                m_keySettingVariant = keySetTTNR;
                m_strSettingGate1 = lststrGate1;
                m_strSettingGate2 = lststrGate2;
            }

            /// <summary>
            /// Sets only the areas; FileInfo, the step list and the selection stay at their
            /// defaults, so SettingVariant has a null key.
            /// </summary>
            public PsCCSDravatixFile(string strFileName, PsCCSAreaBasicInfo psBasicInfo, PsCCSAreaTestListInfo psWeBrabevik, PsCCSAreaPavData psPavData, PsCCSAreaVariantTable psVariantTable, PsCCSAreaGlobalVariable psGlobalVariable, PsCCSControlVariable psAliases, PsCCSAreaMacroModuleSkel psMacroArea, PsCCSContinueArea psContinueArea)
            {
                m_psBasicInfo = psBasicInfo;
                m_psTestListInfo = psWeBrabevik;
                m_psPavData = psPavData;
                m_psVariantTable = psVariantTable;
                m_psGlobalVariable = psGlobalVariable;
                m_psAliases = psAliases;
                m_psMacroModuleCoreArea = psMacroArea;
                m_psContinueArea = psContinueArea;
            }

            /// <summary>
            /// Turns the raw areas into the linked step model. It has to run after a text-based
            /// constructor before any step-based method is used, because it creates the step list.
            /// Returns false when linking or block building fails or any stage throws; bConvertOnly
            /// skips only the control-block build.
            /// </summary>
            public bool PsCCSConstruct(PsCCSSkelDefMgr skelDefMgr, bool bConvertOnly = false)
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    sw.Start();                    

                    // Assigned before the macro task starts so that the macro area's Construct
                    // records unidentified functions into this instance's collector.
                    m_psMacroModuleCoreArea.UnidentifiedData = m_psUnIDFuncs;

                    // The six area builds run concurrently; the continue-block parse further down
                    // reads the variant table and the continue area, so it has to follow all the
                    // waits.
                    Task taskMacro = Task.Run(() =>
                    {
                        m_psMacroModuleCoreArea.Construct();
                        m_psMacroModuleCoreArea.UpdateSkelDef(skelDefMgr, NonaccordanceData);
                    });
                    Task taskContinue = Task.Run(() =>
                    {
                        m_psContinueArea.Construct();
                    });
                    Task taskBasic = Task.Run(() =>
                    {
                        m_psBasicInfo.Construct();
                    });
                    Task taskTestList = Task.Run(() =>
                    {
                        m_psTestListInfo.Construct();
                    });
                    Task taskVariant = Task.Run(() =>
                    {
                        m_psVariantTable.Construct();
                    });
                    Task taskAlias = Task.Run(() =>
                    {
                        m_psAliases.Construct();
                    });

                    // Wait rethrows a task's failure wrapped in an AggregateException, which
                    // reaches the catch below and makes the method return false.
                    taskMacro.Wait();
                    taskContinue.Wait();
                    taskBasic.Wait();
                    taskTestList.Wait();
                    taskVariant.Wait();
                    taskAlias.Wait();

                    SettingVariant = new KeyValuePair<string, string>(SettingVariant.Key, GetVariantInTTNR(SettingVariant.Key)); // the table is filled only now
                    // Builds the step list for the selected variant and gates; steps the parser
                    // cannot identify are recorded in UnidentifiedData.
                    m_listTestStep = UtilConstrctStruct.ContinueBlockParse(m_psContinueArea.ContinueBlocks, SettingVariant.Value, SettingGate1, SettingGate2, UnidentifiedData, skelDefMgr);

                    #region TTNR 정보 갱신

                    // Moves each step's parsed wiring from the control-block list into the TTNR
                    // list: copy first, then clear. BuildControlBlocks later refills the
                    // control-block list, while the TTNR list keeps the parsed wiring that block
                    // building reads.
                    for (int i = 0; i < m_listTestStep.Count; i++)
                    {
                        List<PsCCSStdWiring> lstWiring = new List<PsCCSStdWiring>();
                        lstWiring.AddRange(m_listTestStep[i].GetWiringForControlBlock().Select(wiring => wiring).ToList());
                        m_listTestStep[i].SetWiringForTTNR(lstWiring);
                        m_listTestStep[i].GetWiringForControlBlock().Clear();
                    }

                    // Stored before linking; because the backing field is static, this also
                    // replaces the definition seen by every other instance.
                    Skel_Definition = skelDefMgr; // Assign skel
                    
                    // Order matters: ChangSkelMacro first replaces skeletons that differ from the
                    // standard set, ImportNondefinedSkelMacro then adds those still missing, and
                    // only after both can LinkSkelWithMacroFunc find a skeleton for each macro
                    // step.
                    ChangSkelMacro(m_psMacroModuleCoreArea, skelDefMgr, m_listTestStep);
                    ImportNondefinedSkelMacro(m_psMacroModuleCoreArea, skelDefMgr, m_listTestStep);

                    // LinkSkelWithMacroFunc returns false only when it throws; a single macro
                    // without a skeleton is recorded but does not fail this call.
                    if (!LinkSkelWithMacroFunc(skelDefMgr))
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to link between macro & skel.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                        return false;
                    }
                    
                    // The convert-only path stops after linking, so the aliases get no control
                    // lists.
                    if (!bConvertOnly)
                    {
                        // Uses the variant resolved above, so a product number missing from the
                        // table builds with an empty variant.
                        if (!BuildControlBlocks(SettingVariant.Value, SettingGate1, SettingGate2))
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the control block.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                            return false;
                        }
                    }
                    #endregion

                    sw.Stop();
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("'PsCCSConstruct' Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    return true;
                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a data structure.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }

                return false;
            }
            #endregion

            #region Save & Export

            /// <summary>
            /// Serialises only the step list, one child per step in list order, under a Test_Steps
            /// element; LoadXmlData reads that same element back. Errors are logged and rethrown so
            /// that SaveFile fails as a whole.
            /// </summary>
            public XElement SaveXmlData()
            {
                try
                {
                    XElement xRoot = new XElement("Test_Steps");



                    foreach (var step in m_listTestStep)
                    {
                        xRoot.Add(step.SaveXmlData());
                    }

                    return xRoot;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    throw;
                }
            }

            /// <summary>
            /// Serialises every area on its own task, then appends the results in a fixed order
            /// that does not depend on which task finishes first, so the output layout stays
            /// stable. The continue area itself is not written; the task named for it serialises
            /// the step list through SaveXmlData. Any task failure surfaces through Wait as an
            /// AggregateException.
            /// </summary>
            public void SaveFile(XDocument xDoc, XElement xRoot)
            {
                try
                {
                    Task<XElement> taskBasicArea = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psBasicInfo.SaveXmlData();
                    });

                    Task<XElement> taskTestlistArea = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psTestListInfo.SaveXmlData();
                    });

                    Task< XElement> taskVariantTable = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psVariantTable.SaveXmlData();
                    });

                    Task<XElement> taskGlobalVariable = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psGlobalVariable.SaveXmlData();
                    });

                    Task<XElement> taskAlias = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psAliases.SaveXmlData();
                    });

                    Task<XElement> taskMacroArea = Task<XElement>.Factory.StartNew(() =>
                    {
                        return m_psMacroModuleCoreArea.SaveXmlData();
                    });

                    Task<XElement> taskContinueArea = Task<XElement>.Factory.StartNew(() =>
                    {
                        return this.SaveXmlData();
                    });

                    Task<XElement> taskFailRepeatRelation = Task<XElement>.Factory.StartNew(() =>
                    {
                        return FailRepeatRelation.SaveXmlData();
                    });

                    taskBasicArea.Wait();
                    taskTestlistArea.Wait();
                    taskVariantTable.Wait();
                    taskGlobalVariable.Wait();
                    taskAlias.Wait();
                    taskMacroArea.Wait();
                    taskContinueArea.Wait();
                    taskFailRepeatRelation.Wait();

                    xRoot.Add(taskBasicArea.Result);
                    xRoot.Add(taskTestlistArea.Result);
                    xRoot.Add(taskVariantTable.Result);
                    xRoot.Add(taskGlobalVariable.Result);
                    xRoot.Add(taskAlias.Result);
                    xRoot.Add(taskMacroArea.Result);
                    xRoot.Add(taskContinueArea.Result);
                    xRoot.Add(taskFailRepeatRelation.Result);

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to save file for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    throw; // the SaveXmlDocument callers must not write an empty TestList and report success
                }
            }
            /// <summary>
            /// Saves to FileInfo.FileNameWithPath with the file name as the TestList Name
            /// attribute. Before writing, it tidies the alias wiring and merges the variables the
            /// steps reference into the global variable list. Returns false after logging on any
            /// failure.
            /// </summary>
            public bool SaveXmlDocument()
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    // Removes repeated TTNR wiring and rebuilds each alias's control block before
                    // anything is serialised.
                    VerifyControlBlockIntegrity();
                    // Names starting with '&' used as step parameter values, trimmed and
                    // deduplicated.
                    List<string> lststrGlobalVar = GlobalVarAtStep(ListTestStep).Distinct().ToList();

                    sw.Start();

                    #region GLOBAL VAR

                    // Task에서는 작업량이 너무 많은 관계로 Single Thread 로 작업을 진행한다.
                    List<string> lststrTempGlobalVar = GlobalVariable.ArstrGlobalVariable.Select(exVarID => new { exVarID = exVarID, exNVarID = exVarID.Trim() }).Where(e => !lststrGlobalVar.Contains(e.exNVarID)).Select(e => e.exVarID).ToList();
                    // Drops entries whose trimmed form is a referenced name, then appends the
                    // referenced names not yet present. Example: the list [" &A", "&B"] with
                    // referenced names ["&A", "&C"] gives ["&B", "&A", "&C"], so " &A" is not kept
                    // beside "&A".
                    GlobalVariable.ArstrGlobalVariable = lststrTempGlobalVar.Union(lststrGlobalVar).ToList();

                    #endregion


               
                    XDocument xDoc = new XDocument(
                                new XDeclaration("1.0", "utf-8", null)
                            );


                    // The root carries the file name; SaveFile appends all areas under it.
                    XElement xRoot = new XElement("TestList",
                                new XAttribute("Name", FileInfo.FileName));
                    xDoc.Add(xRoot);

                    SaveFile(xDoc, xRoot);

                    string strFileName = FileInfo.FileNameWithPath;
                    // XDocument.Save creates the file or overwrites it.
                    xDoc.Save(strFileName);
                    sw.Stop();

                    string strDebugMessage = string.Format("Complete to create an XML file. Time = {0}", sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
                return false;
            }
            /// <summary>
            /// Runs the same tidy-and-serialise sequence as SaveXmlDocument, but writes beside the
            /// current file under a derived name.
            /// </summary>
            public bool SaveFXmlDocument()
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    VerifyControlBlockIntegrity();
                    List<string> lststrGlobalVar = GlobalVarAtStep(ListTestStep).Distinct().ToList();
                    sw.Start();
                    GlobalVariable.ArstrGlobalVariable = GlobalVariable.ArstrGlobalVariable.Where(strVar => !lststrGlobalVar.Contains(strVar.Trim())).Union(lststrGlobalVar).ToList(); // as in SaveXmlDocument(): no " &X" beside "&X"

                    XDocument xDoc = new XDocument(
                                new XDeclaration("1.0", "utf-8", null)
                            );


                    XElement xRoot = new XElement("TestList",
                                new XAttribute("Name", FileInfo.FileName));
                    xDoc.Add(xRoot);

                    SaveFile(xDoc, xRoot);

                    string strFileName = FileInfo.FileNameWithPath;
                    
                    // Takes the last eight characters of the full path, turns every lowercase 'e'
                    // in them into 'f', and appends the result to FileName in FileDirectory.
                    // Example: a tail "abcde.ee" becomes "abcdf.ff". A path shorter than eight
                    // characters makes Substring throw, and the method returns false.
                    string sampleString = strFileName.Substring(strFileName.Length - 8, 8);
                    string changString = sampleString.Replace('e', 'f');
                    string strmChangeSaveAddress = Path.Combine(FileInfo.FileDirectory, FileInfo.FileName + changString);

                    xDoc.Save(strmChangeSaveAddress);
                    sw.Stop();

                    string strDebugMessage = string.Format("Complete to create an XML file. Time = {0}", sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                    return false;
                }
            }
            /// <summary>
            /// Writes to an explicit path and uses the given name for the TestList Name attribute;
            /// FileInfo is neither read nor changed.
            /// </summary>
            public bool SaveXmlDocument(string strmSaveAdress, string strFileName)
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    VerifyControlBlockIntegrity();
                    List<string> lststrGlobalVar = GlobalVarAtStep(ListTestStep).Distinct().ToList();

                    sw.Start();

                    GlobalVariable.ArstrGlobalVariable = GlobalVariable.ArstrGlobalVariable.Where(strVar => !lststrGlobalVar.Contains(strVar.Trim())).Union(lststrGlobalVar).ToList(); // as in SaveXmlDocument(): no " &X" beside "&X"

                    XDocument xDoc = new XDocument(
                                new XDeclaration("1.0", "utf-8", null)
                            );


                    XElement xRoot = new XElement("TestList",
                                new XAttribute("Name", strFileName));
                    xDoc.Add(xRoot);

                    SaveFile(xDoc, xRoot);

                    xDoc.Save(strmSaveAdress);
                    sw.Stop();

                    string strDebugMessage = string.Format("Complete to create an XML file. Time = {0}", sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                    return false;
                }
            }

            /// <summary>
            /// Resets step activation and control blocks through the product-number overload with
            /// an empty number. It then restores the previous product/variant pair, selects every
            /// gate, copies the pair into TestListInfo, and prunes the macro skeletons to those the
            /// steps use, one copy per name.
            /// </summary>
            private void InitVariantSetting()
            {
                KeyValuePair<string, string> keySetting = SettingVariant;
                List<string> lstSetting1 = Gate1;
                List<string> lstSetting2 = Gate2;

                // This call overwrites SettingVariant and both gate lists: the pair saved above is
                // restored afterwards, while the gates end up as the full name lists.
                ApplyTTNRInTestStep("");

                SettingVariant = keySetting;
                SettingGate1 = lstSetting1;
                SettingGate2 = lstSetting2;

                TestListInfo.PartNum = SettingVariant.Key;
                TestListInfo.Variant = SettingVariant.Value;

                // Unused skeletons are dropped before duplicates are merged, so DeleteOverlapSkel
                // only sees skeletons that some step references.
                DeleteSkelMacroInUnusing();
                DeleteOverlapSkel();

            }
            /// <summary>
            /// Rebuilds the step list from the Test_Steps element that SaveXmlData writes. Each
            /// step gets its TTNR wiring generated, and its traceability is switched on when its
            /// FunctionBase child contains an O element. Returns null rather than a partial list if
            /// any step throws, including when Test_Steps or a FunctionBase element is missing.
            /// </summary>
            public static List<PsCCSStdFnBase> LoadXmlData(XElement xRoot, PsCCSSkelDefMgr skelDefMgr)
            {
                try
                {
                    List<PsCCSStdFnBase> listStep = new List<PsCCSStdFnBase>();
                    XElement xStep = xRoot.Element("Test_Steps");

                    foreach (var eData in xStep.Elements())
                    {
                        PsCCSStdFnBase crtStep = PsCCSStdFnBase.LoadXmlData(eData, skelDefMgr);

                        // A step the factory cannot build is logged and skipped, so the result can
                        // be shorter than the element count.
                        if (crtStep == null)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Null Pointer Detected During Generation of Standard Function", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                            continue;
                        }
                        UtilConstrctStruct.GenerateWiringTTNR(crtStep);
                        // Only the presence of an O element matters; its content is not read, and
                        // steps without one keep their default traceability.
                        XElement xTraceability = eData.Element("FunctionBase");
                        XElement xOn = xTraceability.Element("O");
                        if (xOn != null)
                        {
                            crtStep.SetTraceability(PsCCSDefineEnumTraceability.On);
                        }
                        listStep.Add(crtStep);
                    }

                    return listStep;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                    return null;
                }
            }
            #endregion

            #region Calc DRAVATIX

            /// <summary>
            /// Entry point that picks the loader by extension, taken as the text after the last
            /// dot. Example: "list.cpxml" gives "cpxml", which contains CP ignoring case, so the
            /// XML loader runs; any other extension goes through the text parser. Both paths get a
            /// fresh definition manager, null gate lists become all gate names, and any failure
            /// yields null.
            /// </summary>
            public static PsCCSDravatixFile PsCCSPaseDataApi(string strFileName, string strProductTTNR, List<string> listStrGate1 = null, List<string> listStrGate2 = null)
            {
                try
                {
                    // Null gate lists mean every gate name is selected.
                    if (listStrGate1 == null) listStrGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                    if (listStrGate2 == null) listStrGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();

                    // Sets a process-wide log level, which affects every later message and not
                    // just this call.
                    PsCmDefineEnum.PsCmGlobalVariable.gPrintLogLevel = PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1;
                    // A name without a dot yields the whole name as the extension.
                    string[] ext = strFileName.Split('.');

                    string strExtType = ext[ext.Length - 1];

                    PsCCSDravatixFile psFile = null;

                    // When this check fails, the method returns null before reading the file.
                    if (!PsVrfChecker.IsValidApp(""))
                    {
                        return null;
                    }

                    // Load the cp xml file.
                    if (strExtType.ToUpper().Contains("CP"))
                    {
                        // Uses the product-number overload, which reads the variant from the
                        // file's own variant table.
                        psFile = LoadCPXmlDocument(strFileName, new PsCCSSkelDefMgr(), strProductTTNR, listStrGate1, listStrGate2);
                    }
                    else
                    {
                        // A failed read yields null lines, which are handed on to the parser
                        // unchanged.
                        ArrayList arstrReadData = PsCCSReadFile(strFileName);
                        psFile = ParseDravatixData(strFileName, arstrReadData, new PsCCSSkelDefMgr(), strProductTTNR, listStrGate1, listStrGate2);
                    }
                    return psFile;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse the 'CCS' test list file", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
                return null;
            }

            /// <summary>
            /// Always takes the text path, with all gates selected and bConvertOnly set, so the
            /// result is parsed and linked but has no control blocks. Unlike PsCCSPaseDataApi, it
            /// runs no application check and leaves the log level alone.
            /// </summary>
            public static PsCCSDravatixFile ConvertDravatix2CPXml(string strFileName, string strProductTTNR)
            {
                try
                {
                    List<string> listStrGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                    List<string> listStrGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();

                    string[] ext = strFileName.Split('.');

                    string strExtType = ext[ext.Length - 1];

                    PsCCSDravatixFile psFile = null;

                    ArrayList arstrReadData = PsCCSReadFile(strFileName);
                    psFile = ParseDravatixData(strFileName, arstrReadData, new PsCCSSkelDefMgr(), strProductTTNR, listStrGate1, listStrGate2, true);
                    return psFile;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to Convert the 'CCS' test list file to CP-XML", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
                return null;
            }

            /// <summary>
            /// Loads a saved XML test list for a product/variant pair that is already resolved.
            /// Areas and steps are read first. Skeletons are then aligned, aliases constructed,
            /// variant activation set and the fail-repeat relation rebuilt before the file object
            /// exists. Module info, skeleton definitions, linking and control blocks are applied to
            /// that object afterwards. Link and block failures are only logged, so a partly built
            /// file is still returned; only exceptions give null.
            /// </summary>
            public static PsCCSDravatixFile LoadCPXmlDocument(string strSelFileName, PsCCSSkelDefMgr skelDefMgr, KeyValuePair<string, string> keyStrSelectedVariant, List<string> lststrSelGate1, List<string> lststrSelGate2)
            {
                try
                {
                    if (!PsVrfChecker.IsValidApp(""))
                    {
                        return null;
                    }
                    if (lststrSelGate1 == null) lststrSelGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                    if (lststrSelGate2 == null) lststrSelGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();
                    string strStdMacroNote = "";
                    // When the definition manager has no standard macro set, this extra text marks
                    // every progress and error message below.
                    if (skelDefMgr.STD_MACRO_SKEL == null)
                        strStdMacroNote = " standard macro definition";

                    Stopwatch sw = new Stopwatch();
                    sw.Start();
            


                    // Every area below is read from this single document root.
                    XDocument xDoc = XDocument.Load(strSelFileName);
                    PsCCSDravatixFile psFile = null;

                    PsCCSAreaBasicInfo psBasicInfo = PsCCSAreaBasicInfo.LoadXmlData(xDoc.Root);
                    PsCCSAreaTestListInfo psTestListInfo = PsCCSAreaTestListInfo.LoadXmlData(xDoc.Root);
                    PsCCSAreaVariantTable psVariantTable = PsCCSAreaVariantTable.LoadXmlData(xDoc.Root);
                    PsCCSAreaGlobalVariable psGlobalVariable = PsCCSAreaGlobalVariable.LoadXmlData(xDoc.Root);
                    PsCCSControlVariable psAliases = PsCCSControlVariable.LoadXmlData(xDoc.Root);
                    PsCCSAreaMacroModuleSkel psMacroArea = PsCCSAreaMacroModuleSkel.LoadXmlData(xDoc.Root);
                    // Loaded here, but its result becomes FailRepeatRelation only after Construct
                    // below has run on the loaded steps.
                    PsCCSAreaNGRepeatCfg psFailRepeat = PsCCSAreaNGRepeatCfg.LoadXmlData(xDoc.Root);

                    // Steps are loaded with the same manager that the skeleton alignment and
                    // linking below use.
                    List<PsCCSStdFnBase> listTestStep = LoadXmlData(xDoc.Root, skelDefMgr);

                    // 완제품 레벨 업데이트
                    {
                        // Runs before linking so macro steps find skeletons that match the
                        // standard set; with an empty skeleton area, the standard skeletons for
                        // the macros in use are added.
                        ChangSkelMacro(psMacroArea, skelDefMgr, listTestStep);

                        string strDebugMessage = string.Format("Complete to read data from"+ strStdMacroNote + " CPXml. Time = {0}", sw.ElapsedMilliseconds);
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                        // Started and awaited at once, so the alias construction and the
                        // activation update run one after another, not in parallel.
                        Task taskAlias = Task.Run(() =>
                        {
                            psAliases.Construct();
                        });
                        taskAlias.Wait();

                        Task taskTestStepOverlapPartNumber = Task.Run(() =>
                        {
                            // Sets each step's VariantActivate from the selected variant and gates
                            // before the fail-repeat relation and the control blocks read it.
                            UpdateVariantActivationState(listTestStep, keyStrSelectedVariant.Value, lststrSelGate1, lststrSelGate2);
                        });
                        taskTestStepOverlapPartNumber.Wait();

                        // The relation is computed from the loaded steps, so TestStepList has to
                        // be set before Construct.
                        psFailRepeat.TestStepList = listTestStep;
                        psFailRepeat.Construct();



                        strDebugMessage = string.Format("Complete to update"+ strStdMacroNote + " skel data. Time = {0}", sw.ElapsedMilliseconds);
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                        // The private constructor stores the steps and the selection but no
                        // continue area, so ContinueArea stays null for files loaded from XML.
                        psFile = new PsCCSDravatixFile(strSelFileName, psBasicInfo, psTestListInfo, psVariantTable, psGlobalVariable, psAliases, psMacroArea, listTestStep, psFailRepeat.DataResult, keyStrSelectedVariant, lststrSelGate1, lststrSelGate2);

                        // These calls need psFile to exist, because UpdateSkelDef records
                        // mismatches in its NonaccordanceData.
                        UtilConstrctStruct.UpdateIndpendentModuleParmInfo(listTestStep, skelDefMgr);
                        psMacroArea.UpdateSkelDef(skelDefMgr, psFile.NonaccordanceData);
                        // Adds standard skeletons for macros the file uses but does not define, so
                        // the link below can find them.
                        ImportNondefinedSkelMacro(psMacroArea, skelDefMgr, listTestStep);
                        

                        // Unlike in PsCCSConstruct, a link failure here is only logged and loading
                        // continues.
                        if (!psFile.LinkSkelWithMacroFunc(skelDefMgr))
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to link between" +strStdMacroNote+ " macro & skel.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);


                        // Built for the selected variant and gates, with step activation already
                        // updated above.
                        if (!psFile.BuildControlBlocks(keyStrSelectedVariant.Value, lststrSelGate1, lststrSelGate2))
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the" +strStdMacroNote+ " control block.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                        List<string> lststrGlobalVar = GlobalVarAtStep(psFile.ListTestStep).Distinct().ToList();

                        // Unlike the save path, this union keeps existing entries untouched and
                        // only appends referenced names that are not already present in exactly
                        // that form.
                        psGlobalVariable.ArstrGlobalVariable = psGlobalVariable.ArstrGlobalVariable.Union(lststrGlobalVar).ToList();
                        // Assigned last; because the backing field is static, this also changes
                        // the value seen by other instances.
                        psFile.Skel_Definition = skelDefMgr;
                    }
                    sw.Stop();

                    string strDebugString = string.Format("Complete to construct data from"+ strStdMacroNote + " CPXml. Time = {0}",
                           sw.ElapsedMilliseconds
                            );
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);


                    return psFile;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load cp xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Resolves the product number to its variant from the file's own variant table, then
            /// delegates, so the file is loaded twice. A product number absent from the table gets
            /// an empty variant, and the last matching entry wins if the number occurs more than
            /// once.
            /// </summary>
            public static PsCCSDravatixFile LoadCPXmlDocument(string strSelFileName, PsCCSSkelDefMgr skelDefMgr, string strProductTTNR, List<string> lststrSelGate1, List<string> lststrSelGate2)
            {
                PsCCSDravatixFile psFile = null;

                try
                {
                    XDocument xDoc = XDocument.Load(strSelFileName);

                    PsCCSAreaVariantTable psVariantTable = PsCCSAreaVariantTable.LoadXmlData(xDoc.Root);
                    string variant = string.Empty;
                    foreach (KeyValuePair<string, string> element in psVariantTable.GetStrVariantTable)
                    {
                        if (element.Key == strProductTTNR)
                        {
                            variant = element.Value;
                        }
                    }
                    // Errors inside the delegate are handled there and come back as null.
                    psFile = LoadCPXmlDocument(strSelFileName, skelDefMgr, new KeyValuePair<string, string>(strProductTTNR, variant), lststrSelGate1, lststrSelGate2);
                    return psFile;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load cp xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Splits the read lines into area objects, constructs the full model, then renames
            /// FileInfo to the derived output name. Gate lists default to all names when null. The
            /// product's variant is left empty here and resolved inside PsCCSConstruct. Returns
            /// null if construction fails or anything throws.
            /// </summary>
            public static PsCCSDravatixFile ParseDravatixData(string strFileName, ArrayList arstrReadData, PsCCSSkelDefMgr skeldefmgr, string strProductTTNR, List<string> lststrSelectedGate1 = null, List<string> lststrSelectedGate2 = null, bool bConvertOnly = false)
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    if (lststrSelectedGate1 == null) lststrSelectedGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                    if (lststrSelectedGate2 == null) lststrSelectedGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();

                    // Each area task is started and its Result read at once, which blocks until
                    // that task finishes. The areas are therefore parsed one after another, and
                    // the Wait calls further down return immediately.
                    Task<PsCCSAreaBasicInfo> taskBasic = Task<PsCCSAreaBasicInfo>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaBasicInfo.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaBasicInfo psBasicInfo = taskBasic.Result;

                    Task<PsCCSAreaTestListInfo> taskTestListInfo = Task<PsCCSAreaTestListInfo>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaTestListInfo.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaTestListInfo psTestListInfo = taskTestListInfo.Result;

                    Task<PsCCSAreaPavData> taskPavData = Task<PsCCSAreaPavData>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaPavData.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaPavData psPavData = taskPavData.Result;

                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("1) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);

                    #region 4. Variant Table
                    Task<PsCCSAreaVariantTable> taskVariantTable = Task<PsCCSAreaVariantTable>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaVariantTable.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaVariantTable psVariantTable = taskVariantTable.Result;
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("2) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 5. Global Variable
                    Task<PsCCSAreaGlobalVariable> taskGlobalVariable = Task<PsCCSAreaGlobalVariable>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaGlobalVariable.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaGlobalVariable psGlobalVariable = taskGlobalVariable.Result;
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("3) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 6. Control Block
                    Task<PsCCSControlVariable> taskAlias = Task<PsCCSControlVariable>.Factory.StartNew(() =>
                    {
                        return PsCCSControlVariable.ParseFromReadData(arstrReadData);
                    });
                    PsCCSControlVariable psAliases = taskAlias.Result;
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("4) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 11. Macro Module Area
                    Task<PsCCSAreaMacroModuleSkel> taskMacroArea = Task<PsCCSAreaMacroModuleSkel>.Factory.StartNew(() =>
                    {
                        return PsCCSAreaMacroModuleSkel.ParseFromReadData(arstrReadData);
                    });
                    PsCCSAreaMacroModuleSkel psMacroArea = taskMacroArea.Result;
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("5) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 21. Continue Area
                    Task<PsCCSContinueArea> taskContinueArea = Task<PsCCSContinueArea>.Factory.StartNew(() =>
                    {
                        return PsCCSContinueArea.ParseFromReadData(arstrReadData);
                    });
                    PsCCSContinueArea psContinueArea = taskContinueArea.Result;
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("6) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    taskBasic.Wait();
                    taskTestListInfo.Wait();
                    taskPavData.Wait();
                    taskVariantTable.Wait();
                    taskGlobalVariable.Wait();
                    taskAlias.Wait();
                    taskMacroArea.Wait();
                    taskContinueArea.Wait();
                    
                    // The variant half of the pair is empty; PsCCSConstruct fills it from the
                    // variant table.
                    PsCCSDravatixFile psFile = new PsCCSDravatixFile(strFileName, psBasicInfo, psTestListInfo, psPavData, psVariantTable, psGlobalVariable, psAliases, psMacroArea, psContinueArea, new KeyValuePair<string, string>(strProductTTNR, string.Empty), lststrSelectedGate1, lststrSelectedGate2);

                    string strDebugString = string.Format("Complete to parse data. Time = {0}",
                           sw.ElapsedMilliseconds, ConsoleColor.Blue
                            );
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);



                    // A false result means the file could not be linked or its control blocks
                    // built; null is returned instead of a partial model.
                    if (!psFile.PsCCSConstruct(skeldefmgr, bConvertOnly))
                        return null;
                    psFile.FileInfo.ChangeFileNameDravatixToCpFormat(psFile.SettingVariant.Value); // SaveXmlDocument() must not write over the CCS source
                    sw.Stop();

                    strDebugString = string.Format("Complete to construct data. Time = {0}", sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);


                    return psFile;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse the 'CCS' test list file", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Creates a new test list from built-in initial area texts instead of a file. It
            /// constructs the list with no product selected, then writes type, test number and
            /// variant into TestListInfo. The construct result is not checked, so the returned file
            /// may lack links or control blocks if that stage failed.
            /// </summary>
            public static PsCCSDravatixFile PsCCSMakeNewData(string strFileName, PsCCSSkelDefMgr skeldefmgr, string strType, string strTestNo, string strVariant)
            {
                try
                {
                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    // Each area is built from a fixed initial template instead of from parsed
                    // lines.
                    PsCCSAreaBasicInfo psBasicInfo = new PsCCSAreaBasicInfo(PsCCSDefineString.PsGenerateTestInitialValue.strRawBasic);
                    PsCCSAreaTestListInfo psTestListInfo = new PsCCSAreaTestListInfo(PsCCSDefineString.PsGenerateTestInitialValue.strRawWeBrabevik);

                    PsCCSAreaPavData psPavData = new PsCCSAreaPavData(PsCCSDefineString.PsGenerateTestInitialValue.strRawAreaPav);

                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("1) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #region 4. Variant Table
                    PsCCSAreaVariantTable psVariantTable = new PsCCSAreaVariantTable(PsCCSDefineString.PsGenerateTestInitialValue.strRawVariantTable);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("2) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 5. Global Variable
                    PsCCSAreaGlobalVariable psGlobalVariable = new PsCCSAreaGlobalVariable(PsCCSDefineString.PsGenerateTestInitialValue.strRawGlobalVariabl.ToList());
  
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("3) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 6. Control Block
                    // Builds 2000 alias lines, each the first template entry followed by its
                    // 1-based index, so the new file starts with that many numbered aliases.
                    string[] strRawAliases = new string[2000];
                    for (int i = 0; i < strRawAliases.Length; i++)
                    {
                        int iLine = i + 1;
                        strRawAliases[i] = PsCCSDefineString.PsGenerateTestInitialValue.strRawAliases.FirstOrDefault() + iLine;
                    }
                        
                    PsCCSControlVariable psAliases = new PsCCSControlVariable(strRawAliases);
 

                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("4) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 11. Macro Module Area
                    PsCCSAreaMacroModuleSkel psMacroArea = new PsCCSAreaMacroModuleSkel(PsCCSDefineString.PsGenerateTestInitialValue.strRawMacroArea);
      


                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("5) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region 21. Continue Area
                    // The template array is passed with start 0 and its full length, so all of it
                    // forms the continue area.
                    PsCCSContinueArea psContinueArea = new PsCCSContinueArea(PsCCSDefineString.PsGenerateTestInitialValue.strRawContinueArea, 0, PsCCSDefineString.PsGenerateTestInitialValue.strRawContinueArea.Length);
        
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("6) Loading time = {0}", sw.ElapsedMilliseconds), ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_3);
                    #endregion

                    #region Parsing & Building

                    // Passes an empty product pair and empty gate lists, not all gate names as the
                    // parsing entry points do.
                    PsCCSDravatixFile psFile = new PsCCSDravatixFile(strFileName, psBasicInfo, psTestListInfo, psPavData, psVariantTable, psGlobalVariable, psAliases, psMacroArea, psContinueArea, new KeyValuePair<string, string>(), new List<string>(), new List<string>());

                    string strDebugString = string.Format("Complete to parse data. Time = {0}",
                           sw.ElapsedMilliseconds, ConsoleColor.Blue
                            );
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    // Runs before the TestListInfo fields are set, so construction sees the
                    // template's values and the caller's values replace them afterwards.
                    psFile.PsCCSConstruct(skeldefmgr);
                    psFile.TestListInfo.Type = strType;
                    psFile.TestListInfo.PartNum = strTestNo;
                    psFile.TestListInfo.Variant = strVariant;
                    sw.Stop();

                    strDebugString = string.Format("Complete to construct data. Time = {0}", sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    return psFile;
                    #endregion
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse the 'CCS' test list file", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Removes every macro skeleton whose function name no step uses. Names are collected
            /// first and removed in a second pass, because the list cannot change while it is
            /// enumerated; all skeletons that share an unused name are removed.
            /// </summary>
            public void DeleteSkelMacroInUnusing()
            {
                List<string> lstrDeleteSkelMacro = new List<string>();
                foreach (PsCCSMacroSkel macroSkel in m_psMacroModuleCoreArea.LstMacroSkel)
                {
                    // A skeleton is kept if any step's function name equals its STDFunc text.
                    if (m_listTestStep.Exists(x => x.STDIxdalinName == macroSkel.STDFunc.ToString())) continue;
                    lstrDeleteSkelMacro.Add(macroSkel.STDFunc.ToString());
                }

                foreach (string strSkel in lstrDeleteSkelMacro)
                {
                    m_psMacroModuleCoreArea.LstMacroSkel.RemoveAll(x => x.STDFunc.ToString() == strSkel);
                }
            }
            /// <summary>
            /// Leaves one skeleton per function name, keeping the first occurrence. Example: names
            /// [A, B, A, C] map to indexes 0 to 3; index 2 repeats A, so both A entries are removed
            /// and the first is appended again, giving [B, C, A]. Names that repeat therefore move
            /// to the end, and a later repeat of an already merged name finds a single match and
            /// changes nothing.
            /// </summary>
            public void DeleteOverlapSkel()
            {
                Dictionary<int, string> dicOriginMacroSkel = new Dictionary<int, string>();
                Dictionary<int, string> dicNonOverlapMacroSkel = new Dictionary<int, string>();

                for (int i = 0; i < m_psMacroModuleCoreArea.LstMacroSkel.Count; i++)
                    dicOriginMacroSkel.Add(i, m_psMacroModuleCoreArea.LstMacroSkel[i].STDFunc.ToString());
                
                 foreach (KeyValuePair<int, string> key in dicOriginMacroSkel)
                {
                    // Delete overlap data
                    if (!dicNonOverlapMacroSkel.Values.ToList().Exists(x => x == key.Value))
                        dicNonOverlapMacroSkel.Add(key.Key, key.Value);
                }

                foreach (KeyValuePair<int, string> key in dicOriginMacroSkel)
                {
                    // Delete overlap indexing
                    if (!dicNonOverlapMacroSkel.Keys.ToList().Exists(x => x == key.Key))
                    {
                        List<PsCCSMacroSkel> lstSkel = m_psMacroModuleCoreArea.LstMacroSkel.FindAll(x => x.STDFunc.ToString() == key.Value);
                        // A single match means an earlier pass already merged this name.
                        if (lstSkel.Count > 1)
                        {
                            m_psMacroModuleCoreArea.LstMacroSkel.RemoveAll(x => x.STDFunc.ToString() == lstSkel[0].STDFunc.ToString());
                            m_psMacroModuleCoreArea.LstMacroSkel.Add(lstSkel[0]);
                        }
                    }
                }
            }

            /// <summary>
            /// Collects, trimmed, every parameter value that starts with '&amp;' after trimming,
            /// from all steps. For macro steps it reads the modules' parameters, both serial
            /// parameter sets, the min/max pair and the return value; any other step is read as a
            /// module. Example: " &amp;Temp " is returned as "&amp;Temp", and duplicates appear
            /// once.
            /// </summary>
            public static List<string> GlobalVarAtStep(List<PsCCSStdFnBase> lstStep)
            {
                List<string> lstResult = new List<string>();
                for (int i=0; i< lstStep.Count; i++)
                {
                    if (lstStep[i].STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                    {
                        PsCCSStdFnMacroMsBase CurStep = (PsCCSStdFnMacroMsBase)lstStep[i];
                        foreach (PsCCSStdFnModuleBase CurModule in CurStep.GetModuleList())
                        {
                            foreach (PsCCSStdParmValue CurParm in CurModule.LstParameterWithValue)
                            {
                                if (CurParm.Value.Trim().FirstOrDefault() == '&') lstResult.Add(CurParm.Value.Trim());
                            }
                        }
                        // Serial, min/max and return values may be null and are checked before
                        // trimming.
                        foreach(KeyValuePair <string,string> CurParm in CurStep.ArstdSerialParmsMP)
                        {
                            if ((CurParm.Value!=null)&&(CurParm.Value.Trim().FirstOrDefault() == '&')) lstResult.Add(CurParm.Value.Trim());
                        }
                        foreach (KeyValuePair<string, string> CurParm in CurStep.ArstdSerialParmsP)
                        {
                            if ((CurParm.Value!=null) && (CurParm.Value.Trim().FirstOrDefault() == '&')) lstResult.Add(CurParm.Value.Trim());
                        }
                        if ((CurStep.PairedParmsMinMax.Max!=null)&&(CurStep.PairedParmsMinMax.Max.Trim().FirstOrDefault() == '&')) lstResult.Add(CurStep.PairedParmsMinMax.Max.Trim());
                        if ((CurStep.PairedParmsMinMax.Min!=null)&&(CurStep.PairedParmsMinMax.Min.Trim().FirstOrDefault() == '&')) lstResult.Add(CurStep.PairedParmsMinMax.Min.Trim());
                        if ((CurStep.ReturnValue!=null)&&(CurStep.ReturnValue.Trim().FirstOrDefault() == '&')) lstResult.Add(CurStep.ReturnValue.Trim());
                    }
                    else
                    {
                        // Every non-macro step has to derive from PsCCSStdFnModuleBase, because
                        // this branch casts to it.
                        PsCCSStdFnModuleBase CurStep = (PsCCSStdFnModuleBase)lstStep[i];
                        foreach (PsCCSStdParmValue CurParm in CurStep.LstParameterWithValue)
                        {
                            if (CurParm.Value.Trim().FirstOrDefault() == '&') lstResult.Add(CurParm.Value.Trim());
                        }
                    }
                }
                lstResult = lstResult.Distinct().ToList();
                return lstResult;
            }
            #endregion

            #region Deactive
            /// <summary>
            /// Maps the first step of each deactivated run to its last step. A run opens at a
            /// deactivated step whose predecessor is fully active and closes at a deactivated step
            /// whose successor is fully active. Example: with S0 active, S1 and S2 deactivated and
            /// S3 active, i=1 opens at S1 and i=2 closes at S2, giving {S1: S2}. The loop never
            /// opens a run at the first or last position, and a run that reaches the end never
            /// closes.
            /// </summary>
            private Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> GetDeactivationStepRanges(int iMaxStepNum)
            {
                Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> pairDeactiveRanges = new Dictionary<PsCCSStdFnBase, PsCCSStdFnBase>();
                try
                {
                    PsCCSStdFnBase fnDeactiveStepFrom = null;
                    PsCCSStdFnBase fnDeactiveStepTo = null;

                    for (int i = 1; i < ListTestStep.Count - 1; i++) // up to the last step that has a next one
                    {
                        PsCCSStdFnBase fnPrevStep = ListTestStep[i - 1];
                        PsCCSStdFnBase fnCurrentStep = ListTestStep[i];
                        PsCCSStdFnBase fnNextStep = ListTestStep[i + 1];

                        // Fully active means both Activate and VariantActivate are ACTIVATE; a
                        // step that is off in either sense counts as deactivated.
                        if (fnPrevStep.Activate == PsCCSDefineEnumActivate.ACTIVATE && fnPrevStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            if (fnCurrentStep.Activate == PsCCSDefineEnumActivate.DEACTIVATE || fnCurrentStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                                fnDeactiveStepFrom = fnCurrentStep;
                        }

                        if (fnDeactiveStepFrom != null && fnNextStep.Activate == PsCCSDefineEnumActivate.ACTIVATE && fnNextStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            if (fnCurrentStep.Activate == PsCCSDefineEnumActivate.DEACTIVATE || fnCurrentStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                            {
                                fnDeactiveStepTo = fnCurrentStep;

                                // Each position is visited once and the start is cleared after
                                // closing, so a step is never added twice as a key here.
                                pairDeactiveRanges.Add(fnDeactiveStepFrom, fnDeactiveStepTo);

                                fnDeactiveStepFrom = null;
                            }

                        }
                    }

                    // Unless some range starts or ends at the highest step number, the last step
                    // is added as a one-step range; BuildControlBlockPair uses it as the closing
                    // point of its step sequence.
                    PsCCSStdFnBase fnPseudoStepFrom = pairDeactiveRanges.Keys.ToList().Find(x => x.StepNum == iMaxStepNum);
                    PsCCSStdFnBase fnPseudoStepTo = pairDeactiveRanges.Values.ToList().Find(x => x.StepNum == iMaxStepNum);

                    // An empty list makes this index negative and throws; the error is logged and
                    // the ranges found so far are returned.
                    PsCCSStdFnBase fnMaxStepNow = ListTestStep[ListTestStep.Count - 1];

                    if (fnPseudoStepFrom == null && fnPseudoStepTo == null)
                        pairDeactiveRanges.Add(fnMaxStepNow, fnMaxStepNow);
                }
                catch (Exception e)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to GetDeactivationBeginSteps.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
                return pairDeactiveRanges;
            }
            #endregion

            #region Construct grid windows

            /// <summary>
            /// Maps each step number, as text, to its grid icon. Later checks override earlier
            /// ones: activation picks the macro or module icon, a variant-deactivated step gets
            /// VARIANT_DEACTIVATE, and a CONTROL macro always gets MACRO_CONTROL. A repeated step
            /// number makes Add throw; the step is logged, the error rethrown, and the method
            /// returns null.
            /// </summary>
            public Dictionary<string, PsCCSDefineEnumSTDFuncIconType> GetStepNumberWithType()
            {
                try
                {
                    m_dicStepType.Clear();

                    PsCCSDefineEnumSTDFuncIconType eIcon = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                    PsCCSStdFnBase runningFn = null;
                    try
                    {
                        foreach (PsCCSStdFnBase crtFn in m_listTestStep)
                        {
                            runningFn = crtFn;
                            // Activate
                            if (crtFn.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                            {
                                // Macro
                                if (crtFn.Activate == PsCCSDefineEnumActivate.ACTIVATE)
                                    eIcon = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                                else
                                    eIcon = PsCCSDefineEnumSTDFuncIconType.MACRO_DEACTIVATE;
                            }
                            else
                            {
                                // Module
                                if (crtFn.Activate == PsCCSDefineEnumActivate.ACTIVATE)
                                    eIcon = PsCCSDefineEnumSTDFuncIconType.MODULE_ACTIVATE;
                                else
                                    eIcon = PsCCSDefineEnumSTDFuncIconType.MODULE_DEACTIVATE;
                            }

                            // Variant off
                            if (crtFn.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                                eIcon = PsCCSDefineEnumSTDFuncIconType.VARIANT_DEACTIVATE;

                            if (crtFn is PsCCSStdFnMacroCONTROL)
                            {
                                // Control
                                eIcon = PsCCSDefineEnumSTDFuncIconType.MACRO_CONTROL;
                            }

                            m_dicStepType.Add(crtFn.StepNum.ToString(), eIcon);
                        }
                    }
                    catch(Exception e)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Error @{0} - ", runningFn.StepNum)+ e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                        throw;
                    }
                    

                    return m_dicStepType;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Lists only variant-active steps with traceability on, all with the same icon.
            /// Returns the shared cache, or null after an error.
            /// </summary>
            public Dictionary<string, PsCCSDefineEnumSTDFuncIconTypeTraceability> GetStepNumberWithTraceability()
            {
                PsCCSDefineEnumSTDFuncIconTypeTraceability eIcon = PsCCSDefineEnumSTDFuncIconTypeTraceability.TRACEABILITY;
                try
                {
                    m_dicStepTraceability.Clear();
                    
                    // Traceability
                    foreach (PsCCSStdFnBase crtFn in m_listTestStep)
                    {
                        if (crtFn.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                            continue;
                        if (crtFn.Traceability == PsCCSDefineEnumTraceability.On)
                        {
                            m_dicStepTraceability.Add(crtFn.StepNum.ToString(), eIcon);
                        }
                            
                    }


                    return m_dicStepTraceability;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Refills the cached table with one summary row per step. Columns come from the
            /// summary enum names and are created only once. The first column is the primary key,
            /// so two steps with the same first value make Rows.Add throw and the method return
            /// null. Deactivated steps are logged and left out only when bShowOnlyActivatedSteps is
            /// true.
            /// </summary>
            public DataTable GetDataTable(bool bShowOnlyActivatedSteps = false)
            {
                try
                {
                    // Clear drops rows but keeps columns, so the headers are added only once per
                    // instance.
                    m_dtTestSteps.Clear();
                    if (m_dtTestSteps.Columns.Count == 0)
                    {
                        string[] strHeader = Enum.GetNames(typeof(PsCCSDefineEnumSTDFunctionSummary));
                        foreach (string head in strHeader)
                            m_dtTestSteps.Columns.Add(head);
                    }
                    DataColumn[] Keys = new DataColumn[1];
                    Keys[0] = m_dtTestSteps.Columns[0];
                    m_dtTestSteps.PrimaryKey = Keys;

                    foreach (PsCCSStdFnBase crtFn in m_listTestStep)
                    {
                        if (crtFn.Activate == PsCCSDefineEnumActivate.DEACTIVATE || crtFn.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Deactivate Step is " + crtFn.StepNum.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_2);
                            if (bShowOnlyActivatedSteps)
                                continue;
                        }

                        DataRow dtrow = m_dtTestSteps.NewRow();
                        // ItemArray fills columns in order; an array longer than the column count
                        // throws.
                        dtrow.ItemArray = crtFn.GetTestStepSummary();
                        m_dtTestSteps.Rows.Add(dtrow);
                    }

                    return m_dtTestSteps;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return null;
            }

            /// <summary>
            /// Returns the first step with the given number, or false and a null result when none
            /// matches or the list is null.
            /// </summary>
            public bool GetTestStepData(int nStepID, out PsCCSStdFnBase fnResult)
            {
                try
                {

                    PsCCSStdFnBase teststep = ListTestStep.Where(x => x.StepNum == nStepID).FirstOrDefault();
                    if (teststep == null)
                    {
                        fnResult = null;
                        return false;
                    }

                    fnResult = teststep;
                    return true;

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the step data.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                fnResult = null;
                return false;
            }
            #endregion

            #region Link DRAVATIX
            /// <summary>
            /// Attaches definitions to every step: modules get their module definition, and macros
            /// get the first matching non-null skeleton from the area, their parameter definition
            /// and freshly built child modules. A macro whose name has no skeleton in the area
            /// keeps its previous links. Individual link failures are logged and recorded, but the
            /// method still returns true; false comes only from an exception.
            /// </summary>
            public bool LinkSkelWithMacroFunc(PsCCSSkelDefMgr skelDefMgr)
            {
                try
                {
                    foreach (PsCCSStdFnBase crtMacro in m_listTestStep)
                    {
                        // Module steps need only their module definition; the type check below
                        // then skips the macro part for them.
                        if (crtMacro.STDFuncType == PsCCSDefineEnumSTDFuncType.MODULE)
                        {
                            ((PsCCSStdFnModuleBase)(crtMacro)).Module_Definition = skelDefMgr.GetModuleDef(crtMacro.STDIxdalinName);
                            crtMacro.Structure = this;
                        }

                        if (crtMacro.STDFuncType != PsCCSDefineEnumSTDFuncType.MACRO)
                        {
                            continue;
                        }

                        PsCCSStdFnMacroMsBase crtMacroMsBase = (PsCCSStdFnMacroMsBase)crtMacro;

                        int nIndex = -1;
                        int i = 0;

                        // Set before the search, so every macro step points back to this file even
                        // when no skeleton is found.
                        crtMacroMsBase.Structure = this;
                        // i also counts null entries, so nIndex stays a valid position in
                        // LstMacroSkel.
                        foreach (PsCCSMacroSkel skelItem in m_psMacroModuleCoreArea.LstMacroSkel)
                        {
                            if (skelItem == null)
                            {
                                ++i;
                                continue;
                            }
                            // Matching compares the skeleton's STDFunc text with the step's
                            // function name exactly, case included.
                            if (skelItem.STDFunc.ToString() == crtMacro.STDIxdalinName)
                            {
                                nIndex = i;
                                break;
                            }
                            ++i;
                        }

                        if (nIndex < 0)
                        {
                            continue;
                        }

                        PsCCSMacroSkel skelMacroTemp = m_psMacroModuleCoreArea.LstMacroSkel[nIndex];

                        if (skelMacroTemp != null)
                            crtMacroMsBase.SkelMacro = skelMacroTemp;
                        else
                        {
                            PsCCSMacroSkel skelMacroTempFromOriginDB = skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Where(x => x.STDFunc.ToString() == crtMacro.STDIxdalinName).FirstOrDefault();
                            crtMacroMsBase.SkelMacro = skelMacroTempFromOriginDB;

                            m_psMacroModuleCoreArea.LstMacroSkel.Add(skelMacroTempFromOriginDB);
                        }

                        // Needs SkelMacro set first, because the parameter definition is looked up
                        // with the skeleton.
                        crtMacroMsBase.Macro_Definition = skelDefMgr.GetMacroParmDef(crtMacroMsBase.STDIxdalinName, crtMacroMsBase.SkelMacro);

                        // Its false result, given when the macro has no skeleton, is not passed
                        // on.
                        LinkModuleSkelWithModuleFunc(crtMacroMsBase);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to link a macro function with a skel function.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }

                return false;
            }

            /// <summary>
            /// Links the same way as LinkSkelWithMacroFunc, but first warns for each macro whose
            /// name is in lststrDifferencSkel. Unlike the single-argument version, it sets
            /// Structure on neither module nor macro steps.
            /// </summary>
            public bool LinkSkelWithMacroFunc(PsCCSSkelDefMgr skelDefMgr, List<string> lststrDifferencSkel)
            {
                try
                {
                    foreach (PsCCSStdFnBase crtMacro in m_listTestStep)
                    {
                        if (crtMacro.STDFuncType == PsCCSDefineEnumSTDFuncType.MODULE)
                        {
                            ((PsCCSStdFnModuleBase)(crtMacro)).Module_Definition = skelDefMgr.GetModuleDef(crtMacro.STDIxdalinName);
                            continue;
                        }

                        if (crtMacro.STDFuncType != PsCCSDefineEnumSTDFuncType.MACRO)
                        {
                            continue;
                        }

                        PsCCSStdFnMacroMsBase crtMacroMsBase = (PsCCSStdFnMacroMsBase)crtMacro;
                        if (lststrDifferencSkel.Exists(x => x == crtMacroMsBase.STDIxdalinName.ToString()))
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole("Step number:" + crtMacroMsBase.StepNum +" Macro:" + crtMacroMsBase.STDIxdalinName + " Definition convert. Please to delete this step and to insert this step", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                        }
                        int nIndex = -1;

                        int i = 0;
                        
                        foreach (PsCCSMacroSkel skelItem in m_psMacroModuleCoreArea.LstMacroSkel)
                        {
                            if (skelItem == null)
                            {
                                ++i;
                                continue;
                            }
                            if (skelItem.STDFunc.ToString() == crtMacro.STDIxdalinName)
                            {

                                nIndex = i;
                                break;
                            }
                            ++i;
                        }

                        if (nIndex < 0)
                        {
                            continue;
                        }

                        PsCCSMacroSkel skelMacroTemp = m_psMacroModuleCoreArea.LstMacroSkel[nIndex];

                        if (skelMacroTemp != null)
                            crtMacroMsBase.SkelMacro = skelMacroTemp;
                        else
                        {
                            PsCCSMacroSkel skelMacroTempFromOriginDB = skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Where(x => x.STDFunc.ToString() == crtMacro.STDIxdalinName).FirstOrDefault();
                            crtMacroMsBase.SkelMacro = skelMacroTempFromOriginDB;
                            m_psMacroModuleCoreArea.LstMacroSkel.Add(skelMacroTempFromOriginDB);
                        }

                        crtMacroMsBase.Macro_Definition = skelDefMgr.GetMacroParmDef(crtMacroMsBase.STDIxdalinName, crtMacroMsBase.SkelMacro);

                        LinkModuleSkelWithModuleFunc(crtMacroMsBase);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to link a macro function with a skel function.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }

                return false;
            }

            /// <summary>
            /// Builds one module function for each MODULE-type child of the macro's skeleton, in
            /// skeleton order, gives each the child's definition and the macro as parent, and
            /// replaces ListModuleImpl. ConvertMacroParameter is called only after that
            /// replacement. Without a skeleton, the macro is logged, added to NonaccordanceData,
            /// and false is returned.
            /// </summary>
            public bool LinkModuleSkelWithModuleFunc(PsCCSStdFnMacroMsBase crtMacroMsBase)
            {
                try
                {
                    List<PsCCSStdFnModuleBase> lstepFound = new List<PsCCSStdFnModuleBase>();

                    if (crtMacroMsBase.SkelMacro == null)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("(Step number:" + crtMacroMsBase.StepNum + ",  +" + crtMacroMsBase.STDIxdalinName + ")Failed to find a macro skel from a macro function.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                        NonaccordanceData.AddNonnacrdFunction(crtMacroMsBase.STDFuncType, crtMacroMsBase.STDIxdalinName);
                        return false;
                    }

                    foreach (PsCCSModuleSkel skelItem in crtMacroMsBase.SkelMacro.LstModuleChildren)
                    {
                        // Children of any other kind are not turned into module functions.
                        if (skelItem.STDFuncType != PsCCSDefineEnumSTDFuncType.MODULE)
                            continue;

                        // Link here
                        PsCCSStdFnModuleBase ModuleFnInMacro = UtilConstrctStruct.BuildModuleFnBaseInMacro(skelItem, crtMacroMsBase);

                        ModuleFnInMacro.Module_Definition = (skelItem.Module_Definition);
                        ModuleFnInMacro.Parent_Macro = crtMacroMsBase;

                        lstepFound.Add(ModuleFnInMacro);
                    }

                    // Replaces any previous module list, so relinking does not duplicate modules.
                    crtMacroMsBase.ListModuleImpl = lstepFound;
                    crtMacroMsBase.ConvertMacroParameter();
                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("(Step number:" + crtMacroMsBase.StepNum + ",  +" + crtMacroMsBase.STDIxdalinName + ")Failed to link a module function with a skel function.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }

                return false;
            }

            #endregion

            #region Build data structure
            /// <summary>
            /// Runs the single-alias check for every alias, including those with no pin assigned;
            /// for those, the closing rebuild returns false and leaves their controls as they were.
            /// </summary>
            public void VerifyControlBlockIntegrity()
            {
                // STEP 2. 해당 Step의 Control Block을 정리한다.
                foreach (PsCCSSgAliasBase aliasBase in Aliases.ListAliases)
                {
                    VerifySingleControlBlockIntegrity(aliasBase);
                }
            }

            /// <summary>
            /// Removes TTNR wiring for one alias that repeats without change. Within a step, later
            /// entries with the same variant and gate as the first are dropped. Across steps, a
            /// step's first entry is dropped when IsSameBetweenTwoWiring calls it equal to the last
            /// kept one. Example: an alias wired W1 at steps 10 and 20 and W2 at step 30 loses the
            /// entry at 20. The alias's control block is rebuilt afterwards.
            /// </summary>
            private void VerifySingleControlBlockIntegrity(PsCCSSgAliasBase aliasBase)
            {
                // Only steps whose TTNR wiring names this alias take part, so steps without it do
                // not break a run of equal wiring.
                List<PsCCSStdFnBase> currentTestSteps = ListTestStep.Where(chstep => chstep.GetWiringForTTNR().Where(x => x.PinAlias == aliasBase.AliasName).Count() > 0).ToList();

                List<PsCCSStdFnBase> processedStatus = new List<PsCCSStdFnBase>();
                PsCCSStdWiring priorWiring = null;
                for (int i = 0; i < currentTestSteps.Count; i++)
                {
                    List<PsCCSStdWiring> lstStepWiring = currentTestSteps[i].GetWiringForTTNR();
                    List<PsCCSStdWiring> lstAliasWiring = lstStepWiring.Where(x => x.PinAlias == aliasBase.AliasName).ToList();

                    // lstAliasWiring is a separate list, so removing entries from the step's own
                    // list does not shift its indexes.
                    if (lstAliasWiring.Count > 1)  // Check if there are several same SG informatiion.
                    {
                        for (int x = 1; x < lstAliasWiring.Count; x++)
                            if (lstAliasWiring[x].Variant == lstAliasWiring[0].Variant && lstAliasWiring[x].Gate == lstAliasWiring[0].Gate) // other variants/gates are no duplicates
                                currentTestSteps[i].GetWiringForTTNR().Remove(lstAliasWiring[x]);
                    }

                    // The first step with this alias always becomes the reference wiring.
                    if (priorWiring != null)
                    {
                        if (PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(priorWiring, lstAliasWiring[0], true))
                        {
                            currentTestSteps[i].GetWiringForTTNR().Remove(lstAliasWiring[0]);
                        }
                        else
                        {
                            processedStatus.Clear();
                            processedStatus.Add(currentTestSteps[i]);
                            priorWiring = lstAliasWiring[0];
                        }
                    }
                    else
                    {
                        processedStatus.Clear();
                        processedStatus.Add(currentTestSteps[i]);
                        priorWiring = lstAliasWiring[0];
                    }
                }

                BuildSingleControlBlock(aliasBase.AliasName, SettingVariant.Value, SettingGate1, SettingGate2); // TestListInfo.Variant holds the file's code until a TTNR is applied
            }

            /// <summary>
            /// Rebuilds every alias's per-step control wiring and its from-to controls for the
            /// given variant and gates. The first step is seeded with a wiring for each alias. Each
            /// assigned alias is then walked over all steps in parallel into the steps' temporary
            /// sets, and the results are copied into the control-block lists. Finally the
            /// deactivation ranges cut each alias into controls. A null alias area gives false; an
            /// empty step list gives true with nothing built.
            /// </summary>
            public bool BuildControlBlocks(string strStdVariant, List<string> strStdGate1, List<string> strStdGate2)
            {
                try
                {
                    if (m_psAliases == null)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Error : Null data : " + nameof(m_psAliases), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_2);
                        return false;
                    }

                    // Nothing to build; an empty step list counts as success.
                    if (m_listTestStep.Count == 0)
                        return true;

                    // The highest step number bounds the last control and the one-step closing
                    // range.
                    int iMinStepNum = m_listTestStep.Min(x => x.StepNum);
                    int iMaxStepNum = m_listTestStep.Max(x => x.StepNum);

                    // Clears every alias's control wiring first, so nothing from an earlier
                    // variant or gate selection survives.
                    ClearListWiring();
                    // STEP 0. 첫번째 스텝자리에 Aliases의 모든 정보를 작성하여 놓는다. : 첫 스텝위치는 alias의 정리된 정보로 맞춘다.
                    EstablishWiringInfoInFirstStep();

                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    // Temporary sets have to start empty, because GetWiringInfo reads earlier
                    // decisions from them.
                    m_listTestStep.ForEach(x => x.ClearTemporaryWiringList());

                    #region PARALLEL

                    List<Task> parallelList = new List<Task>();
                    // One task per alias with a pin assigned; aliases without one get no wiring
                    // and no controls.
                    foreach (PsCCSSgAliasBase sgAlias in m_psAliases.ListAliases.Where(x => x.PinAssigned != PsCCSDefineEnumAliasType.NONE))
                    {
                        // C# foreach gives each iteration its own loop variable, so each task
                        // works on its own alias.
                        Task task = Task.Factory.StartNew(() => MakeTemporaryWiringInStepByRange(sgAlias, ListTestStep, strStdVariant, strStdGate1, strStdGate2));

                        parallelList.Add(task);
                    }

                    // All alias decisions have to finish before any step's temporary set is
                    // copied.
                    Task.WaitAll(parallelList.ToArray());

                    List<Task> parallelList2 = new List<Task>();
                    foreach (PsCCSStdFnBase fnStep in m_listTestStep)
                    {
                        // One task per step; each touches only that step's own lists.
                        Task task = Task.Factory.StartNew(() => fnStep.GetWiringForControlBlock().AddRange(fnStep.TemporaryWiringSet.ToList()));
                        parallelList2.Add(task);
                    }

                    Task.WaitAll(parallelList2.ToArray());
                    #endregion

                    // Cleared again so the temporary sets hold nothing outside a build.
                    m_listTestStep.ForEach(x => x.ClearTemporaryWiringList());

                    GC.Collect();

                    sw.Stop();

                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format(" - Time for Making Wiring in Steps By Range: {0}", sw.ElapsedMilliseconds), ConsoleColor.DarkCyan, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);

                    // Computed once after wiring, from the current activation states, and shared
                    // by all aliases.
                    Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> pairDeactiveRanges = GetDeactivationStepRanges(iMaxStepNum);


                    // STEP 4. Control Block Pair를 만든다.
                    foreach (PsCCSSgAliasBase sgAlias in m_psAliases.ListAliases)
                    {
                        if (sgAlias.PinAssigned == PsCCSDefineEnumAliasType.NONE)
                            continue;

                        if (sgAlias.ListAliasControls != null)
                            sgAlias.ListAliasControls.Clear();

                        BuildControlBlockPair(sgAlias, iMaxStepNum, pairDeactiveRanges);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return false;
            }
            
            /// <summary>
            /// Rebuilds wiring and controls for one alias only, sequentially, and leaves the other
            /// aliases untouched. Returns false when the alias is missing or has no pin assigned,
            /// and true with nothing done when there are no steps.
            /// </summary>
            public bool BuildSingleControlBlock(string strSgAlias, string strStdVariant, List<string> vstrStdGate1, List<string> vstrStdGate2)
            {
                try
                {
                    if (m_psAliases == null)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Error : Null data : " + nameof(m_psAliases), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_2);
                        return false;
                    }

                    if (m_listTestStep.Count == 0)
                        return true;

                    PsCCSSgAliasBase sgAlias = m_psAliases.ListAliases.Where(x => x.AliasName == strSgAlias).FirstOrDefault();

                    if (sgAlias == null || sgAlias.PinAssigned == PsCCSDefineEnumAliasType.NONE)
                        return false;

                    int iMinStepNum = m_listTestStep.Min(x => x.StepNum);
                    int iMaxStepNum = m_listTestStep.Max(x => x.StepNum);

                    // Only this alias's control wiring is cleared; the other aliases keep theirs.
                    ClearListWiring(strSgAlias);
                    // STEP 0. 첫번째 스텝자리에 Aliases의 모든 정보를 작성하여 놓는다. : 첫 스텝위치는 alias의 정리된 정보로 맞춘다.
                    EstablishSgWiringInfoInFirstStep(strSgAlias, strStdVariant, vstrStdGate1, vstrStdGate2);

                    #region PARALLEL
                    // This variant of the walk writes each decision straight into the step's
                    // control-block list as well as the temporary set.
                    MakeWiringInStepByRange(sgAlias, ListTestStep, strStdVariant, vstrStdGate1, vstrStdGate2);
                    m_listTestStep.ForEach(x => x.ClearTemporaryWiringList());
                    #endregion

                    // Ranges come from the current activation states, as in the full build.
                    Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> pairDeactiveRanges = GetDeactivationStepRanges(iMaxStepNum);

                    if (sgAlias.ListAliasControls != null)
                        sgAlias.ListAliasControls.Clear();

                    BuildControlBlockPair(sgAlias, iMaxStepNum, pairDeactiveRanges);

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return false;
            }

            /// <summary>
            /// Cuts the step range into controls for one alias. The sequence holds every step with
            /// control wiring for the alias plus every deactivation range start, ordered by
            /// StepNum. Each neighbour pair yields either an active control up to just before the
            /// next sequence step, or a deactivated control over the range, optionally followed by
            /// a gap control carrying the previous wiring. Example: steps 1 to 10, wiring at 1 and
            /// 5, no deactivations: sequence 1, 5, 10 gives controls 1-4 and 5-9, then 5-9
            /// stretches to 10.
            /// </summary>
            private void BuildControlBlockPair(PsCCSSgAliasBase sgAlias, int iMaxStepNum, Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> DeactivationStepRanges)
            {
                // Make Pair Control Block
                List<PsCCSStdFnBase> lstappliedstep = ListTestStep.Where(stdStep => stdStep.GetWiringForControlBlock().Where(x => x.PinAlias == sgAlias.AliasName).Count() > 0).ToList();
                // Union keeps a step that is both wired and a range start only once.
                List<PsCCSStdFnBase> tmpSeqList = lstappliedstep.Union(DeactivationStepRanges.Select(pairunit => pairunit.Key)).OrderBy(x => x.StepNum).ToList();
                
               PsCCSStdFnBase FirstStepInTestBlock = tmpSeqList.FirstOrDefault();
               PsCCSStdFnBase fnLastSeqStep = tmpSeqList.LastOrDefault();
                // An empty wiring is the starting value, used when the sequence opens with a
                // deactivated range.
                PsCCSStdWiring prevCtrlWiring = new PsCCSStdWiring();

                if (fnLastSeqStep == null)
                {
                    fnLastSeqStep = new PsCCSStdFnBase(FirstStepInTestBlock);
                    fnLastSeqStep.StepNum = iMaxStepNum;
                    lstappliedstep.Add(fnLastSeqStep);
                }
                sgAlias.ListAliasControls = new List<PsAliasControl>();
                for (int i = 0; i < tmpSeqList.Count - 1; i++)
                {
                    PsAliasControl newAliasControl = null;
                    PsCCSStdFnBase step = tmpSeqList[i];
                    // A range start gets a control written with the previous control's wiring and
                    // marked inactive; if steps remain between the range end and the next sequence
                    // step, they get a control with that same wiring.
                    if (DeactivationStepRanges.ContainsKey(step))
                    {
                        newAliasControl = CreateDeactiveAliasCtrl(sgAlias.AliasName, step, DeactivationStepRanges[step], prevCtrlWiring, tmpSeqList, false);
                        sgAlias.ListAliasControls.Add(newAliasControl);

                        // 유효성 검사
                        int iBeginStepIndex = ListTestStep.IndexOf(DeactivationStepRanges[step]);
                        int iEndStepIndex = ListTestStep.IndexOf(tmpSeqList[i + 1]);
                        // The range ends right before the next sequence step, so there is no gap
                        // to fill.
                        if (iBeginStepIndex + 1 == iEndStepIndex)
                            continue;
                        newAliasControl = CreateAfterDeactiveAliasCtrl(sgAlias.AliasName, ListTestStep.IndexOf(DeactivationStepRanges[step]), tmpSeqList[i + 1], prevCtrlWiring, tmpSeqList, true);
                    }
                    else
                    {
                        // 액티브 중 SG의 최종상태를 구하여 출력한다
                        newAliasControl = CreateActiveAliasCtrl(sgAlias.AliasName, i, tmpSeqList, true);
                    }

                    if (newAliasControl == null)
                        continue;
                    // Only controls added here update prevCtrlWiring; the deactivated control
                    // added above does not.
                    prevCtrlWiring = newAliasControl.Wiring;
                    sgAlias.ListAliasControls.Add(newAliasControl);
                }

                if (fnLastSeqStep == null)
                    sgAlias.ListAliasControls.Add(new PsAliasControl(1, iMaxStepNum, new PsCCSStdWiring(sgAlias.AliasName, "-", "-"), true));
                else
                {
                    // The loop never emits a control for the last sequence step. If the last
                    // control stops short of the highest step and that step has wiring for the
                    // alias, the gap gets a "-" control; when PinPositive is not "-", a one-step
                    // control with that wiring is added at the highest step. If the step has no
                    // wiring for the alias, the last control is stretched to the highest step
                    // instead.
                    if (sgAlias.ListAliasControls.Count > 0)
                    {
                        PsAliasControl LastAliasCtrl = sgAlias.ListAliasControls[sgAlias.ListAliasControls.Count - 1];
                        PsCCSStdWiring WiringInSeqStep = fnLastSeqStep.GetWiringForControlBlock().Find(x => x.PinAlias == sgAlias.AliasName);
                        if ((LastAliasCtrl.TStepTo != iMaxStepNum) && (WiringInSeqStep != null))
                        {
                            // The gap runs from the list position after the last control's end to
                            // the position before the highest step; its control is added only when
                            // the first step number is below the last.
                            int nLastCtrlEndIdx = ListTestStep.FindIndex(x => x.StepNum == LastAliasCtrl.TStepTo);
                            PsCCSStdFnBase fnGapFirstStep = ListTestStep[nLastCtrlEndIdx + 1];
                            int nMaxStepIdx = ListTestStep.FindIndex(x => x.StepNum == iMaxStepNum);
                            PsCCSStdFnBase fnGapLastStep = ListTestStep[nMaxStepIdx - 1];
                            if (WiringInSeqStep.PinPositive != "-")
                            {
                                if (fnGapFirstStep.StepNum < fnGapLastStep.StepNum)
                                    sgAlias.ListAliasControls.Add(new PsAliasControl(fnGapFirstStep.StepNum, fnGapLastStep.StepNum, new PsCCSStdWiring(sgAlias.AliasName, "-", "-"), true));
                                sgAlias.ListAliasControls.Add(new PsAliasControl(iMaxStepNum, iMaxStepNum, WiringInSeqStep, true));
                            }
                            else
                                sgAlias.ListAliasControls.Add(new PsAliasControl(fnGapFirstStep.StepNum, iMaxStepNum, new PsCCSStdWiring(sgAlias.AliasName, "-", "-"), true));

                        }
                        else if (WiringInSeqStep == null)
                            LastAliasCtrl.TStepTo = iMaxStepNum;

                    }

                }
            }

            /// <summary>
            /// Builds a control from the sequence step at nCurIdx up to the step just before the
            /// next sequence step in ListTestStep, using the current step's own control wiring for
            /// the alias. Example: sequence steps at list positions 0 and 4 give a control over
            /// positions 0 to 3.
            /// </summary>
            private PsAliasControl CreateActiveAliasCtrl(string strAliasName, int nCurIdx, List<PsCCSStdFnBase> SearchingSteps, bool bInactivate)
            {
                int nEndStepIndex = ListTestStep.IndexOf(SearchingSteps[nCurIdx + 1]) - 1;
                PsCCSStdFnBase fnStepFrom = SearchingSteps[nCurIdx];
                PsCCSStdFnBase fnStepTo = ListTestStep[nEndStepIndex];
                PsCCSStdWiring stdWiringFrom = fnStepFrom.GetWiringForControlBlock().Find(x => x.PinAlias == strAliasName);

                PsAliasControl aliasCtrl = new PsAliasControl(fnStepFrom.StepNum, fnStepTo.StepNum, stdWiringFrom, true);
                return aliasCtrl;
            }

            /// <summary>
            /// Covers the steps after a deactivated range, from the position after nStartIndex up
            /// to just before fnNext, and keeps the wiring that was in force before the range.
            /// </summary>
            private PsAliasControl CreateAfterDeactiveAliasCtrl(string strAliasName, int nStartIndex, PsCCSStdFnBase fnNext, PsCCSStdWiring stdWiringFrom, List<PsCCSStdFnBase> SearchingSteps, bool bInactivate)
            {
                int iBeginStepIndex1 = nStartIndex + 1;
                int nEndStepIndex = ListTestStep.IndexOf(fnNext) - 1;

                PsCCSStdFnBase fnStepFrom = ListTestStep[iBeginStepIndex1];
                PsCCSStdFnBase fnStepTo = ListTestStep[nEndStepIndex];

                PsAliasControl aliasCtrl = new PsAliasControl(fnStepFrom.StepNum, fnStepTo.StepNum, stdWiringFrom, true);
                return aliasCtrl;
            }

            /// <summary>
            /// Marks the range itself with the passed wiring and the flag false, which sets it
            /// apart from the controls built for active stretches.
            /// </summary>
            private PsAliasControl CreateDeactiveAliasCtrl(string strAliasName, PsCCSStdFnBase fnStepFrom, PsCCSStdFnBase fnStepTo, PsCCSStdWiring stdWiringFrom, List<PsCCSStdFnBase> SearchingSteps, bool bInactivate)
            {
                //일단 이전에 적용되어있었던 Wiring 정보를 가져오고
                // wiring 정보를 전달하여 새로운 Control Block을 만들자
                PsAliasControl aliasCtrl = new PsAliasControl(fnStepFrom.StepNum, fnStepTo.StepNum, stdWiringFrom, false);
                return aliasCtrl;
            }

            /// <summary>
            /// Recomputes only the from-to controls from the control wiring already on the steps
            /// and the current activation states. It does not redo the per-step wiring, so that
            /// wiring has to be current already.
            /// </summary>
            public bool UpdateControlBlockPair(string strStdVariant, List<string> vstrStdGate1, List<string> vstrStdGate2)
            {
                try
                {
                    if (m_psAliases == null)
                    {
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Error : Null data : " + nameof(m_psAliases), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_2);
                        return false;
                    }

                    if (m_listTestStep.Count == 0)
                        return true;

                    int iMinStepNum = m_listTestStep.Min(x => x.StepNum);
                    int iMaxStepNum = m_listTestStep.Max(x => x.StepNum);


                    Dictionary<PsCCSStdFnBase, PsCCSStdFnBase> pairDeactiveRanges = GetDeactivationStepRanges(iMaxStepNum);

                    // STEP 4. Control Block Pair를 만든다.
                    foreach (PsCCSSgAliasBase sgAlias in m_psAliases.ListAliases)
                    {
                        if (sgAlias.PinAssigned == PsCCSDefineEnumAliasType.NONE)
                            continue;

                        if (sgAlias.ListAliasControls != null)
                            sgAlias.ListAliasControls.Clear();

                        BuildControlBlockPair(sgAlias, iMaxStepNum, pairDeactiveRanges);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                return false;
            }

            /// <summary>
            /// With the default argument it clears every step's control-block list; given an alias
            /// name, it removes only that alias's entries and leaves the rest.
            /// </summary>
            private void ClearListWiring(string strSgAlias = "")
            {
                try
                {
                    if (strSgAlias == String.Empty)
                    {
                        // 모든 Alias를 제거한다.
                        for (int index = 0; index < m_listTestStep.Count; index++)
                            m_listTestStep[index].GetWiringForControlBlock().Clear();
                        
                    }
                    else
                    {
                        List<PsCCSStdFnBase> lstRmvStep = m_listTestStep.Where(teststep => teststep.GetWiringForControlBlock().FindAll(x => x.PinAlias == strSgAlias).Count > 0).ToList();

                        lstRmvStep.ForEach(x =>
                        {
                            x.GetWiringForControlBlock().RemoveAll(wiring => wiring.PinAlias == strSgAlias);
                        });

                    }

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks [ClearListWiring].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }
            
            #region Finding_Status_Approaches
            /// <summary>
            /// Walks backwards from nCurIdx to the first step and returns the nearest step for
            /// which GetMainWiringInfo finds a wiring of the alias under the given variant and
            /// gates. Returns null for a negative index or when no such step exists.
            /// </summary>
            private PsCCSStdFnBase SearchLastCBChangedStep(int nCurIdx, List<PsCCSStdFnBase> listTestStep, string strVariant, List<string> vGate1, List<string> vGate2, string strAliasName)
            {
                if ((nCurIdx < 0))
                    return null;

                PsCCSStdWiring wire = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(listTestStep[nCurIdx], strAliasName, strVariant, vGate1, vGate2, false);

                if (wire != null)
                {
                    return listTestStep[nCurIdx];

                }

                for (int iLocalStepIdx = nCurIdx; iLocalStepIdx >= 0; iLocalStepIdx--)
                {
                    PsCCSStdFnBase fnStepi = listTestStep[iLocalStepIdx];
                    PsCCSStdWiring wire2 = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(fnStepi, strAliasName, strVariant, vGate1, vGate2, false);
                    if (wire2 != null)
                    {
                        Console.WriteLine(nCurIdx.ToString() + " : "+ iLocalStepIdx.ToString());
                        return fnStepi;
                    }
                }

                return null;
            }

            /// <summary>
            /// Decides the wiring one step adds for one alias, or null when it adds nothing.
            /// vFnStepAllWiring lists steps that produced a decision, vFnStepActiveWiring those
            /// that were fully active. With no active decision yet, the step's own main wiring is
            /// returned. If the latest decision came from an inactive step, a wiring given there is
            /// carried into the next active step unless it equals the last active one. Otherwise
            /// the step's wiring is returned only when it differs from the last active decision.
            /// </summary>
            public static PsCCSStdWiring GetWiringInfo(int nCurStepIdx, string currentAliasCtr, List<PsCCSStdFnBase> vFnStepAllWiring, List<PsCCSStdFnBase> vFnStepActiveWiring, List<PsCCSStdFnBase> vAllTestSteps, string variant, List<string> vstrGate1, List<string> vstrGate2, ref bool bMerged)
            {
                try
                {
                        // The step is read by position in vAllTestSteps, so nCurStepIdx has to be
                        // a valid index.
                        PsCCSStdFnBase curStep = vAllTestSteps[nCurStepIdx];

                        List<PsCCSStdWiring> curTempWiring = curStep.TemporaryWiringSet.Where(x => x.PinAlias == currentAliasCtr).ToList();
                        List<PsCCSStdWiring> curTTNRWiring = curStep.GetWiringForTTNR().Where(x => x.PinAlias == currentAliasCtr).ToList();
                        // TTNR entries are narrowed to those whose variant includes the selected
                        // one, but only when at least one matches; otherwise all of the alias's
                        // entries stay candidates.
                        List<PsCCSStdWiring> curVarWiring = curTTNRWiring.Where(wiring => PsCCSVariant.IsInclude(variant, wiring.Variant)).ToList();
                        if (curVarWiring.Count > 0)
                            curTTNRWiring = curVarWiring;

                        if (nCurStepIdx >= 0)
                        {
                            PsCCSStdWiring curMainWiring = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(curTempWiring, curTTNRWiring, currentAliasCtr, variant, vstrGate1, vstrGate2, false);

                        //Wiring 정보가 없다면 체크
                        PsCCSStdFnBase prvNrmCBChangedStep = vFnStepAllWiring.LastOrDefault();
                        PsCCSStdFnBase prvActvCBChangedStep = vFnStepActiveWiring.LastOrDefault();

                        // No active decision exists yet, as on the first steps, so this step's
                        // wiring is taken as it is.
                        if (prvActvCBChangedStep == null)
                        {
                            bMerged = false;
                            return PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(curTempWiring, curTTNRWiring, currentAliasCtr, variant, vstrGate1, vstrGate2, false);
                        }

                        // 만약 Active되는 Step이 Signal Activate 되어 있는 시점보다 이전이라면 (Deactive 상태)  
                        if (prvActvCBChangedStep.StepNum < prvNrmCBChangedStep.StepNum)
                        {
                            // Example: active step 3 decided W1, inactive step 4 carries W2, and
                            // active step 5 has no wiring. Step 5 compares the wiring taken from
                            // step 4 with step 3's, finds them different, and returns W2, so the
                            // change takes effect at the first active step.
                            if (curStep.Activate == PsCCSDefineEnumActivate.ACTIVATE && curStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                            {
                                // step이 활성화 되면 이전과 다른정보여야 한다.
                                // 1) Signal에 Activate된 기준 Step에 Signal Temporary Wiring 정보를 전달(= bfStepTempWiringData1)
                                // 2) Signal에 Non-Activate된 기준 Step에 Cb-onfiguration Wiring 정보를 전달(= bfStepCBWiringData)
                                // 3) 두 데이터가 다르면 새로 Wiring
                                // Task Parallel Approach
                                List<Task<PsCCSStdWiring>> taskConfigList = new List<Task<PsCCSStdWiring>>();

                                // The two lookups only read other steps and do not depend on each
                                // other, so they run as two tasks that are joined before
                                // comparing.
                                Task<PsCCSStdWiring> task_ProcPrvNrmCBChangedStepConfig = Task<PsCCSStdWiring>.Factory.StartNew(() =>
                                {
                                    List<PsCCSStdWiring> NrmTmpWiring = prvNrmCBChangedStep.TemporaryWiringSet.Where(x => x.PinAlias == currentAliasCtr).ToList();
                                    List<PsCCSStdWiring> NrmTTNRWiring = prvNrmCBChangedStep.GetWiringForTTNR().Where(x => x.PinAlias == currentAliasCtr).ToList();

                                    PsCCSStdWiring ret_bfStepTempWiringData1 = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(NrmTmpWiring, NrmTTNRWiring, currentAliasCtr, variant, vstrGate1, vstrGate2, false);

                                    return ret_bfStepTempWiringData1;
                                });

                                Task<PsCCSStdWiring> task_ProcPrvActvCBChangedStepConfig = Task<PsCCSStdWiring>.Factory.StartNew(() =>
                                {
                                    List<PsCCSStdWiring> actvTmpWiring = prvActvCBChangedStep.TemporaryWiringSet.Where(x => x.PinAlias == currentAliasCtr).ToList();
                                    List<PsCCSStdWiring> actvTTNRWiring = prvActvCBChangedStep.GetWiringForTTNR().Where(x => x.PinAlias == currentAliasCtr).ToList();

                                    PsCCSStdWiring ret_bfStepTempWiringData2 = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(actvTmpWiring, actvTTNRWiring, currentAliasCtr, variant, vstrGate1, vstrGate2, false);

                                    return ret_bfStepTempWiringData2;
                                });

                                        
                                taskConfigList.Add(task_ProcPrvNrmCBChangedStepConfig);
                                taskConfigList.Add(task_ProcPrvActvCBChangedStepConfig);

                                Task.WaitAll(taskConfigList.ToArray());

                                // Results follow the list order: index 0 is the latest decision,
                                // index 1 the latest active decision.
                                PsCCSStdWiring bfStepTempWiringData1 = taskConfigList[0].Result;
                                PsCCSStdWiring bfStepTempWiringData2 = taskConfigList[1].Result;

                                // The step has its own wiring, and it wins unless it equals the
                                // last active decision; in that case bMerged is set and nothing is
                                // added.
                                if (curMainWiring != null)
                                {
                                    if (!PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(curMainWiring, bfStepTempWiringData2, true))
                                    {
                                        bMerged = false;
                                        return curMainWiring;
                                    }
                                    else
                                    {
                                        bMerged = true;
                                        return null;
                                    }

                                }
                                else
                                {
                                    // Once merged, later active steps without their own wiring add
                                    // nothing until a path resets bMerged.
                                    if (bMerged)
                                        return null;
                                    bMerged = false;

                                    if (!PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(bfStepTempWiringData1, bfStepTempWiringData2, true))
                                    {
                                        bMerged = false;
                                        return bfStepTempWiringData1;
                                    }
                                    else
                                    {
                                        bMerged = true;
                                        return null;
                                    }
                                }
                               
                            }
                            // 만약 사전 지정된 Wiring 정보가 있다면 해당 정보로 바꿔줘야 한다.
                            else if (curMainWiring != null)
                            {
                                // An inactive step with its own wiring returns it unless a merge
                                // is pending; an inactive step without wiring falls through and
                                // returns null at the end.
                                if (bMerged)
                                    return null;

                                bMerged = false;
                                return curMainWiring;
                            }
                                


                        }
                        // 만약 Config는 Activate 되어있지 않지만 Active되는 Step이 Signal Activate 되어 있는 시점보다 이후라면 (Activate 상태)  
                        else
                        {
                            // The latest decision came from an active step, so the current wiring
                            // is compared with that step's and added only when it differs.
                            List<PsCCSStdWiring> CPrvActvCBChangedStepConfig = prvActvCBChangedStep.TemporaryWiringSet.Where(x => x.PinAlias == currentAliasCtr).ToList();
                            List<PsCCSStdWiring> TPrvActvCBChangedStepConfig = prvActvCBChangedStep.GetWiringForTTNR().Where(x => x.PinAlias == currentAliasCtr).ToList();

                            // Control Block에 대하여 이전 상태를 체크한다.
                            PsCCSStdWiring bfStepWiringData = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(CPrvActvCBChangedStepConfig, TPrvActvCBChangedStepConfig, currentAliasCtr, variant, vstrGate1, vstrGate2, false);

                            if (PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(bfStepWiringData, curMainWiring, true))
                            {
                                return null;
                            }
                            else
                            {
                                return curMainWiring;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [RenewWiringInActivateWiring].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }

                // Reached for an inactive step without its own wiring, and after a logged error.
                return null;
            }

            #endregion

            /// <summary>
            /// Walks all steps in order for one alias and asks GetWiringInfo for each. For fully
            /// active steps the decision is stored in both the control-block list and the temporary
            /// set; an inactive step with a decision is only remembered in vFnStepAllWiring.
            /// bMerged is carried across the whole walk. An exception stops the walk, leaving the
            /// earlier steps updated.
            /// </summary>
            private static void MakeWiringInStepByRange(PsCCSSgAliasBase sgAlias, List<PsCCSStdFnBase> vTeststeps, string variant, List<string> vstrGate1, List<string> vstrGate2)
            {
                try
                {
                    List<PsCCSStdFnBase> vFnStepAllWiring = new List<PsCCSStdFnBase>();
                    List<PsCCSStdFnBase> vFnStepActiveWiring = new List<PsCCSStdFnBase>();
                    bool bMerged = false;
                    for (int nCurStepIdx = 0; nCurStepIdx < vTeststeps.Count; nCurStepIdx++)
                    {
                        PsCCSStdFnBase curStep = vTeststeps[nCurStepIdx];
                        // Old entries for this alias are removed before each decision, so a step
                        // never keeps a stale control wiring for it.
                        curStep.GetWiringForControlBlock().RemoveAll(x => x.PinAlias == sgAlias.AliasName);

                        PsCCSStdWiring renew = GetWiringInfo(nCurStepIdx, sgAlias.AliasName, vFnStepAllWiring, vFnStepActiveWiring, vTeststeps, variant, vstrGate1, vstrGate2, ref bMerged);

                        if (renew != null)
                        {
                            // Every decision, active or not, is remembered so that GetWiringInfo
                            // can detect one made on an inactive step.
                            vFnStepAllWiring.Add(curStep);

                            // Only fully active steps receive the wiring; GetWiringInfo carries an
                            // inactive step's decision forward instead.
                            if (curStep.Activate == PsCCSDefineEnumActivate.ACTIVATE && curStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                            {
                                curStep.GetWiringForControlBlock().Add(renew);
                                curStep.TemporaryWiringSet.Add(renew); // GetWiringInfo reads the earlier decisions from here
                                vFnStepActiveWiring.Add(curStep);

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [MakeWiringInStepByRange].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }

            /// <summary>
            /// Performs the same walk as MakeWiringInStepByRange but writes decisions only into the
            /// temporary sets; BuildControlBlocks copies them into the control-block lists once
            /// every alias has finished.
            /// </summary>
            private static void MakeTemporaryWiringInStepByRange(PsCCSSgAliasBase sgAlias, List<PsCCSStdFnBase> vTeststeps, string variant, List<string> vstrGate1, List<string> vstrGate2)
            {
                try
                {
                    List<PsCCSStdFnBase> vFnStepAllWiring = new List<PsCCSStdFnBase>();
                    List<PsCCSStdFnBase> vFnStepActiveWiring = new List<PsCCSStdFnBase>();
                    bool bMerged = false;
                    for (int nCurStepIdx = 0; nCurStepIdx < vTeststeps.Count; nCurStepIdx++)
                    {
                        PsCCSStdFnBase curStep = vTeststeps[nCurStepIdx];
                        curStep.GetWiringForControlBlock().RemoveAll(x => x.PinAlias == sgAlias.AliasName);

                        PsCCSStdWiring renew = GetWiringInfo(nCurStepIdx, sgAlias.AliasName, vFnStepAllWiring, vFnStepActiveWiring, vTeststeps, variant, vstrGate1, vstrGate2, ref bMerged);

                        if (renew != null)
                        {
                            vFnStepAllWiring.Add(curStep);

                            if (curStep.Activate == PsCCSDefineEnumActivate.ACTIVATE && curStep.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                            {
                                curStep.TemporaryWiringSet.Add(renew);
                                vFnStepActiveWiring.Add(curStep);

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [MakeWiringInStepByRange].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }

            /// <summary>
            /// Makes the first step carry exactly one control wiring for the alias. When the step
            /// has no TTNR wiring for it, a new "-" placeholder is used and also added to the TTNR
            /// list; otherwise the main wiring chosen for the variant and gates is used. An empty
            /// step list throws inside and is only logged.
            /// </summary>
            public void EstablishSgWiringInfoInFirstStep(string strSgAlias, string strStdVariant, List<string> vstrStdGate1, List<string> vstrStdGate2)
            {
                try
                {
                    PsCCSStdFnBase fnStepBeginStep = m_listTestStep.FirstOrDefault();
                    PsCCSStdWiring insertedStdWiring = null;
                    if (fnStepBeginStep.GetWiringForTTNR().Exists(x => x.PinAlias == strSgAlias) == false)
                    {
                        insertedStdWiring = new PsCCSStdWiring(strSgAlias, "-", "-");
                        m_listTestStep.FirstOrDefault().GetWiringForTTNR().Add(insertedStdWiring);
                    }
                    else
                    {
                        insertedStdWiring = PsCCSEditUtil.PsCCSEditUtilCheck.GetMainWiringInfo(fnStepBeginStep, strSgAlias, strStdVariant, vstrStdGate1, vstrStdGate2, false);
                    }

                    // 초기화되어 있는 Alias Setting Wiring 정보를 일단 삭제하고 다시 넣어준다.
                    fnStepBeginStep.GetWiringForControlBlock().RemoveAll(x => x.PinAlias == strSgAlias);
                    fnStepBeginStep.GetWiringForControlBlock().Add(insertedStdWiring);
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to establish wiring in first step", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
            }

            /// <summary>
            /// Aligns the first step's TTNR wiring with the alias list: every alias without an
            /// entry gets a "-" placeholder, and entries naming an alias not in the list are
            /// removed. Names to remove are gathered first and removed afterwards, so the indexed
            /// loop does not skip entries.
            /// </summary>
            private void EstablishWiringInfoInFirstStep()
            {
                try
                {
                    // STEP 1. First Control Block에 Aliases의 모든 정보를 작성한다.
                    foreach (PsCCSSgAliasBase sgAlias in m_psAliases.ListAliases)
                    {
                        if (m_listTestStep.FirstOrDefault().GetWiringForTTNR().Exists(x => x.PinAlias == sgAlias.AliasName) == false)
                            m_listTestStep.FirstOrDefault().GetWiringForTTNR().Add(new PsCCSStdWiring(sgAlias.AliasName, "-", "-"));
                    }

                    // STEP 1.5. First Control Block에 없는 Alias를 제거한다
                    List<string> strRemovalControlBlock = new List<string>();
                    for (int i = 0; i < m_listTestStep.FirstOrDefault().GetWiringForTTNR().Count; i++)
                    {
                        if (m_psAliases.ListAliases.Exists(x => x.AliasName == m_listTestStep.FirstOrDefault().GetWiringForTTNR()[i].PinAlias))
                            continue;
                        strRemovalControlBlock.Add(m_listTestStep.FirstOrDefault().GetWiringForTTNR()[i].PinAlias);
                    }
                    foreach (string strRemovalPin in strRemovalControlBlock)
                    {
                        m_listTestStep.FirstOrDefault().GetWiringForTTNR().RemoveAll(x => x.PinAlias == strRemovalPin);
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to establish wiring in first step", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
            }

            #endregion

            #region Utilities 

            /// <summary>
            /// Treats variants as hex bit masks and reports overlap when they share a bit. Example:
            /// "0000000000000003" and "0000000000000006" give 0x3 &amp; 0x6 = 0x2, so true; 0x1 and
            /// 0x2 give 0, so false. An error such as a null wiring is logged and gives false.
            /// </summary>
            private bool IsOverlapVariant(PsCCSStdWiring priorWiring, PsCCSStdWiring currentWiring)
            {
                try
                {
                    long nPriorVariant = ConvertStringToHexVariant(priorWiring.Variant);
                    long nCurVariant = ConvertStringToHexVariant(currentWiring.Variant);


                    // OverLap 되면 Skip
                    if ((nPriorVariant & nCurVariant) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [IsOverlapVariant].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
                return false;
            }

            /// <summary>
            /// Merges the second wiring's variant bits into the first and returns the first,
            /// changed in place. Example: 0x3 | 0x4 = 0x7 is stored as "0000000000000007"; a result
            /// equal to AllVariant is stored as an empty string.
            /// </summary>
            private PsCCSStdWiring SumVariantInWiring(PsCCSStdWiring wiring1, PsCCSStdWiring wiring2)
            {
                try
                {
                    long nVariant1 = ConvertStringToHexVariant(wiring1.Variant);
                    long nVariant2 = ConvertStringToHexVariant(wiring2.Variant);
                    long sum_variant = nVariant1 | nVariant2;
                    string variant_in_step = FormatVariantHex(sum_variant);

                    wiring1.Variant = variant_in_step;

                    return wiring1;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [SumVariantInWiring].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
                return wiring1;
            }

            /// <summary>
            /// Parses a variant as a 64-bit hex number; an empty variant or the one fixed literal
            /// checked here is first replaced by AllVariant. Unparsable text is logged, and a fixed
            /// fallback constant is returned instead of throwing.
            /// </summary>
            private long ConvertStringToHexVariant(string strVariant)
            {
                try
                {
                    strVariant = (strVariant == string.Empty || strVariant == "000000000000FFFF") ? this.AllVariant : strVariant;
                    // Convert.ToInt64 with base 16 reads the text as two's complement, so sixteen
                    // digits with the top bit set give a negative value.
                    return System.Convert.ToInt64(strVariant, 16);
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to build controls blocks using alias & functions [ConvertStringToHexVariant].", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }

                return 1111111111111111;
            }

            /// <summary>
            /// Formats a mask as uppercase hex and left-pads it with zeros to 16 digits. The
            /// comparison with AllVariant happens before padding, so it matches only when
            /// AllVariant is stored in that unpadded form, and a match yields an empty string.
            /// Example: 7 becomes "7" and then "0000000000000007".
            /// </summary>
            private string FormatVariantHex(long number)
            {
                string variantCollection = number.ToString("X");

                if (variantCollection == this.AllVariant)
                    return string.Empty;

                int variantLastLength = variantCollection.Length;

                for (int i = 0; i < 16 - variantLastLength; i++)
                {
                    variantCollection = "0" + variantCollection;
                }

                return variantCollection;
            }

            /// <summary>
            /// Sets each step's VariantActivate from the step's own variant and gate against the
            /// selected ones; an error stops the loop with the earlier steps already updated.
            /// </summary>
            public static void UpdateVariantActivationState(List<PsCCSStdFnBase> listTestStep, string strCurVariant, List<string> lststrCurGate1, List<string> lststrCurGate2)
            {
                try
                {
                    foreach (var testStep in listTestStep)
                        testStep.VariantActivate = PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByVariant(testStep.Variant, strCurVariant, testStep.Gate, lststrCurGate1, lststrCurGate2);
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to Update Variant Activation State.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                }
            }
            #endregion

            /// <summary>
            /// Selects a product/variant pair and gates, copies the pair into TestListInfo,
            /// re-evaluates every step's variant activation and rebuilds all control blocks. Null
            /// gate lists mean all gate names. A failed rebuild is reported by BuildControlBlocks
            /// itself; this method returns nothing.
            /// </summary>
            public void ApplyTTNRInTestStep(KeyValuePair<string, string> KeySetTTNR, List<string> lstStrSetGate1 = null, List<string> lstStrSetGate2 = null)
            {
                try
                {
                    
                    if (lstStrSetGate1 == null) lstStrSetGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList(); ;
                    if (lstStrSetGate2 == null) lstStrSetGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList(); ;

                    // Stored before the step loop so that TestListInfo and later rebuilds read the
                    // new selection.
                    SettingVariant = KeySetTTNR;
                    SettingGate1 = lstStrSetGate1;
                    SettingGate2 = lstStrSetGate2;

                    TestListInfo.PartNum = SettingVariant.Key;
                    TestListInfo.Variant = SettingVariant.Value;

                    for (int i = 0; i < ListTestStep.Count; i++)
                    {
                        ListTestStep[i].VariantActivate = PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByVariant(ListTestStep[i].Variant, KeySetTTNR.Value, ListTestStep[i].Gate, lstStrSetGate1, lstStrSetGate2);
                    }
                    // Its result is not checked; failures are logged inside.
                    BuildControlBlocks(KeySetTTNR.Value, lstStrSetGate1, lstStrSetGate2);

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to apply TTNR in test step.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }

            /// <summary>
            /// Works like the pair overload but looks the variant up in the variant table; an
            /// unknown product number gives an empty variant, which is stored and used for
            /// activation.
            /// </summary>
            public void ApplyTTNRInTestStep(String strSetProductTTNR, List<string> lstStrSetGate1 = null, List<string> lstStrSetGate2 = null)
            {
                try
                {
                    if (lstStrSetGate1 == null) lstStrSetGate1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList(); ;
                    if (lstStrSetGate2 == null) lstStrSetGate2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList(); ;

                    string strSetVariantTarget = GetVariantInTTNR(strSetProductTTNR);

                    SettingVariant =  new KeyValuePair<string, string>(strSetProductTTNR, strSetVariantTarget);
                    SettingGate1 = lstStrSetGate1;
                    SettingGate2 = lstStrSetGate2;

                    TestListInfo.PartNum = SettingVariant.Key;
                    TestListInfo.Variant = SettingVariant.Value;

                    for (int i = 0; i < ListTestStep.Count; i++)
                    {
                        ListTestStep[i].VariantActivate = PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByVariant(ListTestStep[i].Variant, strSetVariantTarget, ListTestStep[i].Gate, lstStrSetGate1, lstStrSetGate2);
                    }

                    // TestListInfo.Variant was just set to the looked-up variant, so this passes
                    // the same value as strSetVariantTarget.
                    BuildControlBlocks(TestListInfo.Variant, lstStrSetGate1, lstStrSetGate2);

                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to apply TTNR in test step.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }

            /// <summary>
            /// Aligns the file's macro skeletons with the standard set. With no skeletons at all,
            /// the standard skeleton of each macro name the steps use is added once; a name missing
            /// from the standard set adds a null entry, which the link loop skips. Otherwise each
            /// skeleton whose standard counterpart differs is removed with any same-named copies,
            /// and the standard one is appended. Without a standard set, nothing changes.
            /// </summary>
            public static void ChangSkelMacro(PsCCSAreaMacroModuleSkel psMacroArea, PsCCSSkelDefMgr skelDefMgr, List<PsCCSStdFnBase> lstStep)
            {
                try
                {
                    // XML File에 Skel 하나도 없을 시 규격대로 맞춰준다.
                    List<string> strDeleteMacroSkelList = new List<string>();
                    if (psMacroArea.LstMacroSkel.Count == 0 && skelDefMgr.STD_MACRO_SKEL != null)
                    {
                        foreach (PsCCSStdFnBase step in lstStep)
                        {
                            if (step.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                            {
                                // The existence check keeps one skeleton per name when several
                                // steps use the same macro.
                                if (!psMacroArea.LstMacroSkel.Exists(x => x.STDFunc.ToString() == step.STDIxdalinName))
                                    psMacroArea.LstMacroSkel.Add(skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Find(x => x.STDFunc.ToString() == step.STDIxdalinName));
                            }

                        }
                    }
                    else if (skelDefMgr.STD_MACRO_SKEL != null)  // 원 데이터와 일치하는지 확인
                    {
                        foreach (PsCCSMacroSkel macroSkel in psMacroArea.LstMacroSkel)
                        {
                            // A skeleton with no standard counterpart is kept unchanged.
                            PsCCSMacroSkel psRefMacroSkel = skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Find(x => x.STDFunc.ToString() == macroSkel.STDFunc.ToString());

                            if (psRefMacroSkel == null)
                                continue;

                            if (psRefMacroSkel.IsSame(macroSkel))
                            {
                                continue;
                            }
                            else
                            {
                                strDeleteMacroSkelList.Add(macroSkel.STDFunc.ToString());
                            }
                        }
                    }


                    // Replacement happens after the scan, because the list cannot change while it
                    // is enumerated; the standard skeleton is appended at the end.
                    foreach (string strDeleteSkel in strDeleteMacroSkelList)
                    {
                        psMacroArea.LstMacroSkel.RemoveAll(x => x.STDFunc.ToString() == strDeleteSkel);
                        psMacroArea.LstMacroSkel.Add(skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Find(x => x.STDFunc.ToString() == strDeleteSkel));
                    }


                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to convert skel macro in test step.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }

            /// <summary>
            /// For each macro name the steps use but the area lacks, adds the first standard
            /// skeleton with that name; names missing from the standard set are logged and skipped.
            /// If names are missing and no standard set exists, the resulting error is logged and
            /// nothing more is added.
            /// </summary>
            public static void ImportNondefinedSkelMacro(PsCCSAreaMacroModuleSkel psMacroArea, PsCCSSkelDefMgr skelDefMgr, List<PsCCSStdFnBase> lstStep)
            {
                try
                {

                    // Distinct macro names used by the steps.
                    List<string> lstCurTestStepMacroSkels = lstStep.Where(vFunc => vFunc.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO).Select(vFunc => new { vFuncName = vFunc.STDIxdalinName }).Select(e => e.vFuncName).Distinct().ToList();
                    List<string> vstrMacroSkelName = psMacroArea.LstMacroSkel.Select(skelMacro => new { skelFuncName = skelMacro.STDFunc.ToString() }).Select(e => e.skelFuncName).Distinct().ToList();

                    // Names used by steps but not defined by any skeleton in the area.
                    List<string> lstDifference = lstCurTestStepMacroSkels.Where(strFuncName => !vstrMacroSkelName.Contains(strFuncName)).ToList();
                    
                    foreach (string strTargetFuncName in lstDifference)
                    {
                        List<PsCCSMacroSkel> lstTempMacroSkel = skelDefMgr.STD_MACRO_SKEL.LstMacroSkel.Where(x => x.STDFunc.ToString() == strTargetFuncName).ToList();
                                if (lstTempMacroSkel.Count <= 0)
                        {
                            CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("Failed to find skel macro [{0}] in test step. At ImportNondefinedSkelMacro.", strTargetFuncName), ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                            continue;
                        }
                                        
                        psMacroArea.LstMacroSkel.Add(lstTempMacroSkel[0]);
                    }
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to convert skel macro in test step.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1);

                }
            }
        }
        #endregion

        #region Reading Sections
        /// <summary>
        /// Reads a text file as UTF-8 into a list of strings, one per line, in file order and
        /// without line endings. Returns null after logging when the file cannot be opened or read.
        /// </summary>
        public static ArrayList PsCCSReadFile(string strFileName)
        {
            try
            {

                Encoding enc = Encoding.UTF8;
                Stopwatch sw = new Stopwatch();
                sw.Start();
                string strReadTemp = string.Empty;

                ArrayList fileData = new ArrayList();

                // The using block closes the reader even when reading throws.
                using (StreamReader sr = new StreamReader(strFileName, enc))
                {
                    while ((strReadTemp = sr.ReadLine()) != null)
                    {
                        fileData.Add(strReadTemp);
                    }
                    sr.Close();

                    sw.Stop();

                    string strDebugMessage = String.Format("There were {0} lines. Time = {1}", fileData.Count, sw.ElapsedMilliseconds);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugMessage, ConsoleColor.Green, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_2);
                }
                return fileData;
            }
            catch (System.Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to read a file", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_0);
            }
            return null;
        }
        #endregion
    }
}

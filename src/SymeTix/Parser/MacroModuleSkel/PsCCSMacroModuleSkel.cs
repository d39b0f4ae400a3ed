/*
 * Models a macro (type, numeric variant, standard-function name, parameter names, global variables
 * and child modules) and converts it to and from XML. LoadXmlData reads a Macro element and passes
 * each child of its Modules element to the module's own LoadXmlData. SaveXmlData writes the same
 * element names back, so the two calls round-trip. Each module keeps its parameters as ordered
 * key/value pairs, and the keys become XML element names. Construct splits one module's text block
 * into step number, activation, L/B/A fields, called module name and parameter pairs, and signals
 * failure with step -1 and "ERROR" values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

using PsCpUtility;
using PsCommon.Enum;
using UiKMSDefineEnumGridViewMacro = PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridViewMacro;

using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSArea;


namespace SymeTix.Parser.MacroModuleSkel
{
    /// <summary>
    /// A macro definition holding its own header fields, the parameter names it takes and the
    /// modules it runs; OrderModuleList puts those modules in step order.
    /// </summary>
    public class PsCCSMacroSkel
    {
        #region - Member Property
        public string FunctionType
        {
            get { return m_strFunctionType; }
            set { m_strFunctionType = value; }
        }

        public long Variant
        {
            get { return m_nVariant; }
            set { m_nVariant = value; }
        }

        public PsCCSDefineEnumSTDFunction STDFunc
        {
            get { return m_eSTDFunc; }
            set { m_eSTDFunc = value; }
        }

        /// <summary>
        /// Returns and replaces the list itself rather than a copy, so edits made through it are
        /// seen by this macro.
        /// </summary>
        public List<string> LstMacroParams
        {
            get { return m_lstMacroParams; }
            set { m_lstMacroParams = value; }
        }

        /// <summary>
        /// The array is held by reference, and it is shared with any macro made through the copy
        /// constructor.
        /// </summary>
        public string[] MacroGlobalVariables
        {
            get { return m_arMacroGlobalVariables; }
            set { m_arMacroGlobalVariables = value; }
        }

        public List<PsCCSModuleSkel> LstModuleChildren
        {
            get { return m_lstModuleChildren; }
            set { m_lstModuleChildren = value; }
        }
        #endregion


        #region - Member Variable

        /// <summary>
        /// These defaults survive only with the parameterless constructor; the other two
        /// constructors overwrite every header field.
        /// </summary>
        string m_strFunctionType = "MM";

        long m_nVariant = 1;

        PsCCSDefineEnumSTDFunction m_eSTDFunc = PsCCSDefineEnumSTDFunction.NONE;

        /// <summary>
        /// Stays null until a constructor or the property sets it; SaveXmlData and GetDataTable
        /// enumerate it, and their catch blocks turn the resulting exception into a console message
        /// and a null return.
        /// </summary>
        List<string> m_lstMacroParams = null;

        string[] m_arMacroGlobalVariables = null;

        /// <summary>
        /// One instance is reused by every GetDataTable call, so each call clears and rebuilds it,
        /// and a caller holding an earlier result sees it change.
        /// </summary>
        DataTable m_dtMacro = new DataTable();

        List<PsCCSModuleSkel> m_lstModuleChildren = null;

        #endregion

        #region - Constructor
        /// <summary>
        /// Keeps the given list and array references as they are; module children stay null until
        /// LstModuleChildren is assigned, as LoadXmlData does.
        /// </summary>
        public PsCCSMacroSkel(string strFunctionType, long nVariant, PsCCSDefineEnumSTDFunction eSTDFunc, List<string> lstMacroParams, string[] arGlbParms)
        {
            m_strFunctionType = strFunctionType;
            m_nVariant = nVariant;
            m_eSTDFunc = eSTDFunc;
            m_lstMacroParams = lstMacroParams;
            m_arMacroGlobalVariables = arGlbParms;
        }

        /// <summary>
        /// Copies parameters into a new list and clones each module through the module copy
        /// constructor, but shares the global-variable array with the source. Throws if the
        /// source's parameter or module list is null.
        /// </summary>
        public PsCCSMacroSkel(PsCCSMacroSkel copyingdMacroSkel)
        {
            m_strFunctionType = copyingdMacroSkel.FunctionType;
            m_nVariant = copyingdMacroSkel.Variant;
            m_eSTDFunc = copyingdMacroSkel.STDFunc;
            m_lstMacroParams = new List<string>();
            m_arMacroGlobalVariables = copyingdMacroSkel.MacroGlobalVariables;

            m_lstModuleChildren = new List<PsCCSModuleSkel>();
            copyingdMacroSkel.LstMacroParams.ForEach(x=> m_lstMacroParams.Add(x)) ;               
            copyingdMacroSkel.LstModuleChildren.ForEach(x =>  m_lstModuleChildren.Add(new PsCCSModuleSkel(x)));
        }

        public PsCCSMacroSkel()
        {
           
        }
        #endregion

        /// <summary>
        /// Builds a new list sorted by StepNum and replaces the field with it. OrderBy is stable,
        /// so modules with equal step numbers keep their relative order, and anyone holding the old
        /// list keeps the unsorted one.
        /// </summary>
        public void OrderModuleList()
        {
            m_lstModuleChildren = m_lstModuleChildren.OrderBy(x=>x.StepNum).ToList();
        }

        #region - Document IO : Load xml file

        /// <summary>
        /// Type, Variant and Name must be present, since reading .Value on a missing element
        /// throws. Variant goes through Convert.ToInt64, so "3" becomes 3 and text such as "x"
        /// fails the whole load.
        /// </summary>
        static public PsCCSMacroSkel LoadXmlData(XElement xMacro)
        {
            try
            {
                string strType = xMacro.Element("Type").Value;
                string strVariant = xMacro.Element("Variant").Value;
                string strName = xMacro.Element("Name").Value;
                // A Name that is not a member of the enum becomes NONE instead of failing. The
                // check is case-sensitive, so a name differing only in case also loads as NONE.
                PsCCSDefineEnumSTDFunction eSTDFunc = (System.Enum.IsDefined(typeof(PsCCSDefineEnumSTDFunction), strName) ? (PsCCSDefineEnumSTDFunction)System.Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), strName) : PsCCSDefineEnumSTDFunction.NONE);

                // Collects every MParm under every MacroParameters element in document order; with
                // none present, the parameter list stays empty rather than null.
                IEnumerable<XElement> xElemsMacroParms = xMacro.Elements("MacroParameters");
                List<string> lstMacroParams = new List<string>();
                if (xElemsMacroParms != null)
                {
                    foreach (XElement xElemMacroParm in xElemsMacroParms.Elements("MParm"))
                    {
                        string strMacroParm = xElemMacroParm.Value;
                        lstMacroParams.Add(strMacroParm);
                    }
                }

                // Only the first MacroGlobals element is read; when it is absent, the macro gets
                // an empty array, not null.
                XElement xElemMacroGlobals = xMacro.Element("MacroGlobals");
                List<string> lstGlobalVariables = new List<string>();
                if (xElemMacroGlobals != null)
                {
                    foreach (XElement xElemGlobalVariable in xElemMacroGlobals.Elements("GVariable"))
                        lstGlobalVariables.Add(xElemGlobalVariable.Value);
                }

                // Modules is required, because without it the loop dereferences null and the load
                // fails. Every child element is parsed as a module whatever its name, and a child
                // that fails to load is added as a null entry.
                XElement xElemModules = xMacro.Element("Modules");
                List<PsCCSModuleSkel> lstModules = new List<PsCCSModuleSkel>();
                foreach (XElement xElemModule in xElemModules.Elements())
                {
                    PsCCSModuleSkel moduleSkel = PsCCSModuleSkel.LoadXmlData(xElemModule);
                    lstModules.Add(moduleSkel);
                }

                // Children are attached after construction because the constructor has no
                // parameter for them.
                PsCCSMacroSkel retMacroSkel = new PsCCSMacroSkel(strType, Convert.ToInt64(strVariant), eSTDFunc, lstMacroParams, lstGlobalVariables.ToArray());
                retMacroSkel.LstModuleChildren = lstModules;
                return retMacroSkel;
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so callers get null and must check for
                // it.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion

        #region - Document IO : Save xml file
        /// <summary>
        /// Writes the element names that LoadXmlData reads. Name holds the enum member's name, so
        /// NONE is written as "NONE" and maps back to NONE on load.
        /// </summary>
        public XElement SaveXmlData()
        {
            try
            {
                XElement xElemRoot = new XElement("Macro",
                    new XElement("Type", m_strFunctionType),
                    new XElement("Variant", m_nVariant),
                    new XElement("Name", m_eSTDFunc));

                XElement xElemMacroParms = new XElement("MacroParameters");
                foreach (string strMacroParm in m_lstMacroParams)
                {
                    XElement xElemMacroParm = new XElement("MParm", strMacroParm);
                    xElemMacroParms.Add(xElemMacroParm);
                }
                xElemRoot.Add(xElemMacroParms);

                XElement xElemMacroGlobals = new XElement("MacroGlobals");
                // A null global array is replaced on the instance itself, so saving alters the
                // object and always writes a MacroGlobals element, possibly empty.
                if (m_arMacroGlobalVariables == null)
                    m_arMacroGlobalVariables = new List<string>().ToArray();

                foreach (string strGlobalVariable in m_arMacroGlobalVariables)
                {
                    XElement xElemGlobalVariable = new XElement("GVariable", strGlobalVariable);
                    xElemMacroGlobals.Add(xElemGlobalVariable);
                }
                xElemRoot.Add(xElemMacroGlobals);

                XElement xElemModules = new XElement("Modules");
                // Modules are written in list order, not step order; a null module list throws
                // here and the whole save returns null.
                foreach (PsCCSModuleSkel moduleSkel in m_lstModuleChildren)
                {
                    XElement xElemModule = moduleSkel.SaveXmlData();
                    xElemModules.Add(xElemModule);
                }
                xElemRoot.Add(xElemModules);

                return xElemRoot;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion

        #region - Operator       : Data table
        /// <summary>
        /// Columns come from the names of UiKMSDefineEnumGridViewMacro in declaration order. Each
        /// row fills only the first column with one parameter name and leaves the rest empty.
        /// </summary>
        public DataTable GetDataTable()
        {
            try
            {
                // Rows and columns are both cleared so that repeated calls rebuild the table
                // instead of appending to it.
                m_dtMacro.Clear();
                m_dtMacro.Columns.Clear();

                foreach (string strColumnName in System.Enum.GetNames(typeof(UiKMSDefineEnumGridViewMacro)))
                    m_dtMacro.Columns.Add(strColumnName);

                foreach (string strMacroParam in LstMacroParams)
                {
                    // $POSITION is left out of the grid, so params {$POSITION, X, Y} produce only
                    // two rows, X and Y.
                    if (strMacroParam == "$POSITION")
                        continue;

                    m_dtMacro.Rows.Add(new object[] { strMacroParam });
                }

                return m_dtMacro;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Ignores type, variant, name and globals, and compares only parameter names and child
        /// modules. The count checks come first so the later loops can index B safely.
        /// </summary>
        public bool IsSame(PsCCSMacroSkel B)
        {
            bool fRetIsSame = true;
            if (LstMacroParams.Count != B.LstMacroParams.Count)
            {
                fRetIsSame = false;
                return fRetIsSame;
            }

            if (LstModuleChildren.Count != B.LstModuleChildren.Count)
            {
                fRetIsSame = false;
                return fRetIsSame;
            }

            // Order-insensitive membership test: {X, Y} matches {Y, X}, and with duplicates {X, X,
            // Y} also matches {X, Y, Y} because only existence is checked.
            for (int idx = 0; idx < LstMacroParams.Count; idx++)
            {
                if (!B.LstMacroParams.Exists(x => x == LstMacroParams[idx]))
                {
                    fRetIsSame = false;
                    return fRetIsSame;
                }
            }

            // Modules are paired by position, so the same modules in a different order compare
            // unequal unless both macros were sorted with OrderModuleList first.
            for (int idx = 0; idx < LstModuleChildren.Count; idx++)
            {
                if (!LstModuleChildren[idx].IsSame(B.LstModuleChildren[idx]))
                {
                    fRetIsSame = false;
                    return fRetIsSame;
                }
            }
            return fRetIsSame;
        }

    }


    /// <summary>
    /// One module step of a macro. It inherits step number, position, activation and the L/B/A
    /// fields from PsCCSStdFnBase and adds named parameter values and an optional definition.
    /// </summary>
    public class PsCCSModuleSkel : PsCCSStdFnBase
    {
        #region - Member Property
        public List<KeyValuePair<string, string>> PairParmValuesList
        {
            get { return m_arPairParmValues; }
            set { m_arPairParmValues = value; }
        }

        public PsCCSSkelModuleDef Module_Definition
        {
            get { return m_moddefInfo; }
            set { m_moddefInfo = value; }
        }
        #endregion


        #region - Member Variable

        /// <summary>
        /// Order is kept: SaveXmlData writes the pairs in this order and IsSame walks them in this
        /// order.
        /// </summary>
        List<KeyValuePair<string, string>> m_arPairParmValues = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Set only by the copy and definition-based constructors; modules loaded from XML or built
        /// from parsed parameters leave it null.
        /// </summary>
        PsCCSSkelModuleDef m_moddefInfo = null;
        
        #endregion

        #region - Constructor & Destructor
        /// <summary>
        /// Copies the base fields into a new pair list; the definition object is shared with the
        /// source, not cloned.
        /// </summary>
        public PsCCSModuleSkel(PsCCSModuleSkel moduleSkel) :
            base(moduleSkel.STDIxdalinName, moduleSkel.STDBrabevikName, moduleSkel.StepNum, moduleSkel.Position, moduleSkel.ParmActivate, moduleSkel.Parm_L, moduleSkel.Parm_B, moduleSkel.Parm_A, moduleSkel.Activate)
        {
            base.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;

            m_arPairParmValues = new List<KeyValuePair<string, string>>();
            this.Module_Definition = moduleSkel.Module_Definition;

            foreach( KeyValuePair<string, string> pairIterator in moduleSkel.PairParmValuesList)
                m_arPairParmValues.Add(new KeyValuePair<string, string>(pairIterator.Key, pairIterator.Value));
        }

        /// <summary>
        /// Every ArrayList element must be a KeyValuePair&lt;string, string&gt;, otherwise Cast
        /// throws InvalidCastException when ToList enumerates it; a null list also throws.
        /// </summary>
        public PsCCSModuleSkel(string strSTDFnIxdalinName, string strSTDFnBrabevikName, int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, ArrayList arPairParmValues) :
            base(strSTDFnIxdalinName, strSTDFnBrabevikName, nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate)
        {
            base.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;
            m_arPairParmValues = arPairParmValues.Cast<KeyValuePair<string, string>>().ToList();
        }

        public PsCCSModuleSkel(PsCCSStdFnBase stdFnBase, ArrayList arPairParmValues): base(stdFnBase)
        {
            base.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;
            m_arPairParmValues = arPairParmValues.Cast<KeyValuePair<string, string>>().ToList(); ;
        }

        /// <summary>
        /// Builds a fresh module from a definition: step and position 0, empty parameter strings,
        /// activated, and one pair per defined parameter holding its DEFAULT value, in definition
        /// order.
        /// </summary>
        public PsCCSModuleSkel(PsCCSSkelModuleDef moduleSkelDef) :
            base(moduleSkelDef.NAME_CCS, moduleSkelDef.NAME_EN, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, PsCCSDefineEnumActivate.ACTIVATE)
        {
            base.STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;

            m_arPairParmValues = new List<KeyValuePair<string, string>>();
            Module_Definition = moduleSkelDef;

            foreach (PsCCSSkelParmDef parmIterator in Module_Definition.PARAMETER_DEF)
                m_arPairParmValues.Add(new KeyValuePair<string, string>(parmIterator.ID, parmIterator.DEFAULT));
        }

        #endregion


        #region - Document IO : Load xml file

        /// <summary>
        /// Base fields are read from the module element itself through PsCCSStdFnBase.LoadXmlData.
        /// Each child of ModuleParameters then becomes a pair of its local name and text. If
        /// ModuleParameters is missing, the load throws and returns null.
        /// </summary>
        static public PsCCSModuleSkel LoadXmlData(XElement xRoot)
        {
            try
            {
                XElement xElemRoot = xRoot;
                XElement xElemFuncBase = xElemRoot.Element("FunctionBase");

                PsCCSStdFnBase stdFnBase = PsCCSStdFnBase.LoadXmlData(xElemRoot);
                XElement xElemModuleParms = xElemRoot.Element("ModuleParameters");
                ArrayList arPairParmValList = new ArrayList();

                foreach (XElement xElemModuleParm in xElemModuleParms.Elements())
                {
                    string strParmName = xElemModuleParm.Name.LocalName;
                    string strParmValue = xElemModuleParm.Value;
                    arPairParmValList.Add(new KeyValuePair<string, string>(strParmName, strParmValue));
                }

                PsCCSModuleSkel retModuleSkel = new PsCCSModuleSkel(stdFnBase, arPairParmValList);
                return retModuleSkel;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion

        #region - Document IO : Save xml file
        /// <summary>
        /// Parameter keys become element names, so a key that is not a valid XML name makes
        /// XElement throw, and this module saves as null.
        /// </summary>
        public override XElement SaveXmlData()
        {
            try
            {
                XElement xElemRoot = new XElement("Module");
                XElement xElemFuncBase = base.SaveXmlData();

                xElemRoot.Add(xElemFuncBase);

                XElement xElemModuleParms = new XElement("ModuleParameters");

                foreach (KeyValuePair<string, string> parmIterator in m_arPairParmValues)
                {
                    XElement xElemModuleParm = new XElement(parmIterator.Key, parmIterator.Value);
                    xElemModuleParms.Add(xElemModuleParm);
                }

                xElemRoot.Add(xElemModuleParms);
                return xElemRoot;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);
            }
            return null;
        }
        #endregion

        #region - Operator       : Construct
        /// <summary>
        /// Parses one module's text block, already split into lines, into out values. The step,
        /// activation and L/B/A lines are taken at PsCCSDefineContinueBlock indexes, the CALL line
        /// is searched for from index 4, and later lines are read as name=value. On any exception
        /// the outputs are step -1, "ERROR" strings, a null list and DEACTIVATE, so callers should
        /// test nStepNum first.
        /// </summary>
        static public void Construct(string[] arstrSingleModuleSkelBlock, out int nStepNum, out string strParm_Activate, out string strParm_L, out string strParm_B, out string strParm_A, out PsCCSDefineEnumActivate eParmActivate, out string strModuleName, out ArrayList arModuleParms)
        {
            try
            {
                try
                {
                    int nContinue = arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_STEP_NUM].IndexOf("CONTINUE");
                    // The step number is the text before the last CONTINUE with spaces removed: "
                    // 10 CONTINUE" gives "10" and then 10. A line without CONTINUE makes Substring
                    // receive -1 and throw.
                    string strLstStepNum = arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_STEP_NUM].Substring(0, arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_STEP_NUM].LastIndexOf("CONTINUE"));
                    strLstStepNum = strLstStepNum.Replace(" ", "");
                    nStepNum = int.Parse(strLstStepNum);



                    PsCCSDefineEnumActivate eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                    string strKOrC = string.Empty;

                    // C: means activated and K: deactivated, and C: wins when both appear. With
                    // neither, debug builds assert, and otherwise the block keeps DEACTIVATE with
                    // an empty key.
                    if (arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("C:"))
                    {
                        strKOrC = "C";
                        eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                    }
                    else if (arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains("K:"))
                    {
                        strKOrC = "K";
                        eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                    }
                    else
                        Debug.Assert(false);

                    // Each value is read after its key and a colon; the activation line uses
                    // whichever of K or C matched above.
                    strParm_Activate = CpUtilText.GetValueWithDelimiter(arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE], strKOrC, ":", false, false);
                    strParm_L = CpUtilText.GetValueWithDelimiter(arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_L], "L", ":", true, true);
                    strParm_B = CpUtilText.GetValueWithDelimiter(arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_B], "B", ":", true, true);
                    strParm_A = CpUtilText.GetValueWithDelimiter(arstrSingleModuleSkelBlock[PsCCSDefineContinueBlock.INT_PARM_A], "A", ":", true, true);



                    int nFlagIdx = 0;
                    strModuleName = string.Empty;
                    // Starts at 4 to skip the header lines. If no line contains CALL, the name
                    // stays empty and nFlagIdx stays 0, so parameter reading starts at index 1 and
                    // takes the header lines as pairs.
                    for (int idx = 4; idx < arstrSingleModuleSkelBlock.Length; idx++)
                    {
                        if (arstrSingleModuleSkelBlock[idx].Contains("CALL"))
                        {
                            strModuleName = CpUtilText.GetValueWithDelimiter(arstrSingleModuleSkelBlock[idx], "CALL", " ", true, true);
                            strModuleName = strModuleName.Replace(" ", "");
                            nFlagIdx = idx;
                            break;
                        }
                    }

                    ArrayList arPairModuleParms = new ArrayList();

                    // Every line after CALL adds one pair whatever its content, unless the split
                    // throws.
                    for (int idx = nFlagIdx + 1; idx < arstrSingleModuleSkelBlock.Length; idx++)
                    {
                        string strParmBlock = arstrSingleModuleSkelBlock[idx];
                        KeyValuePair<string, string> pairModuleParm = CpUtilText.GetPairOfParmValueFrStringListWithDelimiter(strParmBlock, "=", true);
                        arPairModuleParms.Add(pairModuleParm);
                    }

                    arModuleParms = arPairModuleParms;
                    eParmActivate = eActivate;
                    return;
                }
                catch (Exception ex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse a module for STD function.", ConsoleColor.Red);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black);

                    // The trap region runs next and overwrites all outputs, including this one.
                    nStepNum = -1;
                }
            }
            catch (Exception exConstruct)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the module.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black);
            }


            #region - TRAP_PART
            // Reached only on failure, because success returns earlier; C# requires every out
            // parameter to be assigned before the method exits.
            nStepNum = -1;
            strModuleName = strParm_A = strParm_B = strParm_L = strParm_Activate = "ERROR";
            arModuleParms = null;            
            eParmActivate = PsCCSDefineEnumActivate.DEACTIVATE;

            #endregion
        }

        #endregion



        /// <summary>
        /// Compares only parameter pairs and ignores base fields such as step number and
        /// activation. Each key is looked up in B, so pair order may differ.
        /// </summary>
        public bool IsSame(PsCCSModuleSkel B)
        {
            bool fRetIsSame = true;
            if(PairParmValuesList.Count != B.PairParmValuesList.Count)
            {
                fRetIsSame = false;
                return fRetIsSame;
            }

            for(int idx = 0; idx < PairParmValuesList.Count; idx++)
            {
                var A_pair = PairParmValuesList[idx];
                var B_pair = new KeyValuePair<string, string>(string.Empty, string.Empty);

                // If B repeats a key, the last matching pair is the one used.
                foreach( var B_pairIterator in B.PairParmValuesList)
                {
                    if (A_pair.Key == B_pairIterator.Key)
                        B_pair = B_pairIterator;
                }

                // An unmatched key leaves B_pair with an empty key, which differs from A's key
                // unless A's key is itself empty.
                if( A_pair.Key != B_pair.Key)
                {
                    fRetIsSame = false;
                    return fRetIsSame;
                }

                // Only B's value is normalised: A "-" against B "--" counts as the same, but A
                // "--" against B "-" does not.
                string chkValue = (B_pair.Value == "--" ? "-" : B_pair.Value);
                if(A_pair.Value != chkValue )
                {
                    fRetIsSame = false;
                    return fRetIsSame;
                }

            }
            return fRetIsSame;
        }
    }
}

/*
 * Turns the control-variable section of a parsed test program into typed alias objects, then
 * serves those objects to step lookups, XML saving and a grid table. Raw alias names come in two
 * ways: ParseFromReadData slices them out of the lines between the section flags, and LoadXmlData
 * reads them from the Variable children of a Control_Variable element. Both only store the
 * strings, so Construct must run before the alias list holds anything. Construct sorts each name
 * into a pin, function or none alias. GetDataTable and GetWiringValue then read the built list,
 * while SaveXmlData writes back the raw string array, which setAliasRawData refreshes from the
 * list.
 */
using PsCommon;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Diagnostics;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public class PsCCSControlVariable : PsCCSBase
    {
        #region Members
        /// <summary>
        /// Raw alias names as read from text or XML; Construct reads them and SaveXmlData writes
        /// them, so both fail (and only log) while this is null.
        /// </summary>
        private string[] m_arstrAlias = null;
        /// <summary>
        /// Typed aliases built by Construct, in the same order as the raw names; emptied by Clear
        /// and at the start of every Construct call.
        /// </summary>
        private List<PsCCSSgAliasBase> m_listAliases = new List<PsCCSSgAliasBase>();
        /// <summary>
        /// Table last handed out by GetDataTable; each call replaces it with a new instance, and
        /// Clear only empties the rows of whichever table is current.
        /// </summary>
        private DataTable m_dtAlias = new DataTable();
        #endregion Members

        #region Properties
        /// <summary>
        /// Replacing the list leaves the raw names untouched; SaveXmlData keeps writing the old
        /// names until setAliasRawData runs.
        /// </summary>
        public List<PsCCSSgAliasBase> ListAliases
        {
            get { return m_listAliases; }
            set { m_listAliases = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Collects, for one test step, the first control entry of each alias whose inclusive
        /// TStepFrom..TStepTo range holds the step. Aliases without a covering range add nothing,
        /// so the result can be shorter than ListAliases and its positions need not line up with
        /// it. Example: one alias with ranges 1..4 and 5..9 and another with no ranges, asked for
        /// step 5, yields one entry, the 5..9 one.
        /// </summary>
        public List<PsAliasControl> GetWiringValue(int iStepNumber)
        {
            List<PsAliasControl> lstAliasCtrl = new List<PsAliasControl>();

            foreach (var singleAlias in m_listAliases)
            {
                // List.Find returns the first match, so when ranges of one alias overlap only the
                // earlier entry in ListAliasControls is taken.
                PsAliasControl aliasCtrl = singleAlias.ListAliasControls.Find(x => iStepNumber >= x.TStepFrom && iStepNumber <= x.TStepTo);
                if (aliasCtrl != null)
                {
                    lstAliasCtrl.Add(aliasCtrl);
                }
            }

            return lstAliasCtrl;
        }
        #endregion Methods
        #region Constructor
        /// <summary>
        /// Only stores the names and logs a successful parse; the typed list stays empty until
        /// Construct is called.
        /// </summary>
        public PsCCSControlVariable(string[] arstrAlias) : base("Control_Variable")
        {
            try
            {
                m_arstrAlias = arstrAlias;
                PrintParseResult(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception e)
            {
                PrintParseResult(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        /// <summary>
        /// Leaves the raw names null, so Construct and SaveXmlData fail until ListAliases is filled
        /// and setAliasRawData is called.
        /// </summary>
        public PsCCSControlVariable()
        {

        }
        #endregion Constructor

        /// <summary>
        /// Rebuilds the raw name array from AliasName of each list entry, keeping list order, so
        /// SaveXmlData reflects aliases set through ListAliases. An empty list gives an empty
        /// array, which saves as an element with no Variable children.
        /// </summary>
        public void setAliasRawData()
        {
            try
            {
                string[] arstrAlias = new string[m_listAliases.Count];
                int iCnt = 0;
                foreach (PsCCSSgAliasBase singleAlias in m_listAliases)
                {
                    arstrAlias[iCnt] = singleAlias.AliasName;
                    iCnt++;
                }
                m_arstrAlias = arstrAlias;
            }
            catch (Exception e)
            {
                PrintParseResult(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        /// <summary>
        /// Rebuilds the typed list from the raw names, clearing it first so repeated calls don't
        /// duplicate entries. A name with an underscore is tested in order: if the text before its
        /// last underscore is exactly STRUCT it becomes a none alias; else if its first character
        /// is not K, A or B it becomes a function alias; else the text between the first character
        /// and the first underscore must parse as an integer for a pin alias. Names with no
        /// underscore become function aliases.
        /// </summary>
        public override void Construct()
        {
            try
            {
                m_listAliases.Clear();
                // Create class by char "K" + Number
                foreach (var item in m_arstrAlias)
                {
                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Var : " + item,
                        ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.HIGH);
                    PsCCSSgAliasBase sgAliases = null;
                    // Special Signal check point
                    int nEndNum = item.LastIndexOf("_");
                    // Traced examples: "K12_U" gives prefix "K12" and number "12", a pin alias;
                    // "KX_U" fails the parse and becomes a function alias; "STRUCT_A" is a none
                    // alias; "K_U" gives an empty number, which Convert.ToInt32 rejects, so it
                    // becomes a function alias.
                    if (nEndNum != -1)
                    {
                        string first = item.Substring(0, 1);
                        string second = item.Substring(0, nEndNum);

                        // The comparison is exact and case-sensitive, so "STRUCT_X_Y" (prefix
                        // "STRUCT_X") does not match and goes on to the first-letter test.
                        if (second == "STRUCT")
                        {
                            sgAliases = new PsCCSSgAliasAssNone(item);
                        }
                        else if (first != "K" && first != "A" && first != "B")
                        {
                            sgAliases = new PsCCSSgAliasAssFn(item);
                        }
                        else
                        {
                            // Get the start number
                            int nStartNum = item.IndexOf("_");
                            // The number ends at the first underscore, so in "K1_2_U" only "1" is
                            // parsed even though the prefix is "K1_2".
                            string number = item.Substring(1, nStartNum - 1);
                            try
                            {
                                // The parsed value itself is discarded; only whether the parse
                                // succeeds picks the type, and PsCCSSgAliasAssPin parses the same
                                // digits again.
                                int nNumber = Convert.ToInt32(number);
                                sgAliases = new PsCCSSgAliasAssPin(item);
                            }
                            catch
                            {
                                // Any parse failure lands here, whether letters, an empty string
                                // or a value beyond the Int32 range.
                                sgAliases = new PsCCSSgAliasAssFn(item);
                            }
                        }
                    }
                    else
                    {
                        sgAliases = new PsCCSSgAliasAssFn(item);
                    }

                    // A null name throws at LastIndexOf and the outer catch ends the loop, leaving
                    // only the aliases built before it.
                    m_listAliases.Add(sgAliases);
                }
            }
            catch (Exception e)
            {
                PrintParseResult(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);

                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the alias part",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }

        /// <summary>
        /// Expects xRoot to contain a Control_Variable child, the shape SaveXmlData produces, and
        /// copies the text of each Variable child in document order into the raw names. A missing
        /// Control_Variable element makes the Elements call throw, which is logged and yields null;
        /// the returned object still needs Construct.
        /// </summary>
        public static PsCCSControlVariable LoadXmlData(XElement xRoot)
        {
            try
            {
                XElement xCvs = xRoot.Element("Control_Variable");
                IEnumerable<XElement> xElements = xCvs.Elements("Variable");
                // Count() walks the children once to size the array, and the loop walks them again
                // to fill it.
                string[] arstrAlias = new string[xElements.Count()];
                int iCnt = 0;
                foreach (var item in xElements)
                {
                    arstrAlias[iCnt] = item.Value;
                    iCnt++;
                }
                var cv = new PsCCSControlVariable(arstrAlias);
                return cv;
            }
            catch(Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        /// <summary>
        /// Writes the raw names, not the typed list, so changes made through ListAliases only
        /// appear after setAliasRawData; returns null after logging when the raw names are null.
        /// </summary>
        public XElement SaveXmlData()
        {
            try
            {
                XElement xPsCCSControlVariable = new XElement("Control_Variable");

                foreach (var item in m_arstrAlias)
                {
                    xPsCCSControlVariable.Add(
                        new XElement("Variable", item)
                        );
                }

                return xPsCCSControlVariable;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        /// <summary>
        /// Empties the typed list and the rows of the current table but keeps the raw names, so a
        /// later Construct rebuilds the same aliases.
        /// </summary>
        public override void Clear()
        {
            m_listAliases.Clear();
            m_dtAlias.Clear();
        }

        // Setyp Window Binding
        public DataTable GetDataTable(PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridControlBlockState eControlBlockCheckedState)
        {
            // Columns are named after the members of UiKMSDefineEnumGridViewControlBlock in their
            // value order, and each row array from GetControlBlock fills them by position, so the
            // control block array must follow that order. A row longer than the column count makes
            // Rows.Add throw, which is logged and gives null.
            try
            {
                m_dtAlias = new DataTable();
                // Set Header
                foreach (var item in Enum.GetNames(typeof(PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridViewControlBlock)))
                {
                    m_dtAlias.Columns.Add(item);
                }

                // Set Rows
                foreach (var item in GetControlBlock(eControlBlockCheckedState))
                {
                    m_dtAlias.Rows.Add(item);
                }

                return m_dtAlias;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        /// <summary>
        /// Builds the grid rows. Aliases of type NONE (the STRUCT names) are always left out, and
        /// with SHOW_CHECKED_BLOCK those whose ControlBlockState is NONE are left out as well. Each
        /// row is the alias's own ArstrControlBlock array, added by reference, so editing a
        /// returned array changes the alias.
        /// </summary>
        public List<string[]> GetControlBlock(PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridControlBlockState eControlBlockCheckedState)
        {
            try
            {
                List<string[]> listAliases = new List<string[]>();
                foreach (var item in m_listAliases)
                {
                    if(item.PinAssigned == PsCCSDefineEnumAliasType.NONE)
                    {
                        continue;
                    }
                    if(eControlBlockCheckedState == PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridControlBlockState.SHOW_CHECKED_BLOCK &&
                        item.ControlBlockState == PsCCSDefineEnumControlBlockState.NONE)
                    {
                        continue;
                    }
                    listAliases.Add(item.ArstrControlBlock);
                }

                return listAliases;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get global control block.", ConsoleColor.Red,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black,
                    PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }

        #region Static Functions
        /// <summary>
        /// Finds the start flag line, then an end line searched with the start line passed along,
        /// matching either the macro start or the macro section end. It trims the lines strictly
        /// between them into raw names. Returns null when no lines come back or on an exception;
        /// the caller must still run Construct.
        /// </summary>
        public static PsCCSControlVariable ParseFromReadData(System.Collections.ArrayList arstrReadData)
        {
            #region Variables
            const string sFlagStartAliases = "** Ansteuervariablen";
            const string sFlagStartMacro = "** Makro:";
            const string sFlagEndMacro = "** Ende Makros";
            string[] arstrAlias = null;
            #endregion Variables

            try
            {
                // 1. Search Flags
                int nlineStartAlias = PsCCSStrFlags.GetFlagLineNum(arstrReadData, sFlagStartAliases);
                int nlineEndAlias = PsCCSStrFlags.GetFlagLineNum(arstrReadData, sFlagStartMacro, sFlagEndMacro, nlineStartAlias);
                // Debug.Assert is compiled only into Debug builds, so Release builds go on to the
                // slicing with whatever line numbers came back.
                Debug.Assert(nlineStartAlias != -1 || nlineEndAlias != -1);

                // 2. Rough String Parsing
                arstrAlias = PsCCSStrFlags.GetTrimmedStrLines(arstrReadData, nlineStartAlias + 1, nlineEndAlias - 1);

                // 3. Fine String Parsing
                if (arstrAlias != null)
                {
                    var pcv = new PsCCSControlVariable(arstrAlias);
                    return pcv;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the Alias Data.",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        #endregion Static Functions
    }
}

/*
 * Loads the standard module, parameter and macro definitions once at construction, answers lookups
 * against them and writes them back to their files. The constructor must load module definitions
 * before the macro file, because the macro loader is given this manager and the parameter list is
 * already filled by then. Macro dimension tables link each macro parameter to a parameter
 * definition through the parameter values of the macro's child modules. The lists returned by the
 * getters are the same objects the save methods write, so edits made through them are what gets
 * saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml.Linq;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using static SymeTix.Parser.PsCCS;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSSkelDefMgr
    {
        /// <summary>
        /// Kept after loading so SaveMacroSkel can serialize through the same document object; if
        /// OpenStdMacroDef failed it stays null and SaveMacroSkel returns false from its catch.
        /// </summary>
        private PsCCSDravatixFile MacroTemplate { get; set; }
        private string m_strModCtrlPath = PsCCSSkelDef.FILE_PATH_MODULE;
        private string m_strMacStdPath = PsCCSSkelDef.FILE_PATH_MACRO;

        /// <summary>
        /// Public and also exposed by STD_MACRO_SKEL; SaveMacroSkel copies whatever this field
        /// holds back into MacroTemplate before writing.
        /// </summary>
        public PsCCSAreaMacroModuleSkel m_stdMacroSkel = null;

        /// <summary>
        /// Both lists come straight from the importer and are handed back to a new importer by
        /// SaveModGlobal; GetlstModuleDef and GetAllParmDef return these same instances.
        /// </summary>
        private List<PsCCSSkelModuleDef> m_vModuleDef = null;
        private List<PsCCSSkelParmDef> m_vParmDef = null;

        public PsCCSSkelDefMgr()
        {
            OpenModuleDef();    // open and save the mod global file (std module definition)
            OpenStdMacroDef();  // open and save the std Macro file (std Macro definition)
        }

        /// <summary>
        /// Finds the macro whose STDFunc text equals the name exactly (case-sensitive) and returns
        /// null when none does. For each macro parameter it scans every parameter pair of every
        /// child module; a pair whose value equals the parameter name has its key resolved as a
        /// parameter ID. For macro parameter "U1" and a module pair ("VOLT", "U1"), the entry under
        /// "U1" gets that definition's DIM_EN, its ID and its DEFAULT; with no matching pair all
        /// three stay empty.
        /// </summary>
        public PsCCSSkelMacroDimDef GetMacroParmDef(string strMacroName)
        {
            try
            {
                if (!m_stdMacroSkel.LstMacroSkel.Exists(x => x.STDFunc.ToString() == strMacroName))
                {
                    return null;
                }


                PsCCSMacroSkel macroSkel = m_stdMacroSkel.LstMacroSkel.Find(x => x.STDFunc.ToString() == strMacroName);

                PsCCSSkelMacroDimDef macroDimDef = new PsCCSSkelMacroDimDef();
                macroDimDef.MacroName = strMacroName;
                macroDimDef.Usage = string.Empty;

                foreach (string macroParameter in macroSkel.LstMacroParams)
                {
                    string strDim = macroParameter;
                    string strParmDim = string.Empty;
                    string strId = string.Empty;
                    string strDefault = string.Empty;
                    foreach (PsCCSModuleSkel module in macroSkel.LstModuleChildren)
                    {
                        foreach (KeyValuePair<string, string> moduleParameter in module.PairParmValuesList)
                        {
                            // Every match overwrites the three values, so when several modules map
                            // the same macro parameter the last one scanned wins.
                            if (moduleParameter.Value == macroParameter)
                            {
                                // With no definition under this key parmDef is null, the next line
                                // throws and the catch makes the whole call return null.
                                PsCCSSkelParmDef parmDef = m_vParmDef.Find(x => x.ID == moduleParameter.Key);
                                strParmDim = parmDef.DIM_EN;
                                strId = parmDef.ID;
                                strDefault = parmDef.DEFAULT;
                            }
                        }
                    }
                    // The ID lands in the Description slot of PsCCSSkelMacroDimParm.
                    // Dictionary.Add throws on a repeated key, so a parameter listed twice in
                    // LstMacroParams ends in the catch and a null result.
                    macroDimDef.Dimension.Add(strDim, new PsCCSSkelMacroDimParm(strParmDim, strId, strDefault));
                }
                return macroDimDef;

            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetMacroParmDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }

            return null;
        }

        /// <summary>
        /// Same mapping as the overload above but on a skeleton supplied by the caller, so it works
        /// for macros not in the standard file; strMacroName only labels the result, and a null
        /// macroSkel ends in the catch with null.
        /// </summary>
        public PsCCSSkelMacroDimDef GetMacroParmDef(string strMacroName, PsCCSMacroSkel macroSkel)
        {
            try
            {
                PsCCSSkelMacroDimDef macroDimDef = new PsCCSSkelMacroDimDef();
                macroDimDef.MacroName = strMacroName;
                macroDimDef.Usage = string.Empty;

                foreach (string macroParameter in macroSkel.LstMacroParams)
                {
                    string strDim = macroParameter;
                    string strParmDim = string.Empty;
                    string strId = string.Empty;
                    string strDefault = string.Empty;
                    foreach (PsCCSModuleSkel module in macroSkel.LstModuleChildren)
                    {
                        foreach (KeyValuePair<string, string> moduleParameter in module.PairParmValuesList)
                        {
                            if (moduleParameter.Value == macroParameter)
                            {
                                PsCCSSkelParmDef parmDef = m_vParmDef.Find(x => x.ID == moduleParameter.Key);
                                strParmDim = parmDef.DIM_EN;
                                strId = parmDef.ID;
                                strDefault = parmDef.DEFAULT;
                            }
                        }
                    }
                    macroDimDef.Dimension.Add(strDim, new PsCCSSkelMacroDimParm(strParmDim, strId, strDefault));
                }
                return macroDimDef;

            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetMacroParmDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }

            return null;
        }

        /// <summary>
        /// Loads the standard macro file with an empty key pair and empty lists. On failure the
        /// exception is logged and swallowed, leaving MacroTemplate and m_stdMacroSkel null, so the
        /// first GetMacroParmDef overload then fails into its catch and returns null.
        /// </summary>
        private void OpenStdMacroDef()
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                MacroTemplate = PsCCSDravatixFile.LoadCPXmlDocument(m_strMacStdPath, this, new KeyValuePair<string, string>(), new List<string>(), new List<string>());
                m_stdMacroSkel = MacroTemplate.MacroModuleCoreArea;

                String sMsg = String.Format("Complete to make data of standard macro definition. Time = {0}", sw.ElapsedMilliseconds);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(sMsg, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Release);
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def OpenStdMacroDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
        }

        public PsCCSAreaMacroModuleSkel STD_MACRO_SKEL
        {
            get
            {
                return m_stdMacroSkel;
            }
        }

        /// <summary>
        /// Unlike the other loaders this has no catch, so an exception from the import leaves the
        /// constructor and no manager is created.
        /// </summary>
        private void OpenModuleDef()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            PsCCSSkelModuleDefImport moduleDefImport = new PsCCSSkelModuleDefImport(m_strModCtrlPath);
            m_vModuleDef = moduleDefImport.MODULE_DEF;
            m_vParmDef = moduleDefImport.PARM_DEF;

            sw.Stop();
            String sMsg = String.Format("Complete to make data of standard module definition. Time = {0}", sw.ElapsedMilliseconds);
            CpUtilTextMessageEdit.UtilTextMsgToConsole(sMsg, ConsoleColor.Blue, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.Release);
        }

        /// <summary>
        /// Returns the live list, not a copy; adding or removing module definitions through it
        /// changes what SaveModGlobal writes.
        /// </summary>
        public List<PsCCSSkelModuleDef> GetlstModuleDef()
        {
            try
            {
                return m_vModuleDef;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetModuleDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }

        // std module definition get
        public PsCCSSkelModuleDef GetModuleDef(string strModuleIxdalinName)
        {  
            // Tries the ID first and falls back to NAME_CCS only when no ID matches; within each
            // pass the first definition in list order wins, and null comes back when neither
            // matches.
            try
            {
                PsCCSSkelModuleDef moduleDef = m_vModuleDef.Find(x => x.ID == strModuleIxdalinName);
                if (moduleDef == null)
                {
                    moduleDef = m_vModuleDef.Find(x => x.NAME_CCS == strModuleIxdalinName);
                }
                return moduleDef;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetModuleDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }

        public PsCCSSkelParmDef GetParmDefByDim(string strDim)
        {
            try
            {
                // Looks up by DIM_DE first, then DIM_EN, returning the first match in list order
                // or null.
                PsCCSSkelParmDef parmDef = m_vParmDef.Find(x => x.DIM_DE == strDim);
                if (parmDef == null)
                {
                    parmDef = m_vParmDef.Find(x => x.DIM_EN == strDim);
                }
                return parmDef;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetParmDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }

        /// <summary>
        /// Live list, the same one GetMacroParmDef uses to resolve module parameter keys.
        /// </summary>
        public List<PsCCSSkelParmDef> GetAllParmDef()
        {
            return m_vParmDef;
        }

        public PsCCSSkelParmDef GetParmDef(string strParm)
        {
            try
            {
                // Three passes in fixed order: ID, then NAME_CCS, then NAME_EN, so a text that is
                // one definition's ID and another's name resolves to the ID match.
                PsCCSSkelParmDef parmDef = m_vParmDef.Find(x => x.ID == strParm);
                if (parmDef == null)
                {
                    parmDef = m_vParmDef.Find(x => x.NAME_CCS == strParm);
                }
                if (parmDef == null)
                {
                    parmDef = m_vParmDef.Find(x => x.NAME_EN == strParm);
                }
                return parmDef;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetParmDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }

        /// <summary>
        /// Gives the DIM_EN of the parameter resolved by GetParmDef, and "-" both when nothing
        /// matches and on an exception.
        /// </summary>
        public string GetDimValue(string strParm)
        {
            try
            {
                PsCCSSkelParmDef parmDef = this.GetParmDef(strParm);
                if (parmDef == null)
                {
                    return "-";
                }
                return parmDef.DIM_EN;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetParmDef.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return "-";
        }

        /// <summary>
        /// Resets a module base to its standard definition: the module is found by STDIxdalinName
        /// through GetModuleDef, and each of its parameter definitions contributes one (ID, value)
        /// pair in definition order, the value being GetIndicatedValue applied to the definition's
        /// DEFAULT.
        /// </summary>
        public void UpdateModuleBase(ref PsCCSStdFnModuleBase modbase)
        {
            try
            {
                string moduleIxdalinName = modbase.STDIxdalinName;
                PsCCSSkelModuleDef defModuleBase = this.GetModuleDef(moduleIxdalinName);
                // An unknown module name makes defModuleBase null and this line throw; the catch
                // logs it and modbase keeps its old values.
                List<PsCCSSkelParmDef> defParmList = defModuleBase.PARAMETER_DEF;
                List<PsCCSStdParmValue> lstParameterWithValue = new List<PsCCSStdParmValue>();
                foreach (PsCCSSkelParmDef defParmBase in defParmList)
                {
                    string parmCCSName = defParmBase.ID;
                    string parmValue = defParmBase.GetIndicatedValue(defParmBase.DEFAULT);
                    PsCCSStdParmValue stdParameterWithValue = new PsCCSStdParmValue(parmCCSName, parmValue);
                    lstParameterWithValue.Add(stdParameterWithValue);
                }

                // The three assignments come after the loop, so a failure above leaves modbase
                // untouched rather than half updated. The old parameter list is replaced, not
                // merged.
                modbase.LstParameterWithValue = lstParameterWithValue;
                modbase.Module_Definition = defModuleBase;
                modbase.STDBrabevikName = defModuleBase.NAME_EN;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def UpdateModuleBase.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
        }

        // Save std. Module def. (xml file)
        public bool SaveModGlobal()
        {
            // Writes the in-memory lists through a fresh importer; there is no catch here, so
            // whatever SaveModuleDefFile throws reaches the caller.
            string filepath = m_strModCtrlPath;
            PsCCSSkelModuleDefImport module = new PsCCSSkelModuleDefImport();
            module.MODULE_DEF = m_vModuleDef;
            module.PARM_DEF = m_vParmDef;

            return module.SaveModuleDefFile(filepath);
        }

        // Save Standard Macro definition (xml file)
        public bool SaveMacroSkel()
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Before overwriting, copies the current file into the same folder as "StdMacro_"
                // plus a yyyyMMddHHmmss timestamp with an .xml extension. File.Copy does not
                // overwrite, so a second save within the same second throws here and the method
                // returns false.
                if (File.Exists(m_strMacStdPath))
                    File.Copy(m_strMacStdPath, Path.Combine(Path.GetDirectoryName(m_strMacStdPath), String.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(m_strMacStdPath), DateTime.Now.ToString("yyyyMMddHHmmss"))));

                MacroTemplate.MacroModuleCoreArea = m_stdMacroSkel;

                XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                // The root is named TestList and carries the file path as its Name attribute;
                // MacroTemplate.SaveFile fills it.
                XElement xElemRoot = new XElement("TestList", new XAttribute("Name", m_strMacStdPath));
                xmlDoc.Add(xElemRoot);

                MacroTemplate.SaveFile(xmlDoc, xElemRoot);

                // When the file already existed, this is reached only after its backup copy
                // succeeded.
                xmlDoc.Save(m_strMacStdPath);

                sw.Stop();
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def xml file.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
                return false;
            }
            return true;
        }
    }
}

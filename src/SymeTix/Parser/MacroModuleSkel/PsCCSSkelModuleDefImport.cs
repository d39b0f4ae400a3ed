/*
 * Reads an XML file whose root is "modules" into a list of parameter definitions and a list of
 * module definitions, and writes both lists back in the same layout. The path constructor loads
 * the file in two passes. It reads every paramdef child first and every moduledef child second, so
 * each module's param references can be resolved against the complete parameter list, whatever
 * order the file uses. After loading, each module's parameter list is replaced by a fresh list,
 * looked up by its ccs name. The parsing, lookup and saving methods catch their own exceptions,
 * log them to the console, and then return null, false or an empty list, or simply stop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

namespace SymeTix.Parser.MacroModuleSkel
{
    /// <summary>
    /// Holds the two lists that load, lookup and save share. PARM_DEF and MODULE_DEF expose the
    /// live lists, so changes made through them are exactly what SaveModuleDefFile writes.
    /// </summary>
    public class PsCCSSkelModuleDefImport
    {
        public List<PsCCSSkelParmDef> PARM_DEF
        {
            get { return m_vParmDef; }
            set { m_vParmDef = value; }
        }
        public List<PsCCSSkelModuleDef> MODULE_DEF
        {
            get { return m_vModuleDef; }
            set { m_vModuleDef = value; }
        }

        /// <summary>
        /// Set by the path constructor and overwritten by SaveModuleDefFile before it writes, even
        /// when that save fails afterwards.
        /// </summary>
        private string m_strModCtrlPath = string.Empty;
        private List<PsCCSSkelModuleDef> m_vModuleDef = null;
        private List<PsCCSSkelParmDef> m_vParmDef = null;

        /// <summary>
        /// Loading must come before UpdateModuleDef, which walks the filled module list. If loading
        /// fails, the lists keep whatever was parsed before the exception.
        /// </summary>
        public PsCCSSkelModuleDefImport(string strPath)
        {
            m_strModCtrlPath = strPath;
            m_vModuleDef = new List<PsCCSSkelModuleDef>();
            m_vParmDef = new List<PsCCSSkelParmDef>();
            LoadModuleDefFile();
            UpdateModuleDef();
        }

        /// <summary>
        /// Leaves both lists null, so PARM_DEF and MODULE_DEF must be assigned before
        /// SaveModuleDefFile or GetParmDef is called; otherwise those methods only log and return
        /// false or null.
        /// </summary>
        public PsCCSSkelModuleDefImport()
        { }
        private void LoadModuleDefFile()
        {
            try
            {
                var watch = new System.Diagnostics.Stopwatch();
                watch.Start();

                // XDocument.Load throws on a missing or malformed file. A missing "modules" root
                // makes db null, so the loop below throws. Both cases end in the catch with the
                // lists left empty.
                XDocument loaded = XDocument.Load(m_strModCtrlPath);
                XElement db = loaded.Element("modules");

                // Parameters are collected in a separate first pass because CreateModuleDef hands
                // m_vParmDef to each module for its param references. A single pass would miss
                // parameters that are declared after the module that uses them.
                foreach (var xProject in db.Elements())
                {
                    if (xProject.Name.LocalName == "paramdef")
                        m_vParmDef.Add(CreateParameterDef(xProject));
                }
                foreach (var xProject in db.Elements())
                {
                    if (xProject.Name.LocalName == "moduledef")
                        m_vModuleDef.Add(CreateModuleDef(xProject, m_vParmDef));
                }
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                return;
            }
        }
        public bool SaveModuleDefFile(string strPath)
        {
            try
            {
                var watch = new System.Diagnostics.Stopwatch();
                watch.Start();

                // Refuses to write when either list is empty, so an existing file is never
                // replaced by one without parameters or modules. A null list from the
                // parameterless constructor throws here and returns false through the catch.
                if (PARM_DEF.Count <= 0 || MODULE_DEF.Count <= 0)
                    return false;
                m_strModCtrlPath = strPath;

                // Every paramdef element is written before any moduledef element, which matches
                // the two passes of LoadModuleDefFile.
                XElement xModules = new XElement("modules");
                foreach (PsCCSSkelParmDef parm in m_vParmDef)
                {
                    XElement xparmdef = parm.SaveSkelParmDef();
                    xModules.Add(xparmdef);
                }
                foreach (PsCCSSkelModuleDef module in m_vModuleDef)
                {
                    XElement xelemModuleDef = module.SaveModuleDef();
                    xModules.Add(xelemModuleDef);
                }

                XDocument saved = new XDocument(xModules);

                // An existing file is first copied beside itself as <name>_yyyyMMddHHmmss.xml
                // using local time. File.Copy does not overwrite, so a second save within the same
                // second throws, and the catch returns false before the new content is written.
                if (File.Exists(m_strModCtrlPath))
                    File.Copy(m_strModCtrlPath, Path.Combine(Path.GetDirectoryName(m_strModCtrlPath), string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(m_strModCtrlPath), DateTime.Now.ToString("yyyyMMddHHmmss"))));
                saved.Save(m_strModCtrlPath);

                watch.Stop();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                return false;
            }
            return true;
        }
        private List<PsCCSSkelParmDef> GetModuleParmDefList(string strModuleIxdalinName)
        {
            try
            {
                List<PsCCSSkelParmDef> vParmDefList = new List<PsCCSSkelParmDef>();
                // Find returns the first module whose ccs name matches, so when two modules share
                // a NAME_CCS, both receive the first one's parameters. If there is no match, parm
                // stays null, the loop throws into the catch, and the method returns null.
                PsCCSSkelModuleDef parm = m_vModuleDef.Find(x => x.NAME_CCS == strModuleIxdalinName); ;
                foreach (PsCCSSkelParmDef parmRef in parm.PARAMETER_DEF)
                {
                    // Null entries are logged but still added, so positions stay the same as in
                    // the module's own list.
                    if (parmRef == null)
                        CpUtilTextMessageEdit.UtilTextMsgToConsole("Cannot Find a Module Parameter in the module: " + parm.ID, ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);

                    vParmDefList.Add(parmRef);
                }
                return vParmDefList;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetModuleParmDefList.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return null;
        }
        /// <summary>
        /// Searches by ID first and falls back to the ccs name, so an ID match wins over another
        /// parameter whose ccs name is the same text. Returns null when neither matches; an
        /// exception, such as one from a null list, is logged and also gives null.
        /// </summary>
        public PsCCSSkelParmDef GetParmDef(string strParm)
        {
            try
            {
                PsCCSSkelParmDef vSkelData = m_vParmDef.Find(x => x.ID == strParm);
                if(vSkelData == null)
                    vSkelData = m_vParmDef.Find(x => x.NAME_CCS == strParm);

                return vSkelData;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def GetParmDef.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return null;
        }
        private void UpdateModuleDef()
        {
            try
            {
                // Each module's PARAMETER_DEF is replaced by a new list holding the same parameter
                // objects, or by null when the lookup fails. An exception here, such as one from a
                // null module entry, stops the loop for the remaining modules.
                foreach (PsCCSSkelModuleDef moduleDef in m_vModuleDef)
                    moduleDef.PARAMETER_DEF = this.GetModuleParmDefList(moduleDef.NAME_CCS);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def UpdateModuleDef.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
        }

        private PsCCSSkelParmDef CreateParameterDef(XElement xelem)
        {
            try
            {
                // A missing id attribute, or a name, dim, constraint or annotation child without a
                // lang attribute, throws and turns the whole parameter into null.
                PsCCSSkelParmDef paramDefRef = new PsCCSSkelParmDef();
                paramDefRef.ID = xelem.Attribute(ELEM_ATTRIBUTE.id.ToString()).Value;
                // Children are matched by local name. Unknown elements and unknown lang values are
                // skipped, and a repeated element overwrites the earlier value.
                foreach (XElement xnode in xelem.Elements())
                {
                    if (xnode.Name.LocalName == "name")
                    {
                        if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.ccs.ToString())
                            paramDefRef.NAME_CCS = xnode.Value;
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.de.ToString())
                            paramDefRef.NAME_DE = xnode.Value;
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.en.ToString())
                            paramDefRef.NAME_EN = xnode.Value;
                        else
                            continue;
                    }
                    else if (xnode.Name.LocalName == "dim")
                    {
                        // XElement.Value has already decoded one level of XML escaping, so these
                        // replacements decode a second level. For example, file text "a &amp;lt;
                        // b" gives the Value "a &lt; b", which ends as "a < b". Because &amp; is
                        // replaced last, a Value of "&amp;lt;" becomes "&lt;" rather than "<".
                        if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.de.ToString())
                        {
                            string s = xnode.Value;
                            s = s.Replace("&lt;", "<");
                            s = s.Replace("&gt;", ">");
                            s = s.Replace("&amp;", "&");
                            paramDefRef.DIM_DE = s;
                        }
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.en.ToString())
                        {
                            string s = xnode.Value;
                            s = s.Replace("&lt;", "<");
                            s = s.Replace("&gt;", ">");
                            s = s.Replace("&amp;", "&");
                            paramDefRef.DIM_EN = s;
                        }
                        else
                            continue;
                    }
                    else if (xnode.Name.LocalName == "constraint")
                    {
                        // Keeps the raw text and also splits it into keys, with values appended to
                        // the matching list. A second constraint element with the same lang
                        // replaces the raw text and the keys, but keeps adding to the same
                        // matching list.
                        if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.ccs.ToString())
                        {
                            paramDefRef.CONSTRAINT_CCS = xnode.Value;
                            paramDefRef.LSTCONSTRAINT_CCS = ClassifyConstraintInParameter(xnode.Value, paramDefRef.LSTCONSTRAINT_CCSMatching);
                        }
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.de.ToString())
                        {
                            paramDefRef.CONSTRAINT_DE = xnode.Value;
                            paramDefRef.LSTCONSTRAINT_DE = ClassifyConstraintInParameter(xnode.Value, paramDefRef.LSTCONSTRAINT_DEMatching);
                        }
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.en.ToString())
                        {
                            paramDefRef.CONSTRAINT_EN = xnode.Value;
                            paramDefRef.LSTCONSTRAINT_EN = ClassifyConstraintInParameter(xnode.Value, paramDefRef.LSTCONSTRAINT_ENMatching);
                        }
                        else
                            continue;
                    }
                    else if (xnode.Name.LocalName == "annotation")
                    {
                        if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.de.ToString())
                            paramDefRef.ANNOTATION_DE = xnode.Value;
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.en.ToString())
                            paramDefRef.ANNOTATION_EN = xnode.Value;
                        else
                            continue;
                    }
                    else if (xnode.Name.LocalName == "type")
                        paramDefRef.TYPE = xnode.Value;
                    else if (xnode.Name.LocalName == "default")
                        paramDefRef.DEFAULT = xnode.Value;
                    else if (xnode.Name.LocalName == "cs")
                        paramDefRef.CS_Value = xnode.Value;
                    else if (xnode.Name.LocalName == "s")
                        paramDefRef.S_Value = xnode.Value;
                     else if (xnode.Name.LocalName == "t")
                        paramDefRef.T_Value = xnode.Value;
                    else
                        continue;
                }
                return paramDefRef;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def Parameter.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return null;
        }
        private List<string> ClassifyConstraintInParameter(string strConstraint, List<string> lststrConstMatch)
        {
            try
            {
                // An empty string returns a new empty list and leaves lststrConstMatch untouched.
                // A null string throws on Split, and the catch also yields an empty list.
                if (strConstraint != "")
                {
                    List<string> lststrConstraint = new List<string>();
                    // Each ':'-separated item adds its text before the first '=' to the result
                    // and, if an '=' is present, the text after it to lststrConstMatch. For
                    // example, "A=1:B:C=3" returns [A, B, C] and appends [1, 3], so the two lists
                    // line up only when every item has '='. Text after a second '=' is dropped,
                    // and "A::B" yields an empty key between A and B.
                    List<string> temp = strConstraint.Split(':').ToList<string>();
                    foreach (string c in temp)
                    {
                        lststrConstraint.Add(c.Split('=')[0]);

                        if (c.Split('=').Length > 1)
                            lststrConstMatch.Add(c.Split('=')[1]);
                    }
                    return lststrConstraint;
                }
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load constraint in Parameter.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return new List<string>();
        }

        private PsCCSSkelModuleDef CreateModuleDef(XElement xelem, List<PsCCSSkelParmDef> vParmDef)
        {
            try
            {
                PsCCSSkelModuleDef moduleRef = new PsCCSSkelModuleDef();
                moduleRef.ID = xelem.Attribute(ELEM_ATTRIBUTE.id.ToString()).Value;

                // Only name and param children are read. Each param's def attribute is passed,
                // together with the full parameter list, to AddParmDef, and a param without a def
                // attribute throws, which makes the whole module null.
                foreach (XElement xnode in xelem.Elements())
                {
                    if (xnode.Name.LocalName == "name")
                    {
                        if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.ccs.ToString())
                            moduleRef.NAME_CCS = xnode.Value;
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.de.ToString())
                            moduleRef.NAME_DE = xnode.Value;
                        else if (xnode.Attribute(ELEM_ATTRIBUTE.lang.ToString()).Value == ELEM_ATTRIBUTE_LANG.en.ToString())
                            moduleRef.NAME_EN = xnode.Value;
                        else
                            continue;
                    }
                    else if (xnode.Name.LocalName == "param")
                        moduleRef.AddParmDef(xnode.Attribute(ELEM_ATTRIBUTE.def.ToString()).Value, vParmDef);
                    else
                        continue;
                }

                return moduleRef;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def Module.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return null;
        }
    }
}

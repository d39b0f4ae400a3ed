/*
 * Holds one parameter definition: names, units, type, default, cs/s/t values, annotations, and
 * constraints kept both as raw text and as split key and matching lists. The loader's
 * CreateParameterDef fills the fields. SaveSkelParmDef serializes them into a paramdef element
 * with the same child names and lang attributes that the loader reads. The copy constructor
 * duplicates the constraint lists so a copy can be edited without changing the source. ID, the
 * names and BLOCK_TYPE are not declared here and come from PsCCSSkelDefBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSSkelParmDef : PsCCSSkelDefBase
    {
        /// <summary>
        /// Members get consecutive values from 0 in declaration order, from ID = 0 through
        /// ANNOTATION_EN = 15. Inserting a member shifts every later value. This order differs from
        /// the child order that SaveSkelParmDef writes.
        /// </summary>
        public enum eColName : int
        { 
            ID = 0,
            NAME_EN,
            NAME_DE,
            NAME_CCS,
            DIM_DE,
            DIM_EN,
            TYPE,
            CONSTRAINT_CCS,
            CONSTRAINT_DE,
            CONSTRAINT_EN,
            DEFAULT,
            T_Value,
            S_Value,
            CS_Value,
            ANNOTATION_DE,
            ANNOTATION_EN,
        }
        /// <summary>
        /// The raw constraint text as read from the file; this is the only constraint form that
        /// SaveSkelParmDef writes back.
        /// </summary>
        public string CONSTRAINT_CCS
        {
            get { return m_strConstCCS; }
            set { m_strConstCCS = value; }
        }
        /// <summary>
        /// Keys split from CONSTRAINT_CCS by the loader. They are not saved, so they exist only
        /// when rebuilt from the constraint text on load or when set directly.
        /// </summary>
        public List<string> LSTCONSTRAINT_CCS
        {
            get { return m_lststrConstCCS; }
            set { m_lststrConstCCS = value; }
        }
        /// <summary>
        /// The setters replace the list object itself, so a caller still holding the old list no
        /// longer affects this parameter.
        /// </summary>
        public List<string> LSTCONSTRAINT_CCSMatching
        {
            get { return m_lststrConstCCSMatching; }
            set { m_lststrConstCCSMatching = value; }
        }
        public string CONSTRAINT_DE
        {
            get { return m_strConstDE; }
            set { m_strConstDE = value; }
        }
        public List<string> LSTCONSTRAINT_DE
        {
            get { return m_lststrConstDE; }
            set { m_lststrConstDE = value; }
        }
        public List<string> LSTCONSTRAINT_DEMatching
        {
            get { return m_lststrConstDEMatching; }
            set { m_lststrConstDEMatching = value; }
        }
        public string CONSTRAINT_EN
        {
            get { return m_strConstEN; }
            set { m_strConstEN = value; }
        }
        public List<string> LSTCONSTRAINT_EN
        {
            get { return m_lststrConstEN; }
            set { m_lststrConstEN = value; }
        }
        public List<string> LSTCONSTRAINT_ENMatching
        {
            get { return m_lststrConstENMatching; }
            set { m_lststrConstENMatching = value; }
        }

        public string DIM_DE
        {
            get { return m_strDimDE; }
            set { m_strDimDE = value; }
        }
        public string DIM_EN
        {
            get { return m_strDimEN; }
            set { m_strDimEN = value; }
        }
        public string TYPE
        {
            get { return m_strType; }
            set { m_strType = value; }
        }
        public string DEFAULT
        {
            get { return m_strDefault; }
            set { m_strDefault = value; }
        }
        public string CS_Value
        {
            get { return m_strCSValue; }
            set { m_strCSValue = value; }
        }
        public string S_Value
        {
            get { return m_strSValue; }
            set { m_strSValue = value; }
        }
        public string T_Value
        {
            get { return m_strTValue; }
            set { m_strTValue = value; }
        }
        public string ANNOTATION_DE
        {
            get { return m_strNoteDE; }
            set { m_strNoteDE = value; }
        }
        public string ANNOTATION_EN
        {
            get { return m_strNoteEN; }
            set { m_strNoteEN = value; }
        }

        /// <summary>
        /// Every string and list starts empty, so a parameter that was built without loading still
        /// serializes to empty elements instead of missing ones or nulls.
        /// </summary>
        private string m_strConstCCS = string.Empty;
        private List<string> m_lststrConstCCS = new List<string>();
        private List<string> m_lststrConstCCSMatching = new List<string>(); //As no matching value of constraints provided, the input should fit in the corrsponding constraint-list. 
        private string m_strConstDE = string.Empty;
        private List<string> m_lststrConstDE = new List<string>();
        private List<string> m_lststrConstDEMatching = new List<string>();
        private string m_strConstEN = string.Empty;
        private List<string> m_lststrConstEN = new List<string>();
        private List<string> m_lststrConstENMatching = new List<string>();
        private string m_strDimDE = string.Empty;
        private string m_strDimEN = string.Empty;
        private string m_strType = string.Empty;
        private string m_strDefault = string.Empty;
        private string m_strCSValue = string.Empty;
        private string m_strSValue = string.Empty;
        private string m_strTValue = string.Empty;
        private string m_strNoteDE = string.Empty;
        private string m_strNoteEN = string.Empty;

        /// <summary>
        /// Sets BLOCK_TYPE to DEF_TYPE.PARAMETER, as the copy constructor also does after the base
        /// copy.
        /// </summary>
        public PsCCSSkelParmDef()
        {
            BLOCK_TYPE = DEF_TYPE.PARAMETER;
        }
        /// <summary>
        /// Strings are assigned directly because they are immutable. Each of the six constraint
        /// lists is copied into a new List, so later Add calls, such as the loader's appends to a
        /// matching list, do not reach the source. A null list on the source makes the List
        /// constructor throw.
        /// </summary>
        public PsCCSSkelParmDef(PsCCSSkelParmDef skelparamModuleCopying)
            : base(skelparamModuleCopying)
        {
            m_strConstCCS = skelparamModuleCopying.CONSTRAINT_CCS;
            m_strConstDE = skelparamModuleCopying.CONSTRAINT_DE;
            m_strConstEN = skelparamModuleCopying.CONSTRAINT_EN;
            m_lststrConstCCS = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_CCS);
            m_lststrConstCCSMatching = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_CCSMatching);
            m_lststrConstDE = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_DE);
            m_lststrConstDEMatching = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_DEMatching);
            m_lststrConstEN = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_EN);
            m_lststrConstENMatching = new List<string>(skelparamModuleCopying.LSTCONSTRAINT_ENMatching);
            m_strDimDE = skelparamModuleCopying.DIM_DE;
            m_strDimEN = skelparamModuleCopying.DIM_EN;
            m_strType = skelparamModuleCopying.TYPE;
            m_strDefault = skelparamModuleCopying.DEFAULT;
            m_strCSValue = skelparamModuleCopying.CS_Value;
            m_strSValue = skelparamModuleCopying.S_Value;
            m_strTValue = skelparamModuleCopying.T_Value;
            m_strNoteDE = skelparamModuleCopying.ANNOTATION_DE;
            m_strNoteEN = skelparamModuleCopying.ANNOTATION_EN;
            // Set again after the base constructor so the copy is marked as a parameter whatever
            // the base copied.
            BLOCK_TYPE = DEF_TYPE.PARAMETER;
        }

        /// <summary>
        /// Removes the "amp;" after the first "&amp;" of the first "&amp;amp;", leaving only
        /// "&amp;". For "A&amp;amp;B", IndexOf gives 1 and Remove(2, 4) yields "A&amp;B". Later
        /// occurrences are kept, so "x&amp;amp;y&amp;amp;z" becomes "x&amp;y&amp;amp;z". A null
        /// input throws, and the catch returns an empty string.
        /// </summary>
        public string GetIndicatedValue(string strValue)
        {
            try
            {
                int index = strValue.IndexOf("&amp;");
                if (index == -1 || index == strValue.Count())
                    return strValue;
                else
                {
                    return strValue.Remove(index + 1, "&amp;".Count() - 1);
                }
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Parm Def GetDefaultValue.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return string.Empty;
            
        }
        /// <summary>
        /// Writes every field as a child element, even when it is empty or null, in this order:
        /// name ccs/de/en, dim de/en, type, constraint ccs/de/en, default, cs, s, t, annotation
        /// de/en. On failure it returns null, which XElement.Add in SaveModuleDefFile ignores, so
        /// that parameter is left out of the file.
        /// </summary>
        public XElement SaveSkelParmDef()
        {
            try
            {
                XElement xelemParmDef = new XElement("paramdef",
                new XAttribute(ELEM_ATTRIBUTE.id.ToString(), ID));
                
                // The lang values are the enum member names, so they match the loader's
                // comparisons against ELEM_ATTRIBUTE_LANG.ToString().
                XElement xelemParmName_Ccs = new XElement("name", NAME_CCS);
                xelemParmName_Ccs.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.ccs.ToString());
                XElement xelemParmName_De = new XElement("name", NAME_DE);
                xelemParmName_De.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.de.ToString());
                XElement xelemParmName_En = new XElement("name", NAME_EN);
                xelemParmName_En.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.en.ToString());
                
                // XElement escapes '<' and '&' on save, and CreateParameterDef then decodes dim
                // text once more. As a result, a dim holding the literal text "&lt;" is saved as
                // "&amp;lt;" and comes back as "<".
                XElement xelemParmDim_De = new XElement("dim", DIM_DE);
                xelemParmDim_De.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.de.ToString());
                XElement xelemParmDim_En = new XElement("dim", DIM_EN);
                xelemParmDim_En.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.en.ToString());
                
                XElement xelemParmType = new XElement("type", TYPE);

                // Only the raw constraint strings are written; on load, the key lists and matching
                // lists are rebuilt from them by splitting on ':' and '='.
                XElement xelemParmConstraint_CCs = new XElement("constraint", CONSTRAINT_CCS);
                xelemParmConstraint_CCs.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.ccs.ToString());
                XElement xelemParmConstraint_De = new XElement("constraint", CONSTRAINT_DE);
                xelemParmConstraint_De.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.de.ToString());
                XElement xelemParmConstraint_En = new XElement("constraint", CONSTRAINT_EN);
                xelemParmConstraint_En.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.en.ToString());

                XElement xelemParmDefault = new XElement("default", DEFAULT);

                XElement xelemParmValue_CS = new XElement("cs", CS_Value);
                XElement xelemParmValue_S = new XElement("s", S_Value);
                XElement xelemParmValue_T = new XElement("t", T_Value);

                XElement xelemParmnote_De = new XElement("annotation", ANNOTATION_DE);
                xelemParmnote_De.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.de.ToString());
                XElement xelemParmnote_En = new XElement("annotation", ANNOTATION_EN);
                xelemParmnote_En.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.en.ToString());
                
                xelemParmDef.Add(xelemParmName_Ccs, xelemParmName_De, xelemParmName_En, xelemParmDim_De, xelemParmDim_En, xelemParmType, 
                    xelemParmConstraint_CCs, xelemParmConstraint_De, xelemParmConstraint_En,
                    xelemParmDefault, xelemParmValue_CS, xelemParmValue_S, xelemParmValue_T, xelemParmnote_De, xelemParmnote_En);
                return xelemParmDef;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Parm Def GetDefaultValue.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_LEVEL_LOW);
            }
            return null;
        }
    }
}

/*
 * Describes one standard module: its ID and names from the base class plus an ordered list of
 * parameter definitions. New modules are created with the base parameters named in eBaseParmName,
 * resolved through a PsCCSSkelDefMgr, and SaveModuleDef turns the definition into a moduledef XML
 * element.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSSkelModuleDef : PsCCSSkelDefBase
    {
        public enum eColName
        {
            ID = 0,
            NAME_EN,
            NAME_DE,
            NAME_CCS
        }

        /// <summary>
        /// Its names, in declaration order, are the parameter keys CreateNewModuleDef looks up, so
        /// renaming a member changes which definitions new modules receive.
        /// </summary>
        public enum eBaseParmName
        {
            PRUEFSCHRITT = 0, 
            POSITION
        }

        private List<PsCCSSkelParmDef> m_vParmDef = new List<PsCCSSkelParmDef>();
        public List<PsCCSSkelParmDef> PARAMETER_DEF
        {
            get
            {
                return m_vParmDef;
            }
            set
            {
                m_vParmDef = value;
            }
        }
        public void AddParmDef(PsCCSSkelParmDef parmDef)
        {
            m_vParmDef.Add(parmDef);
        }
        /// <summary>
        /// List.Find yields null when no ID matches, and that null is added as is; SaveModuleDef
        /// later throws on it and returns null.
        /// </summary>
        public void AddParmDef(string strDef, List<PsCCSSkelParmDef> vParmDef)
        {
            PsCCSSkelParmDef parmDef = vParmDef.Find(x => x.ID == strDef);
            this.AddParmDef(parmDef);
        }
        /// <summary>
        /// Resolves through the manager, which tries ID, NAME_CCS and NAME_EN in turn.
        /// </summary>
        public void AddParmDef(string strDef, PsCCSSkelDefMgr FunctionSkel)
        {
            this.AddParmDef(FunctionSkel.GetParmDef(strDef));
        }

        public PsCCSSkelModuleDef() 
        {
            this.BLOCK_TYPE = DEF_TYPE.MODULE;
        }
        /// <summary>
        /// The list is new but holds the same PsCCSSkelParmDef objects as the source.
        /// </summary>
        public PsCCSSkelModuleDef(PsCCSSkelModuleDef skelModuleDefCopying) : base(skelModuleDefCopying)
        {
            this.BLOCK_TYPE = DEF_TYPE.MODULE;
            this.m_vParmDef = new List<PsCCSSkelParmDef>(skelModuleDefCopying.PARAMETER_DEF);
        }

        /// <summary>
        /// The result has empty ID and names; only BLOCK_TYPE and the two base parameters are set,
        /// in enum order.
        /// </summary>
        public static PsCCSSkelModuleDef CreateNewModuleDef(PsCCSSkelDefMgr FunctionSkel)
        {
            PsCCSSkelModuleDef newModuleDef = new PsCCSSkelModuleDef();
            foreach(string key in Enum.GetNames(typeof(eBaseParmName)))
            {
                newModuleDef.AddParmDef(key, FunctionSkel);
            }
            return newModuleDef;
        }

        public PsCCSSkelParmDef GetParmDef(string strParm)
        {
            try
            {
                // Searches only ID then NAME_CCS, without the manager's NAME_EN pass.
                PsCCSSkelParmDef parmDef = m_vParmDef.Find(x => x.ID == strParm);
                if (parmDef == null)
                {
                    parmDef = m_vParmDef.Find(x => x.NAME_CCS == strParm);
                }
                return parmDef;
            }
            catch (Exception exception)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def Module GetParmDef.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }

        /// <summary>
        /// Builds a moduledef element with an id attribute, three name elements tagged lang ccs, de
        /// and en, then one param element per definition carrying its ID in a def attribute, in
        /// list order. Returns null after logging if any step throws.
        /// </summary>
        public System.Xml.Linq.XElement SaveModuleDef()
        {
            try
            {
                System.Xml.Linq.XElement xNewElemModule = new System.Xml.Linq.XElement("moduledef", new System.Xml.Linq.XAttribute(ELEM_ATTRIBUTE.id.ToString(), this.ID));
                System.Xml.Linq.XElement xElemName1 = new System.Xml.Linq.XElement("name", this.NAME_CCS);
                xElemName1.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.ccs.ToString());
                System.Xml.Linq.XElement xElemName2 = new System.Xml.Linq.XElement("name", this.NAME_DE);
                xElemName2.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.de.ToString());
                System.Xml.Linq.XElement xElemName3 = new System.Xml.Linq.XElement("name", this.NAME_EN);
                xElemName3.SetAttributeValue(ELEM_ATTRIBUTE.lang.ToString(), ELEM_ATTRIBUTE_LANG.en.ToString());

                xNewElemModule.Add(xElemName1, xElemName2, xElemName3);

                foreach (PsCCSSkelParmDef parmDef in this.PARAMETER_DEF)
                {
                    System.Xml.Linq.XElement xElemParm = new System.Xml.Linq.XElement("param");
                    xElemParm.SetAttributeValue("def", parmDef.ID);
                    xNewElemModule.Add(xElemParm);
                }

                return xNewElemModule;

            }
            catch (Exception exception)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Def Module GetParmDef.", ConsoleColor.Red);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }
            return null;
        }
    }
}

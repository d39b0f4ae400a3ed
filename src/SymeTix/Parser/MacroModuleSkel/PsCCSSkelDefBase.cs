/*
 * Holds the fields shared by skeleton definitions such as PsCCSSkelModuleDef: a block type, an ID
 * and three names, with a copy constructor that subclasses chain to.
 */
using System;
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSSkelDefBase
    {
        /// <summary>
        /// Starts as BASE; the constructors of PsCCSSkelModuleDef overwrite it with MODULE.
        /// </summary>
        private DEF_TYPE m_DefType = DEF_TYPE.BASE;
        public DEF_TYPE BLOCK_TYPE
        {
            get
            {
                return m_DefType;
            }
            set
            {
                m_DefType = value;
            }
        }

        /// <summary>
        /// Defaults to String.Empty rather than null, so ID and name comparisons on a fresh object
        /// compare against empty text.
        /// </summary>
        private string m_strID = String.Empty;
        public string ID
        {
            get
            {
                return m_strID;
            }
            set
            {
                m_strID = value;
            }
        }

        private string m_strNameCCS = String.Empty;
        public string NAME_CCS
        {
            get
            {
                return m_strNameCCS;
            }
            set
            {
                m_strNameCCS = value;
            }
        }

        private string m_strNameDE = String.Empty;
        public string NAME_DE
        {
            get
            {
                return m_strNameDE;
            }
            set
            {
                m_strNameDE = value;
            }
        }

        private string m_strNameEN = String.Empty;
        public string NAME_EN
        {
            get
            {
                return m_strNameEN;
            }
            set
            {
                m_strNameEN = value;
            }
        }

        public PsCCSSkelDefBase() { }
        /// <summary>
        /// Copies all five fields; the strings are immutable, so the copy shares nothing mutable
        /// with the source. A null argument throws NullReferenceException.
        /// </summary>
        public PsCCSSkelDefBase(PsCCSSkelDefBase skelDefBase)
        {
            m_DefType = skelDefBase.BLOCK_TYPE;
            m_strID = skelDefBase.ID;
            m_strNameCCS = skelDefBase.NAME_CCS;
            m_strNameDE = skelDefBase.NAME_DE;
            m_strNameEN = skelDefBase.NAME_EN;
        }
    }
}

/*
 * Holds a macro's per-parameter dimension table, keyed by macro parameter name, as built by
 * PsCCSSkelDefMgr.GetMacroParmDef, with a dimension, description and default per entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSSkelMacroDimDef
    {
        public string MacroName { get; set; } = string.Empty;

        public string Usage { get; set; } = string.Empty;

        public Dictionary<string, PsCCSSkelMacroDimParm> Dimension { get; set; } = new Dictionary<string, PsCCSSkelMacroDimParm>();

        public PsCCSSkelMacroDimDef() { }
        /// <summary>
        /// The new dictionary has its own keys but shares the PsCCSSkelMacroDimParm objects with
        /// the source, so editing an entry's fields shows in both.
        /// </summary>
        public PsCCSSkelMacroDimDef(PsCCSSkelMacroDimDef copiedMacroDimDef)
        {
            this.MacroName = copiedMacroDimDef.MacroName;
            this.Usage = copiedMacroDimDef.Usage;
            this.Dimension = new Dictionary<string, PsCCSSkelMacroDimParm>(copiedMacroDimDef.Dimension);
        }

        /// <summary>
        /// Returns null for an unknown key instead of throwing as the indexer would; the key match
        /// is exact and case-sensitive.
        /// </summary>
        public PsCCSSkelMacroDimParm GetDimension(string strParmID)
        {
            if (!this.Dimension.Keys.ToList<string>().Exists(x => x == strParmID))
            {
                return null;
            }

            return this.Dimension[strParmID];
        }
    }

    public class PsCCSSkelMacroDimParm
    {
        public string Dimension { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public string Default { get; set; } = string.Empty;
        public PsCCSSkelMacroDimParm() { }
        public PsCCSSkelMacroDimParm(string strDim)
        {
            this.Dimension = strDim;
        }

        public PsCCSSkelMacroDimParm(string strDim, string strDesc)
        {
            this.Dimension = strDim;
            this.Description = strDesc;
        }

        /// <summary>
        /// GetMacroParmDef passes the parameter definition's ID as strDesc.
        /// </summary>
        public PsCCSSkelMacroDimParm(string strDim, string strDesc, string strDefault)
        {
            this.Dimension = strDim;
            this.Description = strDesc;
            this.Default = strDefault;
        }
    }
}

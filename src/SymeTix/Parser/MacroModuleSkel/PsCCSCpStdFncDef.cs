/*
 * Holds one standard function definition, made of an ID, a head and an ordered parameter list, and
 * builds it from one XML function element. LoadStdFncParms reads the element's ID attribute and
 * hands its Head and Parameters children to the head and parameter loaders. If any step throws, it
 * logs the failure to the console and returns null. GetDefWithValues and GetParmUnit then read the
 * parameters in the order the loader produced.
 */
using static SymeTix.Parser.PsCCS;
using System;
using System.Collections.Generic;
using System.Linq;
using PsCpUtility;
using System.Xml.Linq;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSCpStdFncDef
    {
        public string id = string.Empty;
        public PsCCSCpStdFncDefHead head = null;
        public List<PsCCSCpStdFncDefParms> parms = null;

        public PsCCSCpStdFncDef(string fncId, PsCCSCpStdFncDefHead fncHead, List<PsCCSCpStdFncDefParms> fncParms)
        {
            id = fncId;
            head = fncHead;
            parms = fncParms;
        }

        /// <summary>
        /// Builds one three-item array per parameter, in list order, by calling each parameter's
        /// GetDefWithValue.
        /// </summary>
        public List<string[]> GetDefWithValues()
        {
            List<string[]> defWithValues = new List<string[]>();

            foreach (PsCCSCpStdFncDefParms parm in parms)
            {
                defWithValues.Add(parm.GetDefWithValue());
            }

            return defWithValues;
        }

        /// <summary>
        /// parmIndex is zero-based into parms, and an index outside the list throws
        /// ArgumentOutOfRangeException. The unit read here is STRING until the manager assigns a
        /// kind from the parameter's dim.
        /// </summary>
        public string GetParmUnit(int parmIndex)
        {
            return parms[parmIndex].unit.ToString();
        }

        /// <summary>
        /// A missing Head or Parameters child passes null to its loader, which logs and returns
        /// null, so the definition is still built with that part null. A missing ID attribute
        /// throws here instead and is logged below.
        /// </summary>
        public static PsCCSCpStdFncDef LoadStdFncParms(XElement xelem)
        {
            try
            {
                string fncId = xelem.Attribute("ID").Value;
                XElement xElemHead = xelem.Elements().Where(x => x.Name.LocalName == "Head").FirstOrDefault();
                PsCCSCpStdFncDefHead fncHead = PsCCSCpStdFncDefHead.LoadHead(xElemHead);
                XElement xElemParms = xelem.Elements().Where(x => x.Name.LocalName == "Parameters").FirstOrDefault();
                List<PsCCSCpStdFncDefParms> parms = PsCCSCpStdFncDefParms.LoadStdParms(xElemParms);
                PsCCSCpStdFncDef fncDef = new PsCCSCpStdFncDef(fncId, fncHead, parms);

                return fncDef;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load CP Standard function Def xml file.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exception.ToString(), ConsoleColor.Black);
            }

            return null;
        }
    }
}

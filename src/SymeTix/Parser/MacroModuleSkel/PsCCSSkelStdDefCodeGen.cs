/*
 * Writes two generated C# source files from skeleton definitions. The enum file gets one enum for
 * each parameter definition whose DIM_EN splits into two or more values on '/' or ':'. The
 * properties file gets one auto-property for each parameter of each module, grouped under a
 * comment line holding the module ID. The constructor stores the definition lists and fills the
 * delimiter list, then calls GenerateTypeEnum and GenerateParmVars, so constructing an instance
 * writes both files. GetTypeStr picks each property's type: int, double and bool are kept, and
 * other names are kept only when an enum of that name exists in PsCommon.Enum in a loaded
 * assembly; anything else falls back to string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using PsCpUtility;
using PsCommon.Enum;
using UiKMSDefineEnumGridViewMacro = PsCommon.PsCmDefineEnumUi.UiKMSDefineEnumGridViewMacro;

namespace SymeTix.Parser.MacroModuleSkel
{
    using SymeTix.Parser.PsCCSArea;

    #region - CLASS          : PsCCSSkelStdDefCodeGen
    class PsCCSSkelStdDefCodeGen
    {
        PsCCSAreaMacroModuleSkel m_stdMacroSkel = null;
        List<PsCCSSkelModuleDef> m_vModuleDef = null;
        List<PsCCSSkelParmDef> m_vParmDef = null;       
        /// <summary>
        /// These are the separators that split a parameter's DIM_EN into enum members;
        /// GenerateTypeEnum reads them through GetDecomposedValues.
        /// </summary>
        List<char> vcDelimiter = new List<char>();
        public PsCCSSkelStdDefCodeGen(PsCCSAreaMacroModuleSkel stdMacroSkel, List<PsCCSSkelModuleDef> vModuleDef, List<PsCCSSkelParmDef> vParmDef, string strTypeEnumPath, string strParmVarsPath)
        {
            m_stdMacroSkel = stdMacroSkel;
            m_vModuleDef = vModuleDef;
            m_vParmDef = vParmDef;

            // The list must be filled before the GenerateTypeEnum call below, because that method
            // splits on these characters.
            this.vcDelimiter.Add('/');
            this.vcDelimiter.Add(':');

            // Both output files are written here, so a caller only has to construct the object to
            // get them.
            GenerateTypeEnum(strTypeEnumPath);
            GenerateParmVars(strParmVarsPath);
        }

        #region - Generator      : Generate
        /// <summary>
        /// Overwrites the file. For each module in list order it writes " //ID", then one " public
        /// &lt;type&gt; &lt;ID&gt; { get; set; }" line per parameter, then an empty line. For
        /// example, module M_KONSTANTER with a parameter KON_MODE of type eKON_MODE writes "
        /// //M_KONSTANTER" and then " public eKON_MODE KON_MODE { get; set; }", provided eKON_MODE
        /// resolves as an enum.
        /// </summary>
        public void GenerateParmVars(string strFilePath)
        {
            string strComment = " //";
            string strPublicVars = " public ";
            string strGetSet = " { get; set; }";
            string strLineShift = "";


            // A missing file is created empty first; the writer below opens with append set to
            // false, so it truncates and rewrites the file either way.
            if (!File.Exists(strFilePath))
            {
                using (var file = File.CreateText(strFilePath)) { file.Close(); }
                System.Threading.Thread.Sleep(100);
            }

            using (StreamWriter sw = new StreamWriter(strFilePath, false))
            {
                foreach (PsCCSSkelModuleDef module in m_vModuleDef)
                {
                    sw.WriteLine(strComment + module.ID);

                    foreach (PsCCSSkelParmDef parm in module.PARAMETER_DEF)
                    {
                        // The trailing space separates the type name from the property ID on the
                        // output line.
                        string strOutput = GetTypeStr(parm.TYPE) + " ";
                        sw.WriteLine(strPublicVars + strOutput + parm.ID + strGetSet);
                    }
                    sw.WriteLine(strLineShift);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Maps a definition's type name to the C# type written for a property. The built-in names
        /// are compared in lower case, so "INT" becomes "int" and an empty type becomes "string".
        /// Any other name is looked up as PsCommon.Enum.&lt;name&gt;; it is returned unchanged if
        /// found, otherwise as "string". strType must not be null, because ToLower is called on it
        /// first.
        /// </summary>
        public string GetTypeStr(string strType)
        {
            string strReturnType = strType.ToLower();

            if (strReturnType == "int")
                return strReturnType;
            else if (strReturnType == "double")
                return strReturnType;
            else if (strReturnType == "bool")
                return strReturnType;
            else if (strReturnType == string.Empty || strReturnType == "string")
                return "string";
            else
            {
                // The original strType is used rather than the lowered copy, because
                // Assembly.GetType matches names case-sensitively.
                Type typeEnum = GetEnumType("PsCommon.Enum." + strType);
                if (typeEnum == null)
                    return "string";
                else
                    return strType;
            }
        }

        /// <summary>
        /// Overwrites the file with one enum per entry of m_vParmDef whose DIM_EN has at least one
        /// delimiter. For example, "ON/OFF:AUTO" for ID X writes " //X", " public eX", " {", "
        /// ON = 0,", "    OFF,", "    AUTO", " }", and then an empty line.
        /// </summary>
        public void GenerateTypeEnum(string strFilePath)
        {
            string strComment = " //";
            string strComEnum = " public enum e";
            string strOpen = " {";
            string strClose = " }";
            string strLineShift = "";

            if (!File.Exists(strFilePath))
            {
                using (var file = File.CreateText(strFilePath)) { file.Close(); }
                System.Threading.Thread.Sleep(100);
            }

            StreamWriter sw = new StreamWriter(strFilePath, false);

            foreach (PsCCSSkelParmDef parm in m_vParmDef)
            {
                var lstValues = GetDecomposedValues(parm.DIM_EN, vcDelimiter);
                // A single value (no delimiter in DIM_EN) produces no enum at all for that
                // definition.
                if (lstValues.Count > 1)
                {
                    sw.WriteLine(strComment + parm.ID);
                    sw.WriteLine(strComEnum + parm.ID);
                    sw.WriteLine(strOpen);
                    for (int idx = 0; idx < lstValues.Count; idx++)
                    {
                        string strOutput = "    " + lstValues[idx];

                        // The first member is pinned to 0 and later ones number on implicitly; the
                        // last member gets no trailing comma.
                        if (idx == 0)
                            strOutput += " = 0,";
                        else if (idx < lstValues.Count - 1)
                            strOutput += ",";

                        sw.WriteLine(strOutput);
                    }
                    sw.WriteLine(strClose);
                    sw.WriteLine(strLineShift);
                }
            }
            sw.Close();
        }

        /// <summary>
        /// Splits on any of the given characters with String.Split defaults, so adjacent delimiters
        /// yield empty entries, e.g. "A//B" gives "A", "" and "B".
        /// </summary>
        List<string> GetDecomposedValues(string strInput, List<char> vcDelimiter)
        {
            return strInput.Split(vcDelimiter.ToArray()).ToList<string>();
        }

        /// <summary>
        /// Searches each assembly currently loaded in the AppDomain for a type with this full name
        /// that is an enum, and returns the first match or null. An enum in an assembly that is not
        /// yet loaded is not found.
        /// </summary>
        protected static Type GetEnumType(string name)
        {
            return (from assembly in AppDomain.CurrentDomain.GetAssemblies() let type = assembly.GetType(name) where type != null && type.IsEnum select type).FirstOrDefault();
        }

        #endregion
    }
    #endregion
}

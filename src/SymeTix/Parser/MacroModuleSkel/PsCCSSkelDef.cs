/*
 * Collects the fixed relative paths of the configuration files, the XML element names used when
 * reading and writing module and parameter definitions, and a helper that derives a macro's
 * parameter file name from the macro name.
 */
using System;

namespace SymeTix.Parser.MacroModuleSkel
{
    public static class PsCCSSkelDef
    {
        // File Path
        public const string FILE_PATH = "./DravatixCfg/";

        /// <summary>
        /// Paths starting with "./" resolve against the process's current working directory, not
        /// the executable's folder.
        /// </summary>
        public const string FILE_PATH_MODULE = "./DravatixCfg/modglobal.xml";
        public const string FILE_PATH_MACRO = "./DravatixCfg/StdMacro.CpXml";
        public const string FILE_PATH_CP_FNC = "./DravatixCfg/CpStdFnc.xml";

        public const string FOLDER_PATH_MACRO = "./DravatixCfg/pm/";

        public const string FILE_PATH_MACRO_DIMDEF = "./DravatixCfg/macrodim.xml";
        
        // XML Element Name
        public const string ROOT = "modules";
        public const string PARAMETER = "paramdef";
        /// <summary>
        /// These element names are what the import and save code match against; SaveModuleDef in
        /// PsCCSSkelModuleDef writes the same strings as literals, so changing one here needs the
        /// same change there.
        /// </summary>
        public const string MODULE = "moduledef";
        
        // XML Parameter Element Name
        public const string PARAMELEM_NAME = "name";
        public const string PARAMELEM_DIM = "dim";
        public const string PARAMELEM_TYPE = "type";
        public const string PARAMELEM_CONST = "constraint";
        public const string PARAMELEM_DEFAULT = "default";
        public const string PARAMELEM_CS = "cs";
        public const string PARAMELEM_S = "s";
        public const string PARAMELEM_T = "t";
        public const string PARAMELEM_ANNOTATION = "annotation";

        // XML Module Element Name
        public const string MODULEELEM_NAME = "name";
        public const string MODULEELEM_PARM = "param";

        // Default Sign
        public const string PARM_DEFAULT_SIGN = "&amp;";


        public const string MACRO_DEF_FILE_PARM = "m";
        public const string MACRO_DEF_FILE_MODULE = "p";
        public const string MACRO_DEF_EXTENSION_B = ".v01b";
        /// <summary>
        /// Builds "m" + name + ".v01b" and lowercases all of it, so "Foo" gives "mfoo.v01b"; a null
        /// name concatenates as empty and gives "m.v01b".
        /// </summary>
        public static string GetMacroParmFileName(string strMacroName)
        {
            string strMacroParmFileName = MACRO_DEF_FILE_PARM + strMacroName + MACRO_DEF_EXTENSION_B;
            strMacroParmFileName = strMacroParmFileName.ToLower();
            return strMacroParmFileName;
        }
    }
}

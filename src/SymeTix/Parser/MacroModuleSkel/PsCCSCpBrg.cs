/*
 * Constants and enums shared across this namespace: a relative file path, fixed string names, and
 * enums whose members number upward from zero in declaration order.
 */
namespace SymeTix.Parser.MacroModuleSkel
{
    public static class PsCCSCpBrgDef
    {
        /// <summary>
        /// Because the path is relative, .NET file APIs resolve it against the process's current
        /// working directory, not the executable's folder.
        /// </summary>
        public const string FILE_PATH_CP_FNC = "./DravatixCfg/CpStdFnc.xml";

        // "Function"娭ϼΑA2htmlѯhtmlቑQcpfmtͳgenerate`?
        public const string ROOT = "Root";
        public const string FUNCTION = "Function";
        public const string HEAD = "Head";
        public const string UNIT = "Unit";
        public const string USAGE = "Usage";
        public const string DESCRIPTION = "Description";
        public const string PARAMETERS = "Parameters";
        public const string PARM = "Param";
        public const string PARM_ID = "ID";
        public const string PARM_VALUE = "Value";
        public const string PARM_DIM = "Dim";
        public const string PARM_DEFINITION = "Definition";
    }

    /// <summary>
    /// Ώعin
    /// </summary>
    public enum DEF_TYPE
    {
        BASE,           /// K, M ///
        MODULE,         /// A, E, F, L, P, R, S ///
        PARAMETER
    }

    /// <summary>
    /// Member names are lowercase, so ToString() on these and on ELEM_ATTRIBUTE_LANG values returns
    /// them exactly as spelled, such as "lang" for lang.
    /// </summary>
    public enum ELEM_ATTRIBUTE
    {
        lang,    
        def,
        id
    }

    public enum ELEM_ATTRIBUTE_LANG
    {
        ccs,    
        de,
        en
    }
}

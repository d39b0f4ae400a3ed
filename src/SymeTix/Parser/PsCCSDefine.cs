/*
 * Holds the string constants, line templates and enums the parser uses to read and write test-list
 * text files. Each section of a file is marked by a head line and a tail line, and a section's
 * tail is the next section's head, so the areas follow one another in a fixed order. Template
 * arrays give the lines written into a new file, and index constants and enums give positions and
 * choices within parsed lines.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser
{
    public static class PsCCSDefineString
    {
        /// <summary>
        /// Sixteen hex zeros, the width of the 64-bit variant masks; as a mask it shares no bit
        /// with any variant, so PsCCSVariant.IsInclude returns false for it.
        /// </summary>
        public const string VARIANT_NULL = "0000000000000000";
        

        /// <summary>
        /// Names of stored settings and of the folder that holds them.
        /// File_Dravatix_Prior_Open_Path's text does not match its identifier, so code must use the
        /// constant rather than retype the name.
        /// </summary>
        public const string FILE_PRIOR_INFO_FOLDER      = "CPTester";
        public const string File_Dravatix_Prior_Open_Path  = "priorGaudifilePath";
        public const string File_CPxml_Prior_Open_Path  = "priorCPxmlfilePath";
        public const string File_Prior_Open_Name        = "priorfileName";
        
        public const string File_Prior_Make_Name        = "priorMakingfileName";
        public const string File_Prior_Make_Type        = "priorMakingfileType";
        public const string File_Prior_Make_Var         = "priorMakingfileVariant";

        public const string PrintLogLevel_Prior         = "PrintLogLevel";

        public const string USER_IP                     = "User_IP";
        public const string Langauage_Prior             = "Language";

        /// <summary>
        /// A single space, not an empty string, serves as the empty-line text.
        /// </summary>
        public const string PS_EMPTY_LINE = " ";

        /// <summary>
        /// Head and tail markers chain the areas in order: basic info, the WE area, PAV data,
        /// variant table, global variables, aliases, then macros. Each tail equals the following
        /// head, so finding one area's end also finds the next area's start.
        /// </summary>
        public const string PS_BASIC_INFO_HEAD  = "** DRAVATIX";
        public const string PS_BASIC_INFO_TAIL  = "WE  brabevik";

        public const string PS_WE_BRABEVIK_HEAD   = "WE  brabevik";
        public const string PS_WE_BRABEVIK_TAIL   = "** PRINT PAV DATA BEGIN";

        public const string PS_PAV_DATA_HEAD    = "** PRINT PAV DATA BEGIN";
        public const string PS_PAV_DATA_TAIL    = "** PRINT PAV DATA END";

        public const string PS_VAR_TABLE_HEAD   = "** Variantentabelle";
        public const string PS_VAR_TABLE_TAIL   = "** Globalvariablen";

        public const string PS_GLV_VAR_HEAD     = "** Globalvariablen";
        public const string PS_GLV_VAR_TAIL     = "** Ansteuervariablen";

        public const string PS_ALIAS_HEAD       = "** Ansteuervariablen";
        /// <summary>
        /// The alias area can end at the first macro header or, per PS_ALIAS_TAIL_NEW_FILE, at the
        /// end-of-macros marker.
        /// </summary>
        public const string PS_ALIAS_TAIL       = "** Makro:";
        public const string PS_ALIAS_TAIL_NEW_FILE = "** Ende Makros";


        public const string PS_MACRO_MODULE_SKEL_AREA_HEAD          = "** Makro:";
        public const string PS_MACRO_MODULE_SKEL_AREA_TAIL          = "** Ende Makros";
        /// <summary>
        /// Same text as PS_CONTINUE_AREA_TAIL2; the leading number and the double space are part of
        /// the match.
        /// </summary>
        public const string PS_MACRO_MODULE_SKEL_AREA_DELIMITER     = "32767  Continue";
        /// <summary>
        /// The leading space is part of the marker; BLOCK_MACRO_FLAG carries the same text.
        /// </summary>
        public const string PS_MACRO_MODULE_SKEL_MODULE_DELIMITER   = " CONTINUE";
        public const string PS_MACRO_MODULE_SKEL_FUNCTION_TYPE      = "Makro:";
        public const string PS_MACRO_MODULE_SKEL_FUNCTION_VARIANT   = "Var.:";
        public const string PS_MACRO_MODULE_SKEL_FUNCTION_NAME      = "Erz.:";
        public const string PS_MACRO_MODULE_SKEL_MACRO_PARM_HEAD    = "** Makroparameter";
        public const string PS_MACRO_MODULE_SKEL_MACRO_PARM_TAIL    = "** Makroglobals";
        public const string PS_MACRO_MODULE_SKEL_GLOBAL_PARM_HEAD   = "** Makroglobals";
        public const string PS_MACRO_MODULE_SKEL_GLOBAL_PARM_TAIL   = "*   Konstante Ansteuervariable:";
        /// <summary>
        /// Prefix, field name and variable marker used inside macro parameter lines; "$" marks a
        /// macro parameter variable.
        /// </summary>
        public const string PS_MACRO_MODULE_SKEL_PARAM_PREFIX       = "**";
        public const string PS_MACRO_MODULE_SKEL_PARAM_FIELD        = "MPARAM";
        public const string PS_MACRO_PARAMETER_VAR_CODE = "$";

        /// <summary>
        /// Line templates for a new file, one array per area in file order. Each array's last line
        /// equals the head line of the next area; strRawWeBrabevik, for example, ends with the line
        /// that opens strRawAreaPav.
        /// </summary>
        public static class PsGenerateTestInitialValue
        {
            public static readonly string[] strRawBasic =
            {
                "**",
                /// <summary>
                /// DRAVATIX File Version (read only)
                /// </summary>
                "** CVS_Revision:",
                /// <summary>
                /// Author of the DRAVATIX file
                /// </summary>
                "**CVS_Author:",
                /// <summary>
                /// Auther's team and revision date of the DRAVATIX file
                /// </summary>
                "**CVS_Date:",
                /// <summary>
                /// Creation date of the DRAVATIX file
                /// </summary>
                "**Datum   :",
                "**Checksum:",
                "**Security advice: confidential - protection class 2 document"
            };

            public static readonly string[] strRawWeBrabevik =
            {
                /// <summary>
                /// Target configuration (read only)
                /// </summary>
                "WE  brabevik",
                /// <summary>
                /// Generation variant
                /// </summary>
                "** Typ:  Var.: 01   Erz.: ",
                /// <summary>
                /// Location on MicroPlexer
                /// </summary>
                "**Steuerlistenfile: c:\\temp\\typ\\mmxx.bin",
                /// <summary>
                /// Time of generation
                /// </summary>
                "** Steuerlistenzeit: 160930.1508",
                /// <summary>
                /// Compiler version (read only)
                /// </summary>
                "**Interpreter: AM240D",
                /// <summary>
                /// Start of the printed listing of the tests (read only)
                /// </summary>
                "** PRINT PAV DATA BEGIN"
            };

            public static readonly string[] strRawAreaPav =
            {
                /// <summary>
                /// Start line of the PAV Data area (read only)
                /// </summary>
                "** PRINT PAV DATA BEGIN",
                /// <summary>
                /// Specification Version
                /// </summary>
                "*** <PAVData version=\"1.0 >\"",
                /// <summary>
                /// Page height
                /// </summary>
                "***  <table key=\"pageHeader\" />",
                /// <summary>
                /// Name of the TOP test specification file
                /// </summary>
                "***  <table key=\"historyHeader\" />",
                /// <summary>
                /// Name of the preprocessed ready-to-flash TOP test specification file
                /// </summary>
                "***  <table key=\"history\" />",
                /// <summary>
                /// Language version (V01, V02...) and number of steps for nxt CP DRAVATIX C_2_1_0_3 (read only)
                /// </summary>
                "*** </PAVData>",
                /// <summary>
                /// End of the PAV Data area (read only)
                /// </summary>
                "***",
                "** PRINT PAV DATA END"
            };

            /// <summary>
            /// Empty array, so the variant-table area gets no template lines.
            /// </summary>
            public static readonly string[] strRawVariantTable =
            {
                /// <summary>
                /// List of variant parameter that are used for variant dependent generation of the test program
                /// </summary>
            };

            /// <summary>
            /// Empty array, so the global-variable area gets no template lines either.
            /// </summary>
            public static readonly string[] strRawGlobalVariabl =
            {
                /// <summary>
                /// Global variables that are used tin code generation of the test program
                /// </summary>
            };

            // ** Erz.: 01 Makro: STRUCT_TEST_REA_INJ
            // Test areas (per variant) with test steps
            public static readonly string[] strRawAliases =
            {
                "STRUCT_"
            };
            public static readonly string[] strRawMacroArea =
            {
                "** Ende Makros"
            };
            /// <summary>
            /// Opens with PS_CONTINUE_AREA_HEAD and closes with PS_CONTINUE_AREA_TAIL, so this
            /// template spans exactly one CONTINUE area.
            /// </summary>
            public static readonly string[] strRawContinueArea =
            {
                //Macro part of CONTINUE block
                "** Ende Makros",
                //Macro parameter part of CONTINUE macro term
                "*   Konstante Ansteuervariable:",
                //Global Parameter part of CONTINUE macro term
                "*   Ende Konstanten",
                //End of CONTINUE macro block
                "FINAL  Continue"
            };
        }

        /// <summary>
        /// A CONTINUE area starts at the end-of-macros marker and can close with either of the two
        /// tails below.
        /// </summary>
        public const string PS_CONTINUE_AREA_HEAD = "** Ende Makros";
        public const string PS_CONTINUE_AREA_TAIL = "FINAL  Continue";
        public const string PS_CONTINUE_AREA_TAIL2 = "32767  Continue";


        public const string GLOBAL_STR_ERROR = "ERROR";
        public const string BOSCH_STD_WATING_TIME = "WZ";
        /// <summary>
        /// Padded with a space on both sides, while BLOCK_MODULE_FLAG has only the leading one, so
        /// the two match different text.
        /// </summary>
        public const string CALL_STD_MODULE = " CALL ";
        public const string CHAMBER_K = "K";
        public const string CHAMBER_A = "A";
        public const string CHAMBER_B = "B";
        public const string CHAMBER_STRUCT = "STRUCT";
        public const string CHAMBER_TRACEABILITY = "TRACEABILITY";

        public const string BLOCK_MACRO_FLAG = " CONTINUE";
        public const string BLOCK_MODULE_FLAG = " CALL";

        public const string TEST_STEP_NUM = "PRUEFSCHRITT";
        public const string TEST_POSTION_NUM = "POSITION";

        public const string TEST_MODULE_MIN = "TUG";
        public const string TEST_MODULE_MAX = "TOG";
        public const string TEST_MODULE_DIM = "DIMENSION";
        /// <summary>
        /// Parameter names a test module line is searched for: lower and upper limit, dimension and
        /// return value.
        /// </summary>
        public const string TEST_MODULE_RTV = "RETURN_WERT";

        //Line separate divide and "CALL" Command parser.
        public const string STR_CTRL_BLCOK_DEFAULT = "-";
        public const string STR_CTRL_BLCOK_DEFAULT_SECOND = "--";

        public const string PS_FLAG_CONTINUE_BLOCK = "CONTINUE";
        /// <summary>
        /// Two-character prefixes that mark each field inside a CONTINUE line.
        /// </summary>
        public const string PS_FLAG_CONTINUE_PARM_ACTIVATE = "C:";
        public const string PS_FLAG_CONTINUE_PARM_DEACTIVATE = "K:";
        public const string PS_FLAG_CONTINUE_PARM_L = "L:";
        public const string PS_FLAG_CONTINUE_PARM_B = "B:";
        public const string PS_FLAG_CONTINUE_PARM_A = "A:";
        public const string PS_FLAG_CONTINUE_PARM_TRACEABILITY = "O:";


        public const string CP_XML_EXTENSION = "CpXml";
    }

    public static class PsCCSDefineAlias
    {
        public const string STR_DESCONNECT                              = "-";
    }

    public static class PsCCSDefineContinueBlock
    {
        /// <summary>
        /// Field positions within a split CONTINUE line. INT_PARM_O and INT_PARM_L both resolve to
        /// index 2.
        /// </summary>
        public const int INT_SINGLE_STEP                            = 1;
        
        public const int INT_STEP_NUM                               = 0;
        public const int INT_PARM_ACTIVATE                          = 1;
        public const int INT_PARM_O                                 = 2;
        public const int INT_PARM_L                                 = 2;
        public const int INT_PARM_B                                 = 3;
        public const int INT_PARM_A                                 = 4;

        public const string STR_CTRL_BLCOK_DEFAULT = "-";
    }

    /// <summary>
    /// Selects which of the two editor formats, DRAVATIX or CP, is in use.
    /// </summary>
    public enum PsCCSDefineEnumEditorType
    {
        DRAVATIX,
        CP
    }

    public enum PsCCSDefineEnumGate1
    { A, B, C, D, E, F, G, H, I, J, K, L, N, O, P, R, S, T, U, V, W, Y, Z }
    public enum PsCCSDefineEnumGate2
    { Q, M, X }
    /// <summary>
    /// NONE is the first member, so a default value of this type means no function type.
    /// </summary>
    public enum PsCCSDefineEnumSTDFuncType
    {
        NONE,
        MACRO,
        MODULE
    }

    public enum PsCCSDefineEnumSTDFuncIconType
    {
        MACRO_ACTIVATE,
        MACRO_DEACTIVATE,
        MODULE_ACTIVATE,
        MODULE_DEACTIVATE,
        VARIANT_DEACTIVATE,
        MACRO_CONTROL
    }
    public enum PsCCSDefineEnumSTDFuncIconTypeTraceability
    {
        TRACEABILITY
    }

    /// <summary>
    /// DEACTIVATE is listed first, so the default value and 0 mean deactivated.
    /// </summary>
    public enum PsCCSDefineEnumActivate
    {
        DEACTIVATE,
        ACTIVATE
    }
    public enum PsCCSDefineEnumControlBlock
    {
        /// <summary>
        /// Explicit start at 0; the following members take 1 to 5 in order.
        /// </summary>
        VARIABLE = 0,
        DIM,
        PREVIOUS,
        PRE_REF_PIN,
        CURRENT,
        CRT_REF_PIN
    }

    /// <summary>
    /// NONE is the default, meaning no neighbouring block is used.
    /// </summary>
    public enum PsCCSDefineEnumControlBlockState
    {
        NONE,
        USE_PREVIOUS,
        USE_CURRENT,
        USE_NEXT
    }

    public enum PsCCSDefineEnumMacroBasicParmInitialNames
    {
        /// <summary>
        /// POSITION is 0, and the following names take 1 to 7 in the order listed.
        /// </summary>
        POSITION = 0,
        MO,
        MP_,
        P_,
        MIN,
        MAX,
        EH,
        RETURN_WERT
    }

    public enum PsCCSDefineEnumMacroProperty { PARM = 0, DIM, PREVIOUS, CURRENT };

    public enum PsCCSDefineEnumAliasType
    {
        NONE,
        ASSIGNED_TO_PIN,
        ASSIGNED_TO_FUNCTION
    };

    /// <summary>
    /// Connection states of an alias; ERROR is the last member, with value 3.
    /// </summary>
    public enum PsCCSDefineEnumAliasConnected
    {
        DISCONNECT,
        CONNECT,
        CHANGE,
        ERROR
    };
}

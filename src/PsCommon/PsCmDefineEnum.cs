// Written to complete the first commit: the maker's PsCommon library is not available.
namespace PsCommon.PsCmDefineEnum
{
    #region public enum PsCmDefineEnumDebugPrintLogLevel
    /// <summary>
    /// Level of a console/log message.
    /// A lower value is more important and less noisy. A message is meant to be printed when its
    /// level is less than or equal to the threshold <see cref="PsCmGlobalVariable.gPrintLogLevel"/>.
    /// The names are the many spellings the source files use; names of the same kind share a value.
    /// </summary>
    /// <remarks>
    /// 0 = essential (always printed), 1 = error, 2 = warning / standard information,
    /// 3 = debug details, 4 = trace (call stack, everything).
    /// Numbered names keep their number (LEVEL_0..3, LEVEL1, L2, TWO, LV3, Level3).
    /// </remarks>
    public enum PsCmDefineEnumDebugPrintLogLevel
    {
        #region 0 : essential, always printed
        /// <summary>
        /// Several names share each value, so Enum.ToString and Enum.GetName on a level may return
        /// any of its names. Compare levels by value, never by name text.
        /// </summary>
        NONE                                    = 0,
        /// <summary>
        /// Enum.Parse and Enum.TryParse accept every name in this list, so any of these spellings
        /// found in settings text maps to its shared level.
        /// </summary>
        ePrintLog_None                          = 0,
        DEBUG_LOG_PRINT_LEVEL_0                 = 0,
        DEBUG_PRINT_LOG_LEVEL_0                 = 0,
        E_DebugPrint_LogLevel_0                 = 0,
        LOG_HIERARCY_0                          = 0,
        CmUtilDebugPrintLogTop                  = 0,
        DEBUGPRINTLOGLEVEL_MINIMAL              = 0,
        PsCmDefineEnumDebugPrintLogLevelMin     = 0,
        LOG_LEVEL_CONSOLE_ESSENTIALS            = 0,
        eDBGPRT_Invariant                       = 0,
        eHigh                                   = 0,
        #endregion

        #region 1 : errors (printed by default)
        /// <summary>
        /// Level 1 is the default threshold in gPrintLogLevel, so errors and level 0 messages print
        /// unless the threshold is set to 0.
        /// </summary>
        ERROR                                   = 1,
        Error                                   = 1,
        Err                                     = 1,
        E_ERROR                                 = 1,
        LogError                                = 1,
        LOG_ERROR                               = 1,
        LOG_SIMPLE_ERROR                        = 1,
        DEBUG_LOG_LEVEL_ERROR                   = 1,
        CM_DEF_DEBUG_LOG_ERROR                  = 1,
        PS_LOG_LEVEL_ERROR                      = 1,
        PS_LOG_PRINT_LV_ERR                     = 1,
        PS_DEBUW_PRINT_ERROR                    = 1,
        ProgLogLevelERROR                       = 1,
        PsCpEnumDebugPrintLogLevelError         = 1,
        MODE_ERROR_MSG                          = 1,
        PsCmDefineEnumShowExceptionErrors       = 1,
        PsCmDefineEnumDebugPrintLogLevelSimple  = 1,
        /// <summary>
        /// Release shares value 1 with the error names, so a threshold of Release prints errors and
        /// essential messages only.
        /// </summary>
        Release                                 = 1,
        DEBUG_LOG_PRINT_LEVEL_1                 = 1,
        LEVEL1                                  = 1,
        LOG_HIERARCY_1                          = 1,
        PS_DB_PRINT_LEVEL_1                     = 1,
        PsPrintLog1                             = 1,
        PR_LOG_DEBUG_LEVEL_1                    = 1,
        /// <summary>
        /// LOW is 1 while PS_DEBUG_LEVEL_LOW is 2, and HIGH is 3 while eHigh is 0. The number sets
        /// the level, not the word.
        /// </summary>
        LOW                                     = 1,
        #endregion

        #region 2 : warnings and standard information
        /// <summary>
        /// A switch over this enum can hold only one case label per value, because two names with
        /// the same value count as duplicate labels.
        /// </summary>
        PS_DEBUW_PRINT_WARN                     = 2,
        NORMAL                                  = 2,
        DP_NORMAL                               = 2,
        LOG_LEVEL_CONSOLE_NORMAL                = 2,
        LOG_LEVEL_STD                           = 2,
        PsCmDebugPrintLogLevelStdOut            = 2,
        PsStandardMessage                       = 2,
        COMMON_LEVEL                            = 2,
        Base                                    = 2,
        PSCM_BASIC_MODE                         = 2,
        DEBUG_PRINT_LOG_LEVEL_DEFAULT           = 2,
        PRINT_LOG_LEVEL_PREDEF                  = 2,
        Shallow                                 = 2,
        KDebugPrintLog_Synopsis                 = 2,
        E_INFO                                  = 2,
        DEBUGPRINT_LOGLEVEL_INFO                = 2,
        DEBUG_PRINT_LOG_LEVEL_INFO              = 2,
        PROGRESS_OUTPUT                         = 2,
        PsCmEnumDebugPrintLogLevelMiddle        = 2,
        PsCmDefineEnumDebugPrintLogLevelMid     = 2,
        PS_DEBUG_LEVEL_LOW                      = 2,
        DEBUG_LOG_PRINT_LEVEL_2                 = 2,
        Log_L2                                  = 2,
        PS_DEBUG_PRINT_LOG_LEVEL_TWO            = 2,
        PRINT_LEVEL_2_FXN_INFO                  = 2,
        #endregion

        #region 3 : debug details
        DEBUG_LOG_PRINT_LEVEL_3                 = 3,
        LV3                                     = 3,
        PsCmDebugPrintLogLevel3                 = 3,
        PRINT_LEVEL_3_PROC_INFO                 = 3,
        EN_DEBUGPRINTLOGLEVEL_DEBUG             = 3,
        PS_CM_TEXT_MESSAGE_LOGLEVEL_DBG         = 3,
        MODE_DEBUG_LOG                          = 3,
        HIGH                                    = 3,
        DIERR1_DEBUG_PRINT_FUNCTION_STATE       = 3,
        Sub                                     = 3,
        SelfCheck                               = 3,
        LOG_CSIM_ADD_JSON                       = 3,
        #endregion

        #region 4 : trace, everything
        /// <summary>
        /// Level 4 is the largest value, so a threshold set to any name here prints every message.
        /// </summary>
        CallStack                               = 4,
        LOG_ALL                                 = 4,
        DEBUGPRINT_LOGLEVEL_ALL                 = 4,
        LOG_VERBOSE                             = 4
        #endregion
    }
    #endregion

    #region public enum PsCmDefineEnumLanguage
    /// <summary>
    /// Language of the names and dimensions shown for parameters.
    /// </summary>
    public enum PsCmDefineEnumLanguage
    {
        /// <summary>
        /// GERMAN is the first member with value 0, so default(PsCmDefineEnumLanguage) and an unset
        /// field mean German.
        /// </summary>
        GERMAN,
        ENGLISH
    }
    #endregion

    #region public static class PsCmGlobalVariable
    /// <summary>
    /// Settings shared by the whole library.
    /// </summary>
    public static class PsCmGlobalVariable
    {
        /// <summary>
        /// Threshold of the message printer: messages whose level is less than or equal to it are printed.
        /// Default: errors and essential messages (the value PsCCSPaseDataApi also sets).
        /// </summary>
        public static PsCmDefineEnumDebugPrintLogLevel gPrintLogLevel = PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_PRINT_LEVEL_1;

        /// <summary>
        /// Language of the parameter names and dimensions (NAME_DE/DIM_DE or NAME_EN/DIM_EN).
        /// </summary>
        public static PsCmDefineEnumLanguage gLanguag = PsCmDefineEnumLanguage.GERMAN;
    }
    #endregion
}

/*
 * Shared numeric definitions for the parser: small enums that each start at an explicit zero, a
 * static class of int constants, and one large enum that gives every member a distinct integer.
 * The large enum has two implicit runs, one from 100 and one from
 * PsCCSDefineNum.STDFunction_MODULE_START_INDEX, with SPECIALFUNC fixed at 9999 between them, so
 * the enum depends on that constant. INT_DEFAULT_START, INT_DEFAULT_INVALID and INT_NO_STRING all
 * equal -1, so a -1 cannot tell them apart. Every number in PsCCSDefineNum is const, so it is
 * copied into each assembly that reads it at compile time, and changing one means rebuilding those
 * assemblies.
 */
namespace SymeTix.Parser
{
    /// <summary>
    /// 穐ʎϭ
    /// </summary>
#region PsCCSScriptSummary
    public enum PsCCSDefineEnumSTDFunctionSummary
    {
        /// <summary>
        /// With STEP pinned at 0, the thirteen members run without gaps up to COMMENTS at 12. That
        /// is the same count as PsCCSDefineNum.INT_ARRAY_STEP_SUMMURY_NUM, so a 13-element array
        /// indexed by these values has exactly one slot per member. Adding or removing a member
        /// breaks that match unless the constant changes too.
        /// </summary>
        STEP = 0,
        POSITION,
        VARIANT,
        GATES,
        MO,
        MP,
        RETURN,
        FUNCTION,
        PARAMETER,
        MIN,
        MAX,
        DIMENSION,
        COMMENTS,
    }
#endregion

#region PsCCSScriptSummary
    public enum PsCCSDefineEnumSgControlBlock
    {
        /// <summary>
        /// The four members take 0 to 3, and an unassigned field of this type reads as VARIABLE
        /// because the default of any enum is 0.
        /// </summary>
        VARIABLE = 0,
        DIM,
        CURRENT,
        CRT_REF_PIN,
    }
#endregion

    /// <summary>
    /// Traceabilityรܴ̘
    /// </summary>
    #region PsCCSDefineEnumTraceability
    public enum PsCCSDefineEnumTraceability
    {
        /// <summary>
        /// On holds 0, so a field or default(PsCCSDefineEnumTraceability) that is never set reads
        /// as On rather than Off; swapping the two members would flip that default.
        /// </summary>
        On = 0,
        Off,
    }
#endregion


    /// <summary>
    /// ۋՔݤŞߘ
    /// </summary>
    public static class PsCCSDefineNum
    {
        /// <summary>
        /// ԋћʎßݥΐ
        /// </summary>
        public const int INT_DEFAULT_START = -1;

        /// <summary>
        /// ԋћʜșଉعˬٶ
        /// </summary>
        public const int INT_DEFAULT_INVALID = -1;

        /// <summary>
        /// ԋћʽɰݡʤ̎͵֌
        /// </summary>
        public const int INT_NO_STRING = -1;

        /// <summary>
        /// ԋћʽݤɰؾ̤͵
        /// </summary>
        public const int INT_NO_CONTENTS = 1;

        /// <summary>
        /// ԋћˬïٻȜͤͼߘ
        /// </summary>
        public const int INT_ARRAY_EMPTY = 0;

        /// <summary>
        /// ԋћ穐ʎܳ˱ϭڽѽ
        /// </summary>
        public const int INT_ARRAY_STEP_SUMMURY_NUM = 13;

        /// <summary>
        /// ԋћ穐ʎܳ˱Ƶڽѽͤͼ
        /// </summary>
        public const int INT_ARRAY_STEP_CONTROLBLOCK_NUM = 6;

        /// <summary>
        /// ԋћ퐣ʇלּגڥ͔͢
        /// </summary>
        public const int INIT_TEST_STEP_NUM = 1;

        /// <summary>
        /// ԋћʷŪڥܺڀˤָ
        /// </summary>
        public const int TEST_STEP_INTERVAL = 20;
        
        


        ////////////////////////////////////////////////////////////////////////////////
        /// STDFUNCTION
        ////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// ԋћSTDFUNCTIONմڥСؐ
        /// </summary>
        public const int STDFunction_MODULE_START_INDEX = 10000;


    }

    /// <summary>
    /// StdޤڐϠ
    /// </summary>
    public enum PsCCSDefineEnumSTDFunction
    {
        /// <summary>
        /// NONE at 0 is the value an unassigned field of this enum holds. Casting any int, such as
        /// 5000, to this type compiles even though no member has that value, so Enum.IsDefined is
        /// needed to tell a real member from a stray number.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// KONSTDEF is set to 100 and no member after it has an explicit value, so each is one more
        /// than the one above: WARTEN is 101, PRINTOUT 102, DCV 103. Inserting a member anywhere in
        /// this run renumbers every member below it; for example, a new entry before WARTEN makes
        /// WARTEN 102.
        /// </summary>
        KONSTDEF = 100,
        WARTEN,
        PRINTOUT,
        DCV,
        CAN2000INI,
        DCIS,
        BERECHNEN,
        COMBLOCK,
        BLOCKINT,
        STRCAT,
        HEXSTRINGTOSTR,
        STRCMP,
        TIMEA,
        RTIMEA,
        BITOP,
        WAITUNTIL,
        DCVTRG,
        RDCVTRG,
        CONTROL,
        DCITRG,
        RDCITRG,
        DCI,
        BREAK,
        GETDATAAF,
        GETDATASTR,
        START,
        COM_KONSTDEF,
        COM_INIT,
        K2000START,
        CANBLOCK,
        PRINTINT,
        STRCOPY,
        STRTOINT,
        ACI,
        ACV,
        ACVINIT,
        ADF,
        BERECHNE,
        BERECHNEN2,
        BIHEXF,
        BISTRF,
        BLOCKHEX,
        BLOCKSTR,
        CANINIT,
        DCV_2,
        DCVTEST,
        DCVTRG_2,
        ECUMEMDATA,
        ECUMEMDATANUM,
        ECUMEMDATASTR,
        FGN_TRIGGER,
        FGN1_TRIGGER,
        FREQUENZ,
        FUNKTIONEN_29,
        K2000INI,
        KUNDENDAT,
        KUNDENDAT1,
        LEGENDE,
        LOADFILE,
        LOADFILE1,
        OBPHS,
        OBPINIT,
        OBPINIT1,
        PRINTFLOAT,
        RACV,
        RANDOM,
        RANDOM1,
        RDCVTRG_2,
        RTIMEAB,
        SEEDKEY,
        STRTOHEXSTRING,
        TIMEAB,
        COM_ANSTEUER,
        BLOCKHEXSTR,
        COM_INIT_CP,
        COMBLOCK_CP,
        BLOCKDATA_CP,
        PLC_READ,
        GETDATA_LCR,
        GETDATA_FD,
        GETDATA_RPM,
        GETDATA_ARRAY,
        DCV_CP,
        PULSE_V,
        PULSE_W,
        PULSE_D,
        LASER_MARK,
        READ_EEP_DATA,
        WRITE_EEP_DATA,
        READ_DATA,
        WRITE_DATA,
        GETDATA_PULSE,
        GETDATA_TORQUE,
        PULSE_EDGEINDEX,
        TORQUEINIT,
        GETDATE,
        GETTIMEVALUE_ARRAY,
        COMBLOCK1,
        CAN2000INI2,
        PULSE_EDGECOUNT,
        SPLITSTR,
        CONVERT_TYPE,
        MOTOR_CONTROL,
        PULSE_PROCESS,
        STRING_EDITOR,
        LOADFILE2,
        STRLEN,
        CANPERIOD,
        CANRECEIVE,
        A2LREADDATA,
        NVH_CONTROL,
        CRC_COMPUTATION,
        LOAD_CONTAINER,
        GETDATA_STDCSV,
        TRIM_DATAARRAY,
        DCR,
        SPI_IS503,
        COMBLOCK2,
        SENDBYETHERNET,
        PARSEMESSAGE,
        /// <summary>
        /// RFMEAS_PSD closes the first run at 220; a member added after it would take 221 and leave
        /// every earlier value as it is.
        /// </summary>
        RFMEAS_PSD,


        /// <summary>
        /// SPECIALFUNC is fixed at 9999, outside both implicit runs (100 to 220 and 10000 upward),
        /// so no value in this enum repeats and Enum.ToString maps each value to a single name.
        /// </summary>
        SPECIALFUNC      = 9999,
        /// <summary>
        /// E_DOKU takes the value of PsCCSDefineNum.STDFunction_MODULE_START_INDEX, which is 10000,
        /// and the members after it count up from there: E_WAIT is 10001, E_STUELIDATA 10002.
        /// Changing that constant shifts this whole run by the same amount. A start from 9722 to
        /// 9999 would give one member the value 9999, which SPECIALFUNC already holds.
        /// </summary>
        E_DOKU           = PsCCSDefineNum.STDFunction_MODULE_START_INDEX,
        E_WAIT           ,
        E_STUELIDATA     ,
        E_MESSAGES       ,
        E_TRIGGER_INIT   ,
        E_ARRAY_INI      ,
        E_AWG            ,
        R_DATATABLE      ,
        L_KAM_KONFIG     ,
        L_KAM_ZUSATZ     ,
        F_ANSTEUER       ,
        F_6069           ,
        F_SK_ZUSATZ      ,
        F_IGEBR_ZUSATZ   ,
        F_UGEBR_ZUSATZ   ,
        E_OUT            ,
        M_ZUWEIS         ,
        M_AUSWERTUNG     ,
        M_NOP            ,
        E_CONVERT        ,
        R_RECHNE         ,
        E_KOPPELFELD     ,
        M_DMM            ,
        P_STEUER         ,
        P_AUFTRAG        ,
        P_INIT           ,
        R_STRCAT         ,
        R_STRCOPY     ,
        R_KUNDDAT     ,
        E_SCANNER     ,
        P_CANSTD      ,
        P_ZERLEGE_STR ,
        E_TRIGGER     ,
        M_COUNTER     ,
        M_MAKRO_ENDE  ,
        R_STRFORMAT   ,
        R_STROPERATE  ,
        F_MESSTEILER  ,
        M_CONTROL     ,
        M_ABBRUCH     ,
        A_DATUM       ,
        A_ELECTR_LOAD ,
        A_FAULTMEM    ,
        A_MATRIX      ,
        A_RECHNE      ,
        B_DRUCKEN     ,
        B_INIT        ,
        B_MAKE        ,
        B_PORT        ,
        E_AD64        ,
        E_AD64_INIT   ,
        E_ARB         ,
        E_ARRAY_IO    ,
        E_BITS        ,
        E_BOSCHK_IN   ,
        E_CC_INIT     ,
        E_CC_RUN      ,
        E_CLOCK2      ,
        E_CONNECT     ,
        E_DEVICE      ,
        E_DOUBLE      ,
        E_ECUMEMDATA  ,
        E_ECUMEMDATA1 ,
        E_FUBUS3      ,
        E_INTERRUPT   ,
        E_ISMC_ADD    ,
        E_ISMC_AREA   ,
        E_ISMC_INIT   ,
        E_ISMC_STATE  ,
        E_KARTE       ,
        E_KARTE_SR    ,
        E_KFG         ,
        E_KOPPELTEST  ,
        E_MEK325      ,
        E_OBPHS       ,
        E_OBPINIT     ,
        E_OPEN        ,
        E_OUT_STR     ,
        E_PAMSCRIPTS  ,
        E_PARAM_CONV  ,
        E_PATCH       ,
        E_POWER       ,
        E_QUELLE      ,
        E_QUIT        ,
        E_RACAL       ,
        E_RACAL_SR    ,
        E_SERCOM      ,
        E_SKM_U_WANDEL,
        E_SLOWMOTION  ,
        E_SOFTWTEST   ,
        E_SSHT_COM    ,
        E_SSHT_INIT   ,
        E_STEP        ,
        E_SWITCH      ,
        E_SWITCH_SR   ,
        E_TABLEROTATE ,
        E_TOOL        ,
        E_TSVP        ,
        E_VERFOLGUNG  ,
        E_VI          ,
        E_VI_PSLOCK   ,
        E_VI_SR       ,
        E_VXI_SWITCH  ,
        E_WAFERMAPPING,
        E_ZEITDIFF      ,
        E_UNI_ZUSATZ  ,
        F_6046_ZUSATZ ,
        F_6051_ZUSATZ ,
        F_6060_ZUSATZ ,
        F_6078        ,
        F_FEK_SETZ    ,
        F_LASTEN      ,
        F_POWER       ,
        F_R_KONSTANTER,
        F_RDEK_ZUSATZ ,
        F_6083_ZUSATZ ,
        /// <summary>
        /// Counting one per member from E_DOKU, GENERATE lands at 10116, which shows how any value
        /// in this run is found: 10000 plus the member's position after E_DOKU.
        /// </summary>
        GENERATE      ,
        L_6267_ZUSATZ ,
        L_ZUSATZ      ,
        LUDWIG        ,
        M_AD64_DIGI     ,
        M_ARRAY_INTERP  ,
        M_DATENBITS     ,
        M_DEVICE        ,
        M_DMM34970      ,
        M_ELECTR_LOAD   ,
        M_FILECMP       ,
        M_ICS_BIT       ,
        M_ICS_READ      ,
        M_INTERP_ARRAY  ,
        M_KONSTANTER    ,
        M_LABVIEW       ,
        M_NOISE_ATMO    ,
        M_SCANNER       ,
        M_SENSOR_READ   ,
        M_SENSOR_WRITE  ,
        M_TEMP          ,
        M_TEST_IEEE     ,
        M_TRANSI        ,
        M_UNIV_LAN      ,
        M_ZUSATZ_IEEE   ,
        M_ARRAYANALYSE  ,
        MAKRO_ENDE      ,
        P_DHP           ,
        P_LIN           ,
        P_LOADFILE      ,
        P_SKMTASK       ,
        P_TRACE         ,
        P_VERFOLGUNG    ,
        Q_AUFTRAG       ,
        Q_CANSTD        ,
        Q_KUNDDAT       ,
        R_AB9_RECHNE    ,
        R_ABG_RECHNE    ,
        R_ACC2ANT       ,
        R_ARRAY_SPLIT   ,
        R_ARRAY_TRIG    ,
        R_ARRAY_WERT    ,
        R_CHECKDIGIT    ,
        R_CHECKSUM      ,
        R_FAULTMEM      ,
        R_FAULTMEM2     ,
        R_MATLAB        ,
        R_PAM2SERVER    ,
        R_PAS4_RPULSE   ,
        R_PAS4_WPULSE   ,
        R_SEEDKEY       ,
        S_AUSWERTUNG    ,
        S_BDM           ,
        S_PFK           ,
        S_PFK2          ,
        S_PFKCONFIG     ,
        S_PFKCONFIG2    ,
        S_PGH           ,
        S_STATISTIK     ,
        SENSOR_READ     ,
        SENSOR_WRITE    ,
        SOFTWTEST_WERT  ,
        UK_READ         ,
        UK_WRITE        ,
        A_PROKIST_CALC  ,
        AD64            ,
        E_AO_STREAM     ,
        E_BOSCHK_OUT    ,
        E_CCL           ,
        E_DISK_IO       ,
        E_ELOAD         ,
        E_FILEIO        ,
        E_FPGA_UNI      ,
        E_INIT_USBTRIG  ,
        E_ISMC_COM      ,
        E_MESSAGES_CS   ,
        E_ULBC_COM      ,
        E_ULBC_CTR      ,
        E_ULBC_INIT     ,
        E_ULBC_SD       ,
        E_ULBC_STATE    ,
        L_6266_ZUSATZ   ,
        L_UNI_LAST      ,
        LOOKUP          ,
        M_FMH9          ,
        M_MESSAGEBOX    ,
        M_PMETER        ,
        M_UPLE          ,
        M_USS5          ,
        M_WT3000        ,
        MG_PRUEF        ,
        P_AUFTRAG_B     ,
        P_JTAG          ,
        P_LOADFILE2     ,
        P_SUBSTR        ,
        PINMX           ,
        PROKSS          ,
        Q_AUFTRAG_B     ,
        R_ARRAY_TIME    ,
        R_BCM           ,
        R_DATATABLE1    ,
        R_FAZIT         ,
        R_GEN_STREAM    ,
        R_HEX_TO_ARRAY  ,
        R_PARASET_DATA  ,
        R_PAS5_PSI      ,
        R_PAS5_PSI_SY   ,
        R_PAS5_WPULSE   ,
        R_RADAR1        ,
        R_TE_INFO       ,
        R_TIMEDIFF      ,
        R_XMLSTATE      ,
        S_DATAEXCHANGE  ,
        S_FILERETRIEVE  ,
        S_PFK3          ,
        S_PFKCONFIG3    ,
        T_DEVICE        ,
        P_COMM_CHECK_CP ,
        P_COMM_INIT_CP  ,
        P_TRANSMIT_CP   ,
        P_SPLIT_STR_CP  ,
        M_DLCRM         ,
        P_WRITEMEM      ,
        P_READMEM       ,
        M_LVDT          ,
        M_READ_MOTORRPM ,
        M_DMM_CP        ,
        P_CAL_PULSEV    ,
        P_CAL_PULSEW    ,
        P_CAL_PULSED    ,
        P_WRITEDATA_EEP ,
        P_READDATA_EEP  ,
        P_WRITEDATA     ,
        P_READDATA      ,
        M_COUNTER_CP    ,
        M_READ_TORQUE   ,
        P_CAL_PULSEEDGE ,
        P_SET_TORQUE    ,
        M_SERCOM        ,
        L_6287_ZUSATZ   ,
        L_6220_ZUSATZ   ,
        R_CURRENT_DATE  ,
        M_TIMEDDATA     ,
        E_PRODUCT       ,
        R_TESTER_VAR    ,
        R_CONVERTTYPE   ,
        R_STRSPLIT      ,
        P_COMM_MOTOR    ,
        P_CAL_PULSE     ,
        P_EDIT_STR      ,
        P_CANPERIOD     ,
        P_CANRECEIVE    ,
        E_A2LREAD       ,
        P_COMM_NVH      ,
        P_CRC_CAL       ,
        P_FFT_COMP      ,
        R_TRIM_DATA     ,
        P_TRANSMIT_SPI  ,
        P_ETHERNET_TX   ,
        R_PARSEMESSAGE  ,
        P_TRANSMIT_CAN  ,
        /// <summary>
        /// M_SPECTRUM ends the second run at 10277. Appending a member after it continues at 10278
        /// and keeps all existing values, whereas deleting any member of this run lowers every
        /// value after it by one.
        /// </summary>
        M_SPECTRUM      ,


    }


    /// <summary>
    /// STDFUNCTIONՍğκ
    /// </summary>
    public enum PsCCSDefineFileType
    {
        /// <summary>
        /// All three values are written out, so reordering these members or adding one between them
        /// does not change the numbers they already have.
        /// </summary>
        e = 0,
        s = 1,
        CORE = 2
    }


    /// <summary>
    /// VariantАˬٶڂ
    /// </summary>
    public enum PsCCSDefineEnumVariantAcrivate
    {
        /// <summary>
        /// DEACTIVATE holds 0, so an unassigned field of this type starts deactivated; ACTIVATE
        /// follows at 1.
        /// </summary>
        DEACTIVATE = 0,
        ACTIVATE,
    }


    public enum PsCCSDefineEnumWiring
    {
        /// <summary>
        /// The four members are numbered 0 to 3 in declaration order, and ALIAS is the default
        /// value; moving a member changes its number and the numbers of the members after it.
        /// </summary>
        ALIAS = 0,
        POSITIVE,
        NEGATIVE,
        TYPE,
    }
}

// Written to complete the first commit: the maker's PsCommon library is not available.
namespace PsCommon.Enum
{
    // Parameter value enums of the module classes. PsCCSStdFnModuleBase.InsertParameterValue finds an enum by
    // the name "PsCommon.Enum." + <paramdef type> and matches a parameter value to a member name (ignoring case).
    // Members: only the values the code names or a module class comment states for the parameter.

    #region Values named in the code or in the module class comments
    /// <summary>
    /// Values of the module parameters C_GND, RF_CALC_OPT_OCBW.
    /// </summary>
    /// <remarks>Values listed in the comment of M_SPECTRUM.RF_CALC_OPT_OCBW, which has this type; nothing names values of F_6078.C_GND.</remarks>
    public enum eC_GND
    {
        OCBW,
        CHPW1,
        CHPW2
    }

    /// <summary>
    /// Values of the module parameter DATAPROCESS_MODE.
    /// </summary>
    /// <remarks>Values listed in the comment of P_CAL_PULSE.DATAPROCESS_MODE.</remarks>
    public enum eDATAPROCESS_MODE
    {
        MAX,
        MIN
    }

    /// <summary>
    /// Values of the module parameter INTERP_MODE.
    /// </summary>
    /// <remarks>Values listed in the comment of M_INTERP_ARRAY.INTERP_MODE.</remarks>
    public enum eINTERP_MODE
    {
        MANUELL,
        INDEX_X_Y
    }

    /// <summary>
    /// Values of the module parameter KON_FUNKTION.
    /// </summary>
    /// <remarks>Values listed in the comment of M_KONSTANTER.KON_FUNKTION.</remarks>
    public enum eKON_FUNKTION
    {
        READ,
        NOMINAL_WRITE,
        NOMINAL_WRITE_READ
    }

    /// <summary>
    /// Values of the module parameter KON_MODE.
    /// </summary>
    /// <remarks>Values listed in the comment of M_KONSTANTER.KON_MODE.</remarks>
    public enum eKON_MODE
    {
        DIRECT,
        HOLD,
        FLOAT,
        OVERPROTECT
    }

    /// <summary>
    /// Values of the module parameters OUTP_ENABLE, RF_INIT_CONTINUOUS_MEAS.
    /// </summary>
    /// <remarks>NO: default named in the comment of E_KFG.OUTP_ENABLE; ON, OFF, DISP: values listed in the comment of M_SPECTRUM.RF_INIT_CONTINUOUS_MEAS, which has this type.</remarks>
    public enum eOUTP_ENABLE
    {
        NO,
        ON,
        OFF,
        DISP
    }

    /// <summary>
    /// Values of the module parameter PEAK.
    /// </summary>
    /// <remarks>Values listed in the comment of P_CAL_PULSE.PEAK.</remarks>
    public enum ePEAK
    {
        POS,
        NEG,
        BOTH
    }

    /// <summary>
    /// Values of the module parameter RUN_STOP.
    /// </summary>
    /// <remarks>Default value named in the comment of E_KFG.RUN_STOP.</remarks>
    public enum eRUN_STOP
    {
        RUN
    }

    /// <summary>
    /// Values of the module parameter TRIG_EVENT.
    /// </summary>
    /// <remarks>Default value named in the comment of E_KFG.TRIG_EVENT.</remarks>
    public enum eTRIG_EVENT
    {
        START
    }

    /// <summary>
    /// Values of the module parameter TRIG_SLOPE.
    /// </summary>
    /// <remarks>Default value named in the comment of E_KFG.TRIG_SLOPE.</remarks>
    public enum eTRIG_SLOPE
    {
        POSITIVE
    }

    /// <summary>
    /// Values of the module parameter TRIGGER1.
    /// </summary>
    /// <remarks>Default value named in the comment of E_KFG.TRIGGER1.</remarks>
    public enum eTRIGGER1
    {
        OFF
    }

    /// <summary>
    /// Values of the module parameter TRIGGER2.
    /// </summary>
    /// <remarks>Default value named in the comment of E_KFG.TRIGGER2.</remarks>
    public enum eTRIGGER2
    {
        OFF
    }

    /// <summary>
    /// Values of the module parameter VERZWEIGUNG (M_CONTROL).
    /// </summary>
    /// <remarks>Named by PsCCSControlManager (branch commands of M_CONTROL).</remarks>
    public enum eVERZWEIGUNG
    {
        BEGIN,
        END,
        EXIT,
        CONTINUE_IF_TRUE,
        ELSE_CONTINUE_IF_TRUE,
        ELSE_IF_CONTINUE_IF_TRUE,
        EXIT_IF_TRUE
    }
    #endregion

    #region No value named anywhere (left empty)
    /// <summary>
    /// Values of the module parameter AB9_EINHEIT.
    /// </summary>
    public enum eAB9_EINHEIT
    {
    }

    /// <summary>
    /// Values of the module parameter ABG_MODE.
    /// </summary>
    public enum eABG_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter ACHSE.
    /// </summary>
    public enum eACHSE
    {
    }

    /// <summary>
    /// Values of the module parameter ADC_ZERO.
    /// </summary>
    public enum eADC_ZERO
    {
    }

    /// <summary>
    /// Values of the module parameter ADRESSCODE.
    /// </summary>
    public enum eADRESSCODE
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFHL_BEZUG.
    /// </summary>
    public enum eAN_DFHL_BEZUG
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFHL_PIN.
    /// </summary>
    public enum eAN_DFHL_PIN
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFHR_BEZUG.
    /// </summary>
    public enum eAN_DFHR_BEZUG
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFHR_PIN.
    /// </summary>
    public enum eAN_DFHR_PIN
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFVL_BEZUG.
    /// </summary>
    public enum eAN_DFVL_BEZUG
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFVL_PIN.
    /// </summary>
    public enum eAN_DFVL_PIN
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFVR_BEZUG.
    /// </summary>
    public enum eAN_DFVR_BEZUG
    {
    }

    /// <summary>
    /// Values of the module parameter AN_DFVR_PIN.
    /// </summary>
    public enum eAN_DFVR_PIN
    {
    }

    /// <summary>
    /// Values of the module parameter ANSTEUER_DIM.
    /// </summary>
    public enum eANSTEUER_DIM
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_AMPL1_NAME.
    /// </summary>
    public enum eARB_AMPL1_NAME
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_ATTENUATOR.
    /// </summary>
    public enum eARB_ATTENUATOR
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_AUTO_START.
    /// </summary>
    public enum eARB_AUTO_START
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_IMPEDANCE.
    /// </summary>
    public enum eARB_IMPEDANCE
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_IN_TR_ART.
    /// </summary>
    public enum eARB_IN_TR_ART
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_IN_TR_FLAN.
    /// </summary>
    public enum eARB_IN_TR_FLAN
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_IN_TR_MODE.
    /// </summary>
    public enum eARB_IN_TR_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_KANNAL.
    /// </summary>
    public enum eARB_KANNAL
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_MODUS.
    /// </summary>
    public enum eARB_MODUS
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_OU_TR_MODE.
    /// </summary>
    public enum eARB_OU_TR_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_OUTPUT.
    /// </summary>
    public enum eARB_OUTPUT
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_RUN_STOP.
    /// </summary>
    public enum eARB_RUN_STOP
    {
    }

    /// <summary>
    /// Values of the module parameter ARB_TIEFPASS.
    /// </summary>
    public enum eARB_TIEFPASS
    {
    }

    /// <summary>
    /// Values of the module parameter ARRAY_CLEAR.
    /// </summary>
    public enum eARRAY_CLEAR
    {
    }

    /// <summary>
    /// Values of the module parameter ARRAY_IO_MODE.
    /// </summary>
    public enum eARRAY_IO_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter ARRAY_MODE.
    /// </summary>
    public enum eARRAY_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_ATTENUATOR.
    /// </summary>
    public enum eAWG_ATTENUATOR
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_IMPEDANCE.
    /// </summary>
    public enum eAWG_IMPEDANCE
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_IN_TR_ART.
    /// </summary>
    public enum eAWG_IN_TR_ART
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_IN_TR_FLAN.
    /// </summary>
    public enum eAWG_IN_TR_FLAN
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_IN_TR_MODE.
    /// </summary>
    public enum eAWG_IN_TR_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_OU_TR_MODE.
    /// </summary>
    public enum eAWG_OU_TR_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_OUTPUT.
    /// </summary>
    public enum eAWG_OUTPUT
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_RUN_MODE.
    /// </summary>
    public enum eAWG_RUN_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_RUN_STOP.
    /// </summary>
    public enum eAWG_RUN_STOP
    {
    }

    /// <summary>
    /// Values of the module parameter AWG_TIEFPASS.
    /// </summary>
    public enum eAWG_TIEFPASS
    {
    }

    /// <summary>
    /// Values of the module parameter CLOCK3_SIGNAL.
    /// </summary>
    public enum eCLOCK3_SIGNAL
    {
    }

    /// <summary>
    /// Values of the module parameter CONNECT_MODE.
    /// </summary>
    public enum eCONNECT_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter CONTAINERTYP.
    /// </summary>
    public enum eCONTAINERTYP
    {
    }

    /// <summary>
    /// Values of the module parameter CONV_OBJ.
    /// </summary>
    public enum eConvertObjectives
    {
    }

    /// <summary>
    /// Values of the module parameter COUN_FUNKTION.
    /// </summary>
    public enum eCOUN_FUNKTION
    {
    }

    /// <summary>
    /// Values of the module parameter COUNT_MODE.
    /// </summary>
    public enum eCOUNT_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter DATARANGE.
    /// </summary>
    public enum eDATARANGE
    {
    }

    /// <summary>
    /// Values of the module parameter DISK_IO_MODE.
    /// </summary>
    public enum eDISK_IO_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter DMM_AUTOZERO.
    /// </summary>
    public enum eDMM_AUTOZERO
    {
    }

    /// <summary>
    /// Values of the module parameter DMM_FUNKTION.
    /// </summary>
    public enum eDMM_FUNKTION
    {
    }

    /// <summary>
    /// Values of the module parameter DMM_OFFSET_COM.
    /// </summary>
    public enum eDMM_OFFSET_COM
    {
    }

    /// <summary>
    /// Values of the module parameter E_TRG_MODE.
    /// </summary>
    public enum eE_TRG_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter EDGE_COUNT_MODE.
    /// </summary>
    public enum eEDGE_COUNT_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter EOIonW.
    /// </summary>
    public enum eEOIonW
    {
    }

    /// <summary>
    /// Values of the module parameter EOSonR.
    /// </summary>
    public enum eEOSonR
    {
    }

    /// <summary>
    /// Values of the module parameter ESTIMATION_MODE.
    /// </summary>
    public enum eESTIMATION_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter EXT_REF_1.
    /// </summary>
    public enum eEXT_REF_1
    {
    }

    /// <summary>
    /// Values of the module parameter EXT_REF_2.
    /// </summary>
    public enum eEXT_REF_2
    {
    }

    /// <summary>
    /// Values of the module parameter EXT_REF_CH_1.
    /// </summary>
    public enum eEXT_REF_CH_1
    {
    }

    /// <summary>
    /// Values of the module parameter EXT_REF_CH_2.
    /// </summary>
    public enum eEXT_REF_CH_2
    {
    }

    /// <summary>
    /// Values of the module parameter FEK_MODUS.
    /// </summary>
    public enum eFEK_MODUS
    {
    }

    /// <summary>
    /// Values of the module parameter FILTER.
    /// </summary>
    public enum eFILTER
    {
    }

    /// <summary>
    /// Values of the module parameter FLANKE.
    /// </summary>
    public enum eFLANKE
    {
    }

    /// <summary>
    /// Values of the module parameter FMH9_MODE.
    /// </summary>
    public enum eFMH9_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter FU_SSHT_INIT.
    /// </summary>
    public enum eFU_SSHT_INIT
    {
    }

    /// <summary>
    /// Values of the module parameter FUNCTION.
    /// </summary>
    public enum eFUNCTION
    {
    }

    /// <summary>
    /// Values of the module parameter GEBER.
    /// </summary>
    public enum eGEBER
    {
    }

    /// <summary>
    /// Values of the module parameter GUELTIG_BIS.
    /// </summary>
    public enum eGUELTIG_BIS
    {
    }

    /// <summary>
    /// Values of the module parameter GUELTIG_VON.
    /// </summary>
    public enum eGUELTIG_VON
    {
    }

    /// <summary>
    /// Values of the module parameter HA_BYPASS.
    /// </summary>
    public enum eHA_BYPASS
    {
    }

    /// <summary>
    /// Values of the module parameter HA_C.
    /// </summary>
    public enum eHA_C
    {
    }

    /// <summary>
    /// Values of the module parameter HA_DIMENSION.
    /// </summary>
    public enum eHA_DIMENSION
    {
    }

    /// <summary>
    /// Values of the module parameter HA_R.
    /// </summary>
    public enum eHA_R
    {
    }

    /// <summary>
    /// Values of the module parameter HandShake.
    /// </summary>
    public enum eHandShake
    {
    }

    /// <summary>
    /// Values of the module parameter HOLD_MODE.
    /// </summary>
    public enum eHOLD_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter INKREMENTAL.
    /// </summary>
    public enum eINKREMENTAL
    {
    }

    /// <summary>
    /// Values of the module parameter INT_FUNKTION.
    /// </summary>
    public enum eINT_FUNKTION
    {
    }

    /// <summary>
    /// Values of the module parameter IO_FUNK.
    /// </summary>
    public enum eIO_FUNK
    {
    }

    /// <summary>
    /// Values of the module parameter IO_MODE.
    /// </summary>
    public enum eIO_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter KK1_AN_SK.
    /// </summary>
    public enum eKK1_AN_SK
    {
    }

    /// <summary>
    /// Values of the module parameter KK2_AN_KK1.
    /// </summary>
    public enum eKK2_AN_KK1
    {
    }

    /// <summary>
    /// Values of the module parameter KK3_AN_KK2.
    /// </summary>
    public enum eKK3_AN_KK2
    {
    }

    /// <summary>
    /// Values of the module parameter KK4_AN_KK3.
    /// </summary>
    public enum eKK4_AN_KK3
    {
    }

    /// <summary>
    /// Values of the module parameter KK5_AN_KK4.
    /// </summary>
    public enum eKK5_AN_KK4
    {
    }

    /// <summary>
    /// Values of the module parameter KOPPELFELD_ART.
    /// </summary>
    public enum eKOPPELFELD_ART
    {
    }

    /// <summary>
    /// Values of the module parameter LADEMODUS.
    /// </summary>
    public enum eLADEMODUS
    {
    }

    /// <summary>
    /// Values of the module parameter LCR_MODE.
    /// </summary>
    public enum eLCR_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter MESS_MODUS.
    /// </summary>
    public enum eMESS_MODUS
    {
    }

    /// <summary>
    /// Values of the module parameter MODE_0_1.
    /// </summary>
    public enum eMODE_0_1
    {
    }

    /// <summary>
    /// Values of the module parameter MODE_2_3.
    /// </summary>
    public enum eMODE_2_3
    {
    }

    /// <summary>
    /// Values of the module parameter MODE_A.
    /// </summary>
    public enum eMODE_A
    {
    }

    /// <summary>
    /// Values of the module parameter MODE_B.
    /// </summary>
    public enum eMODE_B
    {
    }

    /// <summary>
    /// Values of the module parameter MODE_UPLE.
    /// </summary>
    public enum eMODE_UPLE
    {
    }

    /// <summary>
    /// Values of the module parameter MODUS_STD.
    /// </summary>
    public enum eMODUS_STD
    {
    }

    /// <summary>
    /// Values of the module parameter MULTI_MODE.
    /// </summary>
    public enum eMULTI_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter Parity.
    /// </summary>
    public enum eParity
    {
    }

    /// <summary>
    /// Values of the module parameter PDR_SIGNAL.
    /// </summary>
    public enum ePDR_SIGNAL
    {
    }

    /// <summary>
    /// Values of the module parameter PROT_ART.
    /// </summary>
    public enum ePROT_ART
    {
    }

    /// <summary>
    /// Values of the module parameter PROTOKOLL_EMB.
    /// </summary>
    public enum ePROTOKOLL_EMB
    {
    }

    /// <summary>
    /// Values of the module parameter PS_LOCK.
    /// </summary>
    public enum ePS_LOCK
    {
    }

    /// <summary>
    /// Values of the module parameter PS_MODE.
    /// </summary>
    public enum ePS_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter RST_M_S.
    /// </summary>
    public enum eRST_M_S
    {
    }

    /// <summary>
    /// Values of the module parameter SCHALTER_FUNKT.
    /// </summary>
    public enum eSCHALTER_FUNKT
    {
    }

    /// <summary>
    /// Values of the module parameter SCHNITTSTELLE.
    /// </summary>
    public enum eSCHNITTSTELLE
    {
    }

    /// <summary>
    /// Values of the module parameter SENSE_1.
    /// </summary>
    public enum eSENSE_1
    {
    }

    /// <summary>
    /// Values of the module parameter SENSE_2.
    /// </summary>
    public enum eSENSE_2
    {
    }

    /// <summary>
    /// Values of the module parameter SG_GND.
    /// </summary>
    public enum eSG_GND
    {
    }

    /// <summary>
    /// Values of the module parameter SIGNAL_GND.
    /// </summary>
    public enum eSIGNAL_GND
    {
    }

    /// <summary>
    /// Values of the module parameter SSHT_EINHEIT.
    /// </summary>
    public enum eSSHT_EINHEIT
    {
    }

    /// <summary>
    /// Values of the module parameter STARTLISTE1.
    /// </summary>
    public enum eSTARTLISTE1
    {
    }

    /// <summary>
    /// Values of the module parameter STARTLISTE2.
    /// </summary>
    public enum eSTARTLISTE2
    {
    }

    /// <summary>
    /// Values of the module parameter STARTLISTE3.
    /// </summary>
    public enum eSTARTLISTE3
    {
    }

    /// <summary>
    /// Values of the module parameter STEP_FUNKTION.
    /// </summary>
    public enum eSTEP_FUNKTION
    {
    }

    /// <summary>
    /// Values of the module parameter StopBits.
    /// </summary>
    public enum eStopBits
    {
    }

    /// <summary>
    /// Values of the module parameter STR_EDIT_MODE.
    /// </summary>
    public enum eSTR_EDIT_MODE
    {
    }

    /// <summary>
    /// Values of the module parameter TR_MODUS.
    /// </summary>
    public enum eTR_MODUS
    {
    }

    /// <summary>
    /// Values of the module parameter TRG_SLOPE.
    /// </summary>
    public enum eTRG_SLOPE
    {
    }

    /// <summary>
    /// Values of the module parameter TRIG_MODE_C.
    /// </summary>
    public enum eTRIG_MODE_C
    {
    }

    /// <summary>
    /// Values of the module parameter TRIG_MODUS.
    /// </summary>
    public enum eTRIG_MODUS
    {
    }

    /// <summary>
    /// Values of the module parameter VA_BYPASS.
    /// </summary>
    public enum eVA_BYPASS
    {
    }

    /// <summary>
    /// Values of the module parameter VA_C.
    /// </summary>
    public enum eVA_C
    {
    }

    /// <summary>
    /// Values of the module parameter VA_DIMENSION.
    /// </summary>
    public enum eVA_DIMENSION
    {
    }

    /// <summary>
    /// Values of the module parameter VA_R.
    /// </summary>
    public enum eVA_R
    {
    }

    /// <summary>
    /// Values of the module parameter VALUE_CASE.
    /// </summary>
    public enum eVALUE_CASE
    {
    }

    /// <summary>
    /// Values of the module parameter VARIABLEN_TYP.
    /// </summary>
    public enum eVARIABLEN_TYP
    {
    }

    /// <summary>
    /// Values of the module parameter VERGLEICH.
    /// </summary>
    public enum eVERGLEICH
    {
    }
    #endregion
}

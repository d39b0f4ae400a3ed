/*
 * Models one control variable (alias) and answers per-step questions about its wiring. The base
 * class keeps the name, an assignment type and a string row for the grid indexed by
 * PsCCSDefineEnumControlBlock members. It also holds a list of control entries, each covering an
 * inclusive TStepFrom..TStepTo range. Every lookup walks that list and uses the first entry whose
 * range holds the requested step. Three subclasses fix the assignment type: pin aliases also split
 * the name into pin name, property and number, while function and none aliases add nothing.
 */
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public class PsCCSSgAliasBase
    {
        #region Members
        private string m_strAlias = string.Empty;
        private PsCCSDefineEnumAliasType m_ePinAssigned = PsCCSDefineEnumAliasType.NONE;
        /// <summary>
        /// Sized to the member count of PsCCSDefineEnumControlBlock and indexed by casting a member
        /// to int, so each member used as an index needs a value below that count; any slot the
        /// constructor does not set stays null.
        /// </summary>
        private string[] m_arstrControlBlock = new string[Enum.GetValues(typeof(PsCCSDefineEnumControlBlock)).Length];
        /// <summary>
        /// Read by PsCCSControlVariable.GetControlBlock: NONE hides the alias when only checked
        /// blocks are shown.
        /// </summary>
        private PsCCSDefineEnumControlBlockState m_eControlBlockState = PsCCSDefineEnumControlBlockState.NONE;
        #endregion Members

        #region Properties
        public string AliasName
        {
            get { return m_strAlias; }
        }
        /// <summary>
        /// Aliases whose type is NONE never reach the grid rows built by
        /// PsCCSControlVariable.GetControlBlock.
        /// </summary>
        public PsCCSDefineEnumAliasType PinAssigned
        {
            get { return m_ePinAssigned; }
        }
        /// <summary>
        /// A replaced array is used as given; the grid columns still map onto it purely by
        /// position.
        /// </summary>
        public string[] ArstrControlBlock
        {
            get { return m_arstrControlBlock; }
            set { m_arstrControlBlock = value; }
        }
        public PsCCSDefineEnumControlBlockState ControlBlockState
        {
            get { return m_eControlBlockState; }
            set { m_eControlBlockState = value; }
        }
        /// <summary>
        /// Step ranges for this alias; every lookup scans it in order and stops at the first entry
        /// whose range holds the step, so list order settles overlapping ranges.
        /// </summary>
        public List<PsAliasControl> ListAliasControls { get; set; } = new List<PsAliasControl>();
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Fills the grid row: VARIABLE gets the alias name, DIM a dash, and the previous and
        /// current value and reference pin cells start empty.
        /// </summary>
        public PsCCSSgAliasBase(string strAlias, PsCCSDefineEnumAliasType ePinAssigned)
        {
            try
            {
                m_strAlias = strAlias;
                m_ePinAssigned = ePinAssigned;
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.VARIABLE] = strAlias;
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.DIM] = "-";
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.PREVIOUS] = string.Empty;
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.PRE_REF_PIN] = string.Empty;
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.CURRENT] = string.Empty;
                m_arstrControlBlock[(int)PsCCSDefineEnumControlBlock.CRT_REF_PIN] = string.Empty;
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        /// <summary>
        /// Leaves the name empty, the type NONE and every cell of the control block array null.
        /// </summary>
        public PsCCSSgAliasBase()
        {
            
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// True when some control entry starts or ends exactly at the step; with a single range
        /// 3..7 only steps 3 and 7 qualify. An empty list gives false.
        /// </summary>
        public bool IsChangeStep(int nTStep)
        {
            try
            {
                foreach (var item in ListAliasControls)
                {
                    if(item.TStepFrom == nTStep || nTStep == item.TStepTo)
                    {
                        return true;
                    }
                }
            }
            catch(Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the status of a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return false;
        }
        /// <summary>
        /// Takes the first entry whose inclusive range holds the step. The result is CONNECT when
        /// either pin is set (neither "-" nor empty) or the value type is not VOLT; otherwise
        /// CHANGE at a range boundary and DISCONNECT inside it. Example, range 3..7 with both pins
        /// "-" and type VOLT: step 3 gives CHANGE, step 5 DISCONNECT, and step 8 finds no range and
        /// gives ERROR.
        /// </summary>
        public PsCCSDefineEnumAliasConnected GetState(int nTStep)
        {
            try
            {
                foreach (var item in ListAliasControls)
                {
                    if (item.TStepFrom <= nTStep && nTStep <= item.TStepTo)
                    {
                        if ((item.Wiring.PinPositive != "-" && item.Wiring.PinPositive != string.Empty) ||
                            (item.Wiring.PinNegative != "-" && item.Wiring.PinNegative != string.Empty) ||
                            item.Wiring.ValueType != PsCommon.CpSpecDimension.VOLT)
                        {
                            return PsCCSDefineEnumAliasConnected.CONNECT;
                        }
                        else if (item.TStepFrom == nTStep || nTStep == item.TStepTo)
                        {
                            return PsCCSDefineEnumAliasConnected.CHANGE;
                        }
                        else
                        {
                            return PsCCSDefineEnumAliasConnected.DISCONNECT;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the status of a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            // Reached when no range holds the step or when reading an entry threw.
            return PsCCSDefineEnumAliasConnected.ERROR;
        }
        /// <summary>
        /// Returns the Wiring of the first entry covering the step. An entry whose positive pin is
        /// "-" counts as disconnected and yields null unless bIncludeDisconInfo is true. Unlike
        /// GetState, only PinPositive is tested here and an empty string counts as wired. Also null
        /// when no range holds the step.
        /// </summary>
        public Object GetWiring(int nTStep, bool bIncludeDisconInfo = false)
        {
            try
            {
                foreach (var item in ListAliasControls)
                {
                    if (item.TStepFrom <= nTStep && nTStep <= item.TStepTo)
                    {
                        if (item.Wiring.PinPositive != "-")
                        {
                            return item.Wiring;
                        }
                        else if (bIncludeDisconInfo)
                        {
                            return item.Wiring;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the status of a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        /// <summary>
        /// Same range lookup as GetWiring without any pin test, so disconnected wiring is returned
        /// too; null when no range holds the step.
        /// </summary>
        public Object GetWiringDimNegative(int nTStep)
        {
            try
            {
                foreach (var item in ListAliasControls)
                {
                    if (item.TStepFrom <= nTStep && nTStep <= item.TStepTo)
                    {
                        return item.Wiring;
                    }
                }
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the status of a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        /// <summary>
        /// Returns the raw PinPositive text of the first covering entry, which may be "-" or empty
        /// for a disconnected step; null when no range holds it.
        /// </summary>
        public string GetWiringValue(int nTStep)
        {
            try
            {
                foreach (var item in ListAliasControls)
                {
                    if (item.TStepFrom <= nTStep && nTStep <= item.TStepTo)
                    {
                        return item.Wiring.PinPositive;
                    }
                }
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the status of a single alias",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }

            return null;
        }
        #endregion Methods
    }

    /// <summary>
    /// Alias whose name encodes a pin number after its leading letter;
    /// PsCCSControlVariable.Construct creates it only after that number has parsed.
    /// </summary>
    public class PsCCSSgAliasAssPin : PsCCSSgAliasBase
    {
        #region Members
        private string m_strPinName = string.Empty;
        private string m_strPinProperty = string.Empty;
        private int m_nPinNum = 0;
        #endregion Members

        #region Constructor
        public PsCCSSgAliasAssPin(string strAlias) : base(strAlias, PsCCSDefineEnumAliasType.ASSIGNED_TO_PIN)
        {
            try
            {
                // For "K12_U" the last underscore splits the name into pin name "K12" and property
                // "U", and the text between the first character and the first underscore gives pin
                // number 12; for "K1_2_U" the results are "K1_2", "U" and 1.
                int nLastUnderscore = strAlias.LastIndexOf("_");
                // With no underscore the index is -1 and this Substring throws; the error is
                // logged and all three fields keep their defaults (empty strings and 0).
                m_strPinName = strAlias.Substring(0, nLastUnderscore);
                m_strPinProperty = strAlias.Substring(nLastUnderscore + 1);

                // Get the number
                int nFirstNum = strAlias.IndexOf("_");
                m_nPinNum = Convert.ToInt32(strAlias.Substring(1, nFirstNum - 1));
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a single alias assigned to a pin",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        /// <summary>
        /// Leaves the base defaults in place and the pin name, property and number at empty and 0.
        /// </summary>
        public PsCCSSgAliasAssPin()
        {

        }
        #endregion Constructor
    }
    /// <summary>
    /// Sets only the type ASSIGNED_TO_FUNCTION; Construct uses it for every name without an
    /// underscore and for names that fail the STRUCT and pin tests.
    /// </summary>
    public class PsCCSSgAliasAssFn : PsCCSSgAliasBase
    {
        #region Constructor
        public PsCCSSgAliasAssFn(string strAlias) : base(strAlias, PsCCSDefineEnumAliasType.ASSIGNED_TO_FUNCTION)
        {
            try
            {
                
            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a single alias assigned to the function",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        #endregion Constructor
    }
    /// <summary>
    /// Sets only the type NONE; Construct gives it to names whose text before the last underscore
    /// is STRUCT, and GetControlBlock never lists it.
    /// </summary>
    public class PsCCSSgAliasAssNone : PsCCSSgAliasBase
    {
        #region Constructor
        public PsCCSSgAliasAssNone(string strAlias) : base(strAlias, PsCCSDefineEnumAliasType.NONE)
        {
            try
            {

            }
            catch (Exception e)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a single alias assigned to the function",
                    ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(),
                    ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.NORMAL);
            }
        }
        #endregion Constructor
    }
}

/*
 * Describes one wiring: three pin names and a value type in the base class, plus a variant and a
 * gate string in the derived class. Gates1 and Gates2 are derived from the gate string by
 * PsCCSEditUtilCheck.MakeStringGate in the copying constructors and in Copy. The constructors that
 * take pin strings leave both lists empty. The class saves itself as a Wiring XML element, exports
 * its pins as an array indexed by PsCCSDefineEnumWiring, and compares two wirings field by field.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using static SymeTix.Parser.EditUtil.PsCCSEditUtil;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public class PsCCSStdWiringBase
    {
        #region Member Variable
        protected string            m_strPinAlias = null;
        protected string            m_strPinPositive = null;
        protected string            m_strPinNegative = null;
        /// <summary>
        /// The parameterless PsCCSStdWiring constructor, and therefore Copy's starting object, keep
        /// this VOLTAGE default.
        /// </summary>
        protected CpSpecDimension   m_eValueType = CpSpecDimension.VOLTAGE;
        #endregion

        #region Property
        public string PinAlias
        {
            get { return m_strPinAlias; }
            set { m_strPinAlias = value; }
        }

        public string PinPositive
        {
            get { return m_strPinPositive; }
            set { m_strPinPositive = value; }
        }

        public string PinNegative
        {
            get { return m_strPinNegative; }
            set { m_strPinNegative = value; }
        }

        public CpSpecDimension ValueType
        {
            get { return m_eValueType; }
            set { m_eValueType = value; }
        }
        #endregion Property
    }

    public class PsCCSStdWiring : PsCCSStdWiringBase
    {
        #region Member Variable
        private string          m_strVariant;
        private string          m_strGate;
        private List<string>    m_gates1 = new List<string>();
        private List<string>    m_gates2 = new List<string>();
        #endregion

        #region Property
        public string Variant
        {
            get { return m_strVariant; }
            set { m_strVariant = value; }
        }

        public string Gate
        {
            get { return m_strGate; }
            set { m_strGate = value; }
        }

        public List<string> Gates1
        {
            get { return m_gates1; }
            set { m_gates1 = value; }
        }

        public List<string> Gates2
        {
            get { return m_gates2; }
            set { m_gates2 = value; }
        }
        #endregion  Property

        #region Standard Function parameter structure
        /// <summary>
        /// Leaves the pins, variant and gate null and the value type VOLTAGE; Gates1 and Gates2
        /// start as empty lists from their field initializers.
        /// </summary>
        public PsCCSStdWiring()
        {

        }

        /// <summary>
        /// Upper-cases all three pin names, so a null pin throws NullReferenceException. The value
        /// type defaults to VALUE here, unlike the VOLTAGE field default.
        /// </summary>
        public PsCCSStdWiring(string strPinAlias, string strPinPositive, string strPinNegative, CpSpecDimension eValueType = CpSpecDimension.VALUE)
        {
            m_strPinAlias    = strPinAlias.ToUpper();
            m_strPinPositive = strPinPositive.ToUpper();
            m_strPinNegative = strPinNegative.ToUpper();
            m_eValueType     = eValueType;
            m_strVariant     = string.Empty;
            m_strGate        = string.Empty;
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();
        }

        /// <summary>
        /// Keeps the pin names as given, without the upper-casing that the CpSpecDimension overload
        /// applies. The type text is upper-cased and parsed as a CpSpecDimension name, so "voltage"
        /// becomes VOLTAGE, and text that does not parse falls back to VOLTAGE.
        /// </summary>
        public PsCCSStdWiring(string strPinAlias, string strPinPositive, string strPinNegative, string strValueType)
        {
            m_strPinAlias    = strPinAlias;
            m_strPinPositive = strPinPositive;
            m_strPinNegative = strPinNegative;

            CpSpecDimension  eValueType = CpSpecDimension.VOLTAGE;

            bool bConvert = Enum.TryParse(strValueType.ToUpper(), false, out eValueType);
            if (!bConvert)
                eValueType = CpSpecDimension.VOLTAGE;
            m_eValueType = eValueType;
            m_strVariant     = string.Empty;
            m_strGate        = string.Empty;
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();
        }

        /// <summary>
        /// Copies the pins, variant and gate from stdWiring but takes the value type from the first
        /// argument.
        /// </summary>
        public PsCCSStdWiring(CpSpecDimension strValueType, 
                         PsCCSStdWiring stdWiring)
        {
            m_strPinAlias    = stdWiring.PinAlias;
            m_strPinPositive = stdWiring.PinPositive;
            m_strPinNegative = stdWiring.PinNegative;
            m_eValueType     = strValueType;
            m_strVariant     = stdWiring.Variant;
            m_strGate        = stdWiring.Gate;
            // These lists are replaced by the call below, because an out argument must be assigned
            // by MakeStringGate before it returns.
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();
            
            PsCCSEditUtilCheck.MakeStringGate(stdWiring.Gate, out m_gates1, out m_gates2);
        }

        /// <summary>
        /// Produces an independent copy in which Gates1 and Gates2 are rebuilt from the gate string
        /// rather than shared with stdWiring's lists.
        /// </summary>
        public PsCCSStdWiring(PsCCSStdWiring stdWiring)
        {
            m_strPinAlias    = stdWiring.PinAlias;
            m_strPinPositive = stdWiring.PinPositive;
            m_strPinNegative = stdWiring.PinNegative;
            m_eValueType     = stdWiring.ValueType;
            m_strVariant     = stdWiring.Variant;
            m_strGate        = stdWiring.Gate;
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();
            
            PsCCSEditUtilCheck.MakeStringGate(stdWiring.Gate, out m_gates1, out m_gates2);
        }

        /// <summary>
        /// Takes the pins and value type from stdWiring, but the variant and gate from the
        /// arguments, and derives Gates1 and Gates2 from strGate.
        /// </summary>
        public PsCCSStdWiring(PsCCSStdWiring stdWiring, string strVariant, string strGate)
        {
            m_strPinAlias    = stdWiring.PinAlias;
            m_strPinPositive = stdWiring.PinPositive;
            m_strPinNegative = stdWiring.PinNegative;
            m_eValueType     = stdWiring.ValueType;
            m_strVariant     = strVariant;
            m_strGate        = strGate;
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();

            PsCCSEditUtilCheck.MakeStringGate(strGate, out m_gates1, out m_gates2);
        }

        public PsCCSStdWiring(PsCCSStdWiring stdWiring, string strVariant, string strGate, List<string> gate1, List<string> gate2)
        {
            m_strPinAlias    = stdWiring.PinAlias;
            m_strPinPositive = stdWiring.PinPositive;
            m_strPinNegative = stdWiring.PinNegative;
            m_eValueType     = stdWiring.ValueType;
            m_strVariant     = strVariant;
            m_strGate        = strGate;
            m_gates2         = new List<string>();
            m_gates1         = new List<string>();

            PsCCSEditUtilCheck.MakeStringGate(strGate, out m_gates1, out m_gates2);
        }

        /// <summary>
        /// Static counterpart of the copy constructor, built through property setters. The gate
        /// lists are again rebuilt from the Gate string, so the copy shares no list with the
        /// source.
        /// </summary>
        public static PsCCSStdWiring Copy(PsCCSStdWiring stdWiring)
        {
            PsCCSStdWiring copyWiring = new PsCCSStdWiring();

            copyWiring.PinAlias = stdWiring.PinAlias;
            copyWiring.PinPositive = stdWiring.PinPositive;
            copyWiring.PinNegative = stdWiring.PinNegative;
            copyWiring.ValueType = stdWiring.ValueType;
            copyWiring.Variant = stdWiring.Variant;
            copyWiring.Gate = stdWiring.Gate;

            List<string> gate2 = new List<string>();
            List<string> gate1 = new List<string>();
            PsCCSEditUtilCheck.MakeStringGate(stdWiring.Gate, out gate1, out gate2);

            copyWiring.Gates1 = gate1;
            copyWiring.Gates2 = gate2;

            return copyWiring;
        }
        #endregion Standard Function parameter structure

        #region Function
        /// <summary>
        /// Save xml data
        /// </summary>
        /// <returns></returns>
        public System.Xml.Linq.XElement SaveXmlData()
        {
            try
            {
                // A variant of "000000000000FFFF" and a gate of "ALL" are written as empty text,
                // so in the saved XML either value looks the same as an empty string. The value
                // type is written by its enum name.
                System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("Wiring", new System.Xml.Linq.XElement("PinAlias", m_strPinAlias)
                                                                                         , new System.Xml.Linq.XElement("PinPositive", m_strPinPositive)
                                                                                         , new System.Xml.Linq.XElement("PinNegative", m_strPinNegative)
                                                                                         , new System.Xml.Linq.XElement("ValueType", m_eValueType)
                                                                                         , new System.Xml.Linq.XElement("Variant", m_strVariant == "000000000000FFFF" ? string.Empty : m_strVariant)
                                                                                         , new System.Xml.Linq.XElement("Gate", m_strGate == "ALL" ? string.Empty : m_strGate));
                return element;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }

        /// <summary>
        /// Get string array
        /// </summary>
        /// <returns></returns>
        public string[] GetStringArray()
        {
            // The array has one slot per PsCCSDefineEnumWiring member, and each pin goes into the
            // slot numbered by its member's integer value. Those values must therefore lie between
            // 0 and the member count minus one. Any slot not set here stays null.
            string[] arrstrWiring = new string[Enum.GetValues(typeof(PsCCSDefineEnumWiring)).Length];

            arrstrWiring[(int)PsCCSDefineEnumWiring.ALIAS]    = m_strPinAlias;
            arrstrWiring[(int)PsCCSDefineEnumWiring.POSITIVE] = m_strPinPositive;
            arrstrWiring[(int)PsCCSDefineEnumWiring.NEGATIVE] = m_strPinNegative;

            return arrstrWiring;
        }

        /// <summary>
        /// Compare a wiring and inputted wiring.
        /// </summary>
        /// <param name="wiringComp"></param>
        /// <returns></returns>
        public bool Compare(PsCCSStdWiring wiringComp)
        {
            // Pin names are compared ignoring case by upper-casing both sides, while the variant
            // and gate must match exactly, case included. For example, pins "a1" and "A1" are
            // equal, but gates "all" and "ALL" are not. Gates1 and Gates2 are not compared.
            if (m_strPinAlias?.ToUpper() == wiringComp.m_strPinAlias.ToUpper())
                if (m_strPinPositive?.ToUpper() == wiringComp.m_strPinPositive.ToUpper())
                    if (m_strPinNegative?.ToUpper() == wiringComp.m_strPinNegative.ToUpper())
                        if (m_eValueType == wiringComp.m_eValueType)
                            if (m_strVariant == wiringComp.m_strVariant)
                                if (m_strGate == wiringComp.m_strGate)
                                    return true;

            return false;
        }

        #endregion Function
    }
}

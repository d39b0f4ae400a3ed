/*
 * Holds a minimum and a maximum limit as two plain strings and writes them out as a MinMax XML
 * element. Both fields start as string.Empty, so the parameterless constructor gives an empty
 * pair. The other constructors copy the values in from two strings or from another pair. No
 * parsing or range check takes place, so Min need not be below Max and either may be any text.
 */
using System;
using System.Xml.Linq; //XElement.

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Parameters
{
    #region public class PsCCSParamsPairMinMax
    /// <summary>
    /// class PsCCSParamsPairMinMax \n
    /// parameter Min / Max pair
    /// </summary>
    public class PsCCSParamsPairMinMax
    {
        #region 공용 필드.
        /// <summary>
        /// Reads and writes m_strMin directly, with no check.
        /// </summary>
        public string Min
        {
            get { return m_strMin; }
            set { m_strMin = value; }
        }
        public string Max
        {
            get { return m_strMax; }
            set { m_strMax = value; }
        }
        #endregion

        #region 비공개 필드.
        /// <summary>
        /// These empty-string defaults mean that a pair built without arguments, or one whose copy
        /// failed, still writes empty Min and Max elements.
        /// </summary>
        private string m_strMin = string.Empty;
        private string m_strMax = string.Empty;
        #endregion

        #region constructure & deconstructure. 
        /// <summary>
        /// constructure
        /// </summary>
        public PsCCSParamsPairMinMax(string strMin, string strMax)
        {
            try
            {
                // Values are stored exactly as given, null included.
                m_strMin = strMin;
                m_strMax = strMax;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the paired parameters for the STD Function.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure
        /// </summary>
        public PsCCSParamsPairMinMax() { }
        /// <summary>
        /// constructure
        /// </summary>
        /// <param name="paramPairMinMax"></param>
        public PsCCSParamsPairMinMax(PsCCSParamsPairMinMax paramPairMinMax)
        {
            try
            {
                // A null paramPairMinMax throws here, the catch logs it, and both fields keep
                // string.Empty.
                m_strMin = paramPairMinMax.Min;
                m_strMax = paramPairMinMax.Max;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the paired parameters for the STD Function.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }
        #endregion

        #region public XElement SaveXmlData()
        /// <summary>
        /// XElement SaveXmlData() <br></br>
        /// Save xml data
        /// </summary>
        public XElement SaveXmlData()
        {
            try
            {
                // Construct a document.            
                XElement xMinMax = new XElement("MinMax");

                // Min is written before Max, so the pair ("0","5") gives
                // <MinMax><Min>0</Min><Max>5</Max></MinMax>. A null field gives an empty element,
                // since XElement ignores null content.
                XElement oXelem_min = new XElement("Min", m_strMin);
                xMinMax.Add(oXelem_min);

                XElement oXelem_max = new XElement("Max", m_strMax);
                xMinMax.Add(oXelem_max);

                return xMinMax;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // null is returned only after a caught exception, so a caller adding the result to a
            // parent element should check for it.
            return null;
        }
        #endregion
    }
    #endregion
}

/*
 * Pairs a parameter name with its text value, tells whether the value is a plain global variable
 * reference and writes the pair as XML. Being a struct, a default instance holds null in both
 * fields.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public struct PsCCSStdParmValue
    {
        private string m_strParameter;
        private string m_strValue;
        public string Parameter
        {
            get { return m_strParameter; }
            set { m_strParameter = value; }
        }
        public string Value
        {
            get { return m_strValue; }
            set { m_strValue = value; }
        }

        public PsCCSStdParmValue(string strParameter, string strValue)
        {
            m_strParameter = strParameter;
            m_strValue = strValue;
        }

        /// <summary>
        /// If the value is a plain global variable, true.
        /// </summary>
        /// <returns></returns>
        public bool IsGlobalVar()
        {
            var qrOperator
            = from chVal in Value.ToCharArray()
              where chVal == '+' || chVal == '-' || chVal == '*' || chVal == '/' || chVal == '%' || chVal == '^'
              select chVal;

            // A value counts as a global variable only when, after trimming, it starts with '&'
            // and contains none of + - * / % ^ anywhere. For example, "&SPEED" gives true, while
            // "&SPEED*2" and "SPEED" give false.
            if (Value.Trim().StartsWith("&"))
                if (qrOperator.ToList().Count == 0)
                    return true;

            return false;
        }
        
        /// <summary>
        /// Save xml data
        /// </summary>
        /// <returns></returns>
        public XElement SaveXmlData()
        {
            try
            {
                // The element is named after the parameter, with the value in a child Value
                // element. A parameter name that is not a valid XML name throws, and the method
                // then logs the error and returns null.
                XElement element = new XElement(m_strParameter, new XElement("Value", m_strValue));
                return element;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }
    }
}

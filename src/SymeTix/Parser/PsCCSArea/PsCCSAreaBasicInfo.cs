/*
 * Reads seven header fields from the block of read lines that starts at the "** DRAVATIX" flag: a
 * DRAVATIX revision, CVS revision, author and date entries, a datum, a checksum and a security
 * advice text. It also writes these fields to, and reads them from, an XML element named
 * Basic_Information. ParseFromReadData finds the block and passes its trimmed lines to the array
 * constructor, which only stores them, so Construct must run before the fields hold parsed values.
 * The other two constructors take values directly; LoadXmlData uses one of them after reading the
 * XML children. Construct and these constructors store any null or empty field as the literal
 * "Empty".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

namespace SymeTix.Parser.PsCCSArea
{
    public class PsCCSAreaBasicInfo : PsCCSBase
    {
        /// <summary>
        /// Gives direct access to the checksum field; the setter stores the value as given, without
        /// the "Empty" substitution that the constructors and Construct apply.
        /// </summary>
        public string CheckSum
        {
            get { return m_strCheckSum; }
            set { m_strCheckSum = value; }
        }

        #region Attributes
        /// <summary>
        /// Raw header lines kept by the array constructor and read by Construct. The other
        /// constructors leave this null, so Construct on such an instance throws into its catch and
        /// leaves the fields unchanged.
        /// </summary>
        private string[] m_arstrBasicInfo = null;

        private string m_strDRAVATIX_Rev = string.Empty;
        private string m_strCVS_Rev = string.Empty;
        private string m_strCVS_Author = string.Empty;
        private string m_strCVS_Data = string.Empty;
        private string m_strDatum = string.Empty;
        private string m_strCheckSum = string.Empty;
        private string m_strSecurityAdv = string.Empty;        
        #endregion

        /// <summary>
        /// Stores the lines without parsing them, so every field stays string.Empty until Construct
        /// runs. The name passed to the base matches the element name that SaveXmlData writes.
        /// </summary>
        public PsCCSAreaBasicInfo(string[] arstrBasicInfo) : base("Basic_Information")
        {
            try
            {
                m_arstrBasicInfo = arstrBasicInfo;

                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }
        /// <summary>
        /// LoadXmlData uses this constructor. Each null or empty argument becomes "Empty", so a
        /// CheckSum element with no text reloads as "Empty".
        /// </summary>
        public PsCCSAreaBasicInfo(string strDRAVATIXRev, string strCVS_Rev, string strCVS_Author, string strCVS_Data, string strDatum, string strCheckSum, string strSecurityAdv)
            : base("Basic Info")
        {
            try
            {
                m_strDRAVATIX_Rev = string.IsNullOrEmpty(strDRAVATIXRev) == true ? "Empty" : strDRAVATIXRev;
                m_strCVS_Rev = string.IsNullOrEmpty(strCVS_Rev) == true ? "Empty" : strCVS_Rev;
                m_strCVS_Author = string.IsNullOrEmpty(strCVS_Author) == true ? "Empty" : strCVS_Author;
                m_strCVS_Data = string.IsNullOrEmpty(strCVS_Data) == true ? "Empty" : strCVS_Data;
                m_strDatum = string.IsNullOrEmpty(strDatum) == true ? "Empty" : strDatum;
                m_strCheckSum = string.IsNullOrEmpty(strCheckSum) == true ? "Empty" : strCheckSum;
                m_strSecurityAdv = string.IsNullOrEmpty(strSecurityAdv) == true ? "Empty" : strSecurityAdv;

                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }
        /// <summary>
        /// Starts with every field set to "Empty" and no stored lines.
        /// </summary>
        public PsCCSAreaBasicInfo() : base("Basic Info")
        {
            try
            {
                m_strDRAVATIX_Rev = "Empty";
                m_strCVS_Rev = "Empty";
                m_strCVS_Author = "Empty";
                m_strCVS_Data = "Empty";
                m_strDatum = "Empty";
                m_strCheckSum = "Empty";
                m_strSecurityAdv = "Empty";

                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }

        #region Construct
        /// <summary>
        /// Looks only at the first seven stored lines and assigns the fields after the loop. If
        /// anything throws, for example an array shorter than seven lines, every field keeps the
        /// value it had before.
        /// </summary>
        public override void Construct()
        {
            try
            {
                KeyValuePair<int, int> ldtRange = new KeyValuePair<int, int>(0, 6);

                int nFrom = ldtRange.Key;
                // The range pair is inclusive, so one is added for the exclusive loop bound:
                // indices 0 through 6.
                int nTo = ldtRange.Value + 1;

                string strDRAVATIX_Rev = string.Empty;
                string strCVS_Rev = string.Empty;
                string strCVS_Author = string.Empty;
                string strCVS_Data = string.Empty;
                string strDatum = string.Empty;
                string strcheckSum = string.Empty;
                string strSecurityAdv = string.Empty;

                // Markers are tested in a fixed order, so a line gives at most one field. If
                // several lines carry the same marker, the last of them in the range wins.
                for (int nIndex = nFrom; nIndex < nTo; nIndex++)
                {
                    string strData = m_arstrBasicInfo[nIndex];

                    #region DRAVATIX Rev.
                    if (strData.Contains("DRAVATIX Rev."))
                    {
                        // Takes the text after the last occurrence of the marker and removes every
                        // space, inner ones included: the line "DRAVATIX Rev. 2 .1" gives "2.1".
                        strDRAVATIX_Rev = strData.Substring(strData.LastIndexOf("DRAVATIX Rev.") + "DRAVATIX Rev.".Length);
                        strDRAVATIX_Rev = strDRAVATIX_Rev.Replace(" ", "");
                    }
                    #endregion
                    #region CVS_Revision:
                    else if (strData.Contains("CVS_Revision:"))
                    {
                        strCVS_Rev = strData.Substring(strData.LastIndexOf("CVS_Revision:") + "CVS_Revision:".Length);
                        strCVS_Rev = strCVS_Rev.Replace(" ", "");
                    }
                    #endregion
                    #region CVS_Author:
                    else if (strData.Contains("CVS_Author:"))
                    {
                        strCVS_Author = strData.Substring(strData.LastIndexOf("CVS_Author:") + "CVS_Author:".Length);
                        strCVS_Author = strCVS_Author.Replace(" ", "");
                    }
                    #endregion
                    #region CVS_Date:
                    else if (strData.Contains("CVS_Date:"))
                    {
                        strCVS_Data = strData.Substring(strData.LastIndexOf("CVS_Date:") + "CVS_Date:".Length);
                        strCVS_Data = strCVS_Data.Replace(" ", "");
                    }
                    #endregion
                    #region Datum   :
                    else if (strData.Contains("Datum   :"))
                    {
                        // The marker has three spaces before the colon and must match exactly, so
                        // a line written with a single space there is not picked up.
                        strDatum = strData.Substring(strData.LastIndexOf("Datum   :") + "Datum   :".Length);
                        strDatum = strDatum.Replace(" ", "");
                    }
                    #endregion
                    #region Checksum:
                    else if (strData.Contains("Checksum:"))
                    {
                        strcheckSum = strData.Substring(strData.LastIndexOf("Checksum:") + "Checksum:".Length);
                        strcheckSum = strcheckSum.Replace(" ", "");
                    }
                    #endregion
                    #region Security advice:
                    else if (strData.Contains("Security advice:"))
                        strSecurityAdv = strData.Substring(strData.LastIndexOf("Security advice:") + "Security advice:".Length);
                    #endregion
                    
                }

                // A field whose marker is absent from the range is still empty here and is stored
                // as "Empty". Only the security advice keeps its spaces, including the leading
                // space after the colon.
                m_strDRAVATIX_Rev = string.IsNullOrEmpty(strDRAVATIX_Rev) == true ? "Empty" : strDRAVATIX_Rev;
                m_strCVS_Rev = string.IsNullOrEmpty(strCVS_Rev) == true ? "Empty" : strCVS_Rev;
                m_strCVS_Author = string.IsNullOrEmpty(strCVS_Author) == true ? "Empty" : strCVS_Author;
                m_strCVS_Data = string.IsNullOrEmpty(strCVS_Data) == true ? "Empty" : strCVS_Data;
                m_strDatum = string.IsNullOrEmpty(strDatum) == true ? "Empty" : strDatum;
                m_strCheckSum = string.IsNullOrEmpty(strcheckSum) == true ? "Empty" : strcheckSum;
                m_strSecurityAdv = string.IsNullOrEmpty(strSecurityAdv) == true ? "Empty" : strSecurityAdv;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }

        #endregion

        #region Save & Load XMlData
        /// <summary>
        /// Writes the seven fields as children of Basic_Information. The child names must stay in
        /// step with the ones LoadXmlData reads. On an exception the method logs it and returns
        /// null.
        /// </summary>
        public XElement SaveXmlData()
        {
            try
            {
                XElement xBasicInfo = new XElement("Basic_Information",
                                                    new XElement("DRAVATIX_Rev", m_strDRAVATIX_Rev),
                                                    new XElement("CVS_Rev", m_strCVS_Rev),
                                                    new XElement("CVS_Author", m_strCVS_Author),
                                                    new XElement("CVS_Data", m_strCVS_Data),
                                                    new XElement("Datum", m_strDatum),
                                                    new XElement("CheckSum", m_strCheckSum),
                                                    new XElement("SecurityAdv", m_strSecurityAdv));

                return xBasicInfo;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            
            return null;
        }
        /// <summary>
        /// Expects xRoot to hold Basic_Information with all seven children. If any element is
        /// missing, reading its Value throws, and the catch logs this and returns null rather than
        /// a partly filled object.
        /// </summary>
        public static PsCCSAreaBasicInfo LoadXmlData(XElement xRoot)
        {
            try
            {
                XElement xBasicInfo = xRoot.Element("Basic_Information");

                string strDRAVATIXRev = xBasicInfo.Element("DRAVATIX_Rev").Value;
                string strCVS_Rev = xBasicInfo.Element("CVS_Rev").Value;
                string strCVS_Author = xBasicInfo.Element("CVS_Author").Value;
                string strCVS_Data = xBasicInfo.Element("CVS_Data").Value;
                string strDatum = xBasicInfo.Element("Datum").Value;
                string strCheckSum = xBasicInfo.Element("CheckSum").Value;
                string strSecurityAdv = xBasicInfo.Element("SecurityAdv").Value;

                PsCCSAreaBasicInfo psCCSAreaBasicInfo = new PsCCSAreaBasicInfo(
                                                    strDRAVATIXRev, strCVS_Rev, strCVS_Author,
                                                    strCVS_Data, strDatum, strCheckSum,
                                                    strSecurityAdv);

                return psCCSAreaBasicInfo;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            return null;
        }
        #endregion

        #region Parse From File (static)
        /// <summary>
        /// Finds the block from the start flag to the end flag, searching for the end flag from the
        /// start line onward. It returns an unparsed instance, so the caller still has to call
        /// Construct on it.
        /// </summary>
        public static PsCCSAreaBasicInfo ParseFromReadData(ArrayList arstrReadData)
        {
            try
            {
                string strAreaStartFlag = "** DRAVATIX";
                string strBingo_finish = "WE  brabevik";

                int nAreaStartLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strAreaStartFlag, 0);

                int nAreaEndLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strBingo_finish, nAreaStartLine);

                // In debug builds this assertion stops only when both searches return -1; if just
                // one flag is missing, that value still goes on to GetTrimmedStrLines.
                Debug.Assert(nAreaStartLine != -1 || nAreaEndLine != -1);

                string[] arstrBasicInfo = PsCCSStrFlags.GetTrimmedStrLines(arstrReadData, nAreaStartLine, nAreaEndLine, "");
                // A null result from GetTrimmedStrLines falls through to return null, the same
                // result an exception gives.
                if (arstrBasicInfo != null)
                {
                    PsCCSAreaBasicInfo cRet = new PsCCSAreaBasicInfo(arstrBasicInfo);

                    return cRet;
                }
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            return null;
        }
        #endregion
        
    }
}

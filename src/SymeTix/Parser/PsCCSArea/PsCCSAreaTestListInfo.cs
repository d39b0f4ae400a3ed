/*
 * Holds the header of a test list: type, variant, part number, test-list file, its time stamp,
 * interpreter and an editor version. ParseFromReadData cuts the header lines out of the read text
 * and passes them to the line constructor. Construct then pulls each field out of those lines by
 * its German label. LoadXmlData and SaveXmlData move the same seven values to and from a
 * Testlist_Information element, and loading builds the object through the seven-value constructor.
 * Every method logs exceptions to the console and does not rethrow, so a failure shows up as a
 * null return or as fields left at earlier values.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSArea
{
    public class PsCCSAreaTestListInfo : PsCCSBase
    {
        /// <summary>
        /// Raw header lines kept by the line constructor for Construct to scan. With the other
        /// constructors this stays null, and Construct then fails on its Length and only logs the
        /// failure.
        /// </summary>
        private string[]    m_arstrWeBrabevik         = null;
        private string      m_strType               = string.Empty;
        private string      m_strVariant            = string.Empty;
        private string      m_strPartNum            = string.Empty;
        private string      m_strCPEditorVer        = string.Empty;
        /// <summary>
        /// File, time and interpreter have no public property, so they leave the object only
        /// through SaveXmlData.
        /// </summary>
        private string      m_strCtrListFile        = string.Empty;
        private string      m_strCtrListTime        = string.Empty;
        private string      m_strInterpreter        = string.Empty;

        /// <summary>
        /// Only these four values can be read or replaced from outside, and the setters store a
        /// value as given, with no default for null or empty.
        /// </summary>
        public string       Type                    { get { return m_strType; } set { m_strType = value; } }
        public string       Variant                 { get { return m_strVariant; } set { m_strVariant = value; } }
        public string       PartNum                 { get { return m_strPartNum; } set { m_strPartNum = value; } }
        public string       CPEditorVer             { get { return m_strCPEditorVer; } set { m_strCPEditorVer = value; } }

        #region [기초]

        /// <summary>
        /// Keeps the lines without parsing them, so every field stays string.Empty until Construct
        /// runs.
        /// </summary>
        public PsCCSAreaTestListInfo( string[] arstrWeBrabevik ) : base( "We Brabevik" )
        {
            try
            {
                m_arstrWeBrabevik = arstrWeBrabevik;
                PrintParseResult( System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, true );
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
        }

        /// <summary>
        /// LoadXmlData builds through this constructor. Each null or empty argument except the
        /// editor version is replaced by a default: an empty variant becomes "00", an empty part
        /// number becomes "EmptyXXXXX" and the other four become "Empty". This way those six fields
        /// start out non-empty.
        /// </summary>
        public PsCCSAreaTestListInfo( string strType, string strVariant, string strPartNum, string strCtrListFile, string strCtrListTime, string strInterpreter, string strCPEditorVer )
            : base( "We Brabevik" )
        {
            try
            {
                m_strType = string.IsNullOrEmpty( strType ) ? "Empty" : strType;
                m_strVariant = string.IsNullOrEmpty( strVariant ) ? "00" : strVariant;
                m_strPartNum = string.IsNullOrEmpty( strPartNum ) ? "EmptyXXXXX" : strPartNum;
                m_strCtrListFile = string.IsNullOrEmpty( strCtrListFile ) ? "Empty" : strCtrListFile;
                m_strCtrListTime = string.IsNullOrEmpty( strCtrListTime ) ? "Empty" : strCtrListTime;
                m_strInterpreter = string.IsNullOrEmpty( strInterpreter ) ? "Empty" : strInterpreter;
                m_strCPEditorVer = strCPEditorVer; // optional: a file converted from CCS has none, keep it so
                PrintParseResult( System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, true );
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the We Brabevik info part.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
        }
        /// <summary>
        /// Fills every field, CPEditorVer included, with the placeholder "Empty", so a freshly
        /// built default instance has no blank value to save.
        /// </summary>
        public PsCCSAreaTestListInfo()
            : base( "We Brabevik" )
        {
            try
            {
                // 임시로 입력
                m_strType = "Empty";
                m_strVariant = "Empty";
                m_strPartNum = "Empty";
                m_strCtrListFile = "Empty";
                m_strCtrListTime = "Empty";
                m_strInterpreter = "Empty";
                m_strCPEditorVer = "Empty";
                PrintParseResult( System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, true );
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the We Brabevik info part.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }

        /// <summary>
        /// Scans each stored line once, and the first label test a line passes decides its branch;
        /// lines that match none are skipped. Results go to locals and are copied to the fields
        /// only after the loop, so an exception partway through leaves the fields unchanged. A
        /// label that never appears sets its field to string.Empty, replacing any earlier value.
        /// CPEditorVer is not touched here.
        /// </summary>
        public override void Construct()
        {
            try
            {
                string strType          = string.Empty;
                string strVariant       = string.Empty;
                string strPartNum       = string.Empty;
                string strCtrListFile   = string.Empty;
                string strCtrListTime   = string.Empty;
                string strInterpreter   = string.Empty;

                // Ex)
                // Typ: 485 Var.: 00 Erz.: 95448121 *** WE  brabevik
                // Steuerlistenfile: Steuerlisten\85_121_485_95448121_AT.ctp
                // Steuerlistenzeit: 26.10.11 16:06
                // Interpreter: 3
                for ( int nLine = 0; nLine < m_arstrWeBrabevik.Length; nLine++ )
                {
                    string strTemp = m_arstrWeBrabevik[nLine];
                    // All three labels must be present because the three values are cut relative
                    // to each other's positions on this one line.
                    if ( strTemp.Contains( "Typ" ) && strTemp.Contains( "Var" ) && strTemp.Contains( "Erz" ) )
                    {
                        int nStartTyp = strTemp.IndexOf("Typ:");
                        int nStartVar = strTemp.IndexOf("Var.:");
                        int nStartErz = strTemp.IndexOf("Erz.:");

                        // The length is the next label's index minus this label's index minus
                        // five, and the spaces are stripped afterwards. For the example line, Typ:
                        // is at 0 and Var.: is at 9, so Substring(4, 4) gives " 485" and then
                        // "485".
                        strType = strTemp.Substring( nStartTyp + "Typ:".Length, nStartVar - nStartTyp - "Var.:".Length );
                        strType = strType.Replace( " ", "" );

                        // The variant is cut the same way: Var.: is at 9 and Erz.: is at 18, so
                        // Substring(14, 4) gives " 00 " and then "00".
                        strVariant = strTemp.Substring( nStartVar + "Var.:".Length, nStartErz - nStartVar - "Erz.:".Length );
                        strVariant = strVariant.Replace( " ", "" );

                        // The part number runs from after Erz.: to the first asterisk, or to the
                        // end of the line if there is none. In the example the rest of the line is
                        // " 95448121 *** WE  brabevik", the asterisk is at 10, and the result is
                        // "95448121".
                        strPartNum = strTemp.Substring( nStartErz + "Erz.:".Length );
                        int nEndErz = strPartNum.IndexOf( "*" );
                        strPartNum = ( nEndErz >= 0 ? strPartNum.Substring( 0, nEndErz ) : strPartNum ).Replace( " ", "" );

                        continue;
                    }
                    else if ( strTemp.Contains( "Steuerlistenfile" ) )
                    {
                        // The value is the text after the last occurrence of the label. Removing
                        // every space also removes any space inside the path, so the example line
                        // yields "Steuerlisten\85_121_485_95448121_AT.ctp".
                        strCtrListFile = strTemp.Substring( strTemp.LastIndexOf( "Steuerlistenfile:" ) + "Steuerlistenfile:".Length );
                        strCtrListFile = strCtrListFile.Replace( " ", "" );
                        continue;
                    }
                    else if ( strTemp.Contains( "Steuerlistenzeit" ) )
                    {
                        // All spaces are removed, including the one between date and time, so
                        // "Steuerlistenzeit: 26.10.11 16:06" is stored as "26.10.1116:06".
                        strCtrListTime = strTemp.Substring( strTemp.LastIndexOf( "Steuerlistenzeit:" ) + "Steuerlistenzeit:".Length );
                        strCtrListTime = strCtrListTime.Replace( " ", "" );
                        continue;
                    }
                    else if ( strTemp.Contains( "Interpreter" ) )
                    {
                        // This test comes last, so a line that also holds one of the earlier
                        // labels is taken by that branch. "Interpreter: 3" gives "3".
                        strInterpreter = strTemp.Substring( strTemp.LastIndexOf( "Interpreter:" ) + "Interpreter:".Length );
                        strInterpreter = strInterpreter.Replace( " ", "" );
                        continue;
                    }
                }

                m_strType               = strType;
                m_strVariant            = strVariant;
                m_strPartNum            = strPartNum;
                m_strCtrListFile        = strCtrListFile;
                m_strCtrListTime        = strCtrListTime;
                m_strInterpreter        = strInterpreter;
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
        }

        #endregion

        #region [XML]

        /// <summary>
        /// Reads the Testlist_Information child of xRoot. The six required elements are read with
        /// Element(...).Value, so a missing one throws on its null result; the catch logs it and
        /// the method returns null. Only CPEditorVer may be absent, in which case it becomes
        /// string.Empty. The constructor keeps that empty value, while empty required values get
        /// their defaults.
        /// </summary>
        public static PsCCSAreaTestListInfo LoadXmlData( XElement xRoot )
        {
            try
            {
                //  <Testlist_Information>
                //    <Type>485</Type>
                //    <Variant>00</Variant>
                //    <PartNum>95448121</PartNum>
                //    <File>Steuerlisten\85_121_485_95448121_AT.ctp</File>
                //    <Time>26.10.11 16:06</Time>
                //    <Interpreter>3</Interpreter>
                //    <CPEditorVer>SW</CPEditorVer>
                //  </Testlist_Information>

                // 여기서 xElemObjCtrListInfo = <Testlist_Information>를 의미한다.
                XElement xElemObjCtrListInfo = xRoot.Element( "Testlist_Information" );

                string strType            = xElemObjCtrListInfo.Element( "Type" ).Value;
                string strVariant         = xElemObjCtrListInfo.Element( "Variant" ).Value;
                string strPartNum         = xElemObjCtrListInfo.Element( "PartNum" ).Value;
                string strCtrListFile     = xElemObjCtrListInfo.Element( "File" ).Value;
                string strCtrListTime     = xElemObjCtrListInfo.Element( "Time" ).Value;
                string strInterpreter     = xElemObjCtrListInfo.Element( "Interpreter" ).Value;
                string strCPEditorVer = xElemObjCtrListInfo.Element("CPEditorVer") == null ? string.Empty : xElemObjCtrListInfo.Element("CPEditorVer").Value;
                PsCCSAreaTestListInfo psCCSAreaTestListInfo = new PsCCSAreaTestListInfo(strType, strVariant, strPartNum, strCtrListFile, strCtrListTime, strInterpreter, strCPEditorVer);

                return psCCSAreaTestListInfo;
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
            return null;
        }
        /// <summary>
        /// Writes all seven values under the element names LoadXmlData reads. A saved element loads
        /// back to the same values as long as none of the six defaulted fields is empty. An empty
        /// CPEditorVer, as left by the line path, is written as an empty element.
        /// </summary>
        public XElement SaveXmlData()
        {
            try
            {
                //  <Testlist_Information>
                //    <Type>485</Type>
                //    <Variant>00</Variant>
                //    <PartNum>95448121</PartNum>
                //    <File>Steuerlisten\85_121_485_95448121_AT.ctp</File>
                //    <Time>26.10.11 16:06</Time>
                //    <Interpreter>3</Interpreter>
                //    <CPEditorVer>SW</CPEditorVer>
                //  </Testlist_Information>
                XElement xDocOfObj = new XElement( "Testlist_Information",
                                                    new XElement( "Type", m_strType ),
                                                    new XElement( "Variant", m_strVariant ),
                                                    new XElement( "PartNum", m_strPartNum ),
                                                    new XElement( "File", m_strCtrListFile ),
                                                    new XElement( "Time", m_strCtrListTime ),
                                                    new XElement( "Interpreter", m_strInterpreter ),
                                                    new XElement( "CPEditorVer", m_strCPEditorVer ) );

                return xDocOfObj;
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
            return null;
        }

        #endregion

        #region [DO NOT MODIFY A LOGIC]

        /// <summary>
        /// Locates the header between the line holding "WE  brabevik" and the "** PRINT PAV DATA
        /// BEGIN" line, searching for the latter from the head line on. It then builds an instance
        /// from those lines without parsing them, so the fields stay empty until Construct runs.
        /// Returns null when the trimmed lines are null or anything throws.
        /// </summary>
        public static PsCCSAreaTestListInfo ParseFromReadData( ArrayList arstrReadData )
        {
            try
            {
                string strFlagHeadUsedHeader            = "WE  brabevik";
                string strFlagTailUsedHeader            = "** PRINT PAV DATA BEGIN";

                int nHeadLineNum                    = PsCCSStrFlags.GetFlagLineNum( arstrReadData, strFlagHeadUsedHeader, 0 );
                int nTailLineNum                    = PsCCSStrFlags.GetFlagLineNum( arstrReadData, strFlagTailUsedHeader, nHeadLineNum );

                // The assert fires only in debug builds and only when both flags are missing.
                // Otherwise the -1 values go straight on to GetTrimmedStrLines.
                Debug.Assert( nHeadLineNum != -1 || nTailLineNum != -1 );

                // The range begins at the head line itself because, in the example, the
                // Typ/Var/Erz values sit on the same line as the WE  brabevik flag.
                string[] arstrTrimmedData           = PsCCSStrFlags.GetTrimmedStrLines( arstrReadData, nHeadLineNum, nTailLineNum, "" );
                if ( arstrTrimmedData != null )
                {
                    PsCCSAreaTestListInfo psCCSAreaTestListInfo = new PsCCSAreaTestListInfo( arstrTrimmedData );
                    return psCCSAreaTestListInfo;
                }
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the We Brabevik Info.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
            return null;
        }

        #endregion
    }
}

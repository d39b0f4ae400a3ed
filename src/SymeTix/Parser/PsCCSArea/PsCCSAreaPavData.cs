/*
 * Holds the lines of the PAV data section of a read listing, cut out between its begin and end
 * marker lines. ParseFromReadData finds the section and passes its lines to the constructor.
 * Construct does nothing with them, and SaveXmlData writes an empty PAV_Data element, so the
 * stored lines do not reach the XML output.
 */
namespace SymeTix.Parser.PsCCSArea
{
    using System;
    using System.Collections;
    using System.Xml.Linq;
    using Diagnostics = System.Diagnostics;
    using Reflection = System.Reflection;

    using PsCpUtility;

    public class PsCCSAreaPavData : PsCCSBase
    {
        #region Variable 
        /// <summary>
        /// Raw section lines as returned by GetTrimmedStrLines; nothing in this class reads them
        /// back.
        /// </summary>
        private string[] m_arstrPAVData = null;
        #endregion Variable 

        #region Construcor and Deconstructor
        /// <summary>
        /// Stores the given array by reference; an exception is logged instead of rethrown.
        /// </summary>
        public PsCCSAreaPavData(string[] arstrPAVData) : base("PAV_Data") 
        {
            try
            {
                this.m_arstrPAVData = arstrPAVData;
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception e)
            {
                PrintParseResult(Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the basic info part", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }
        #endregion Construcor and Deconstructor

        #region Implementation
        /// <summary>
        /// Does nothing, so the stored lines are left as they are.
        /// </summary>
        public override void Construct() {}
        #endregion Implementation

        #region Methods for xml
        public XElement SaveXmlData()
        {
            try
            {                
                // The element has no children or attributes.
                XElement xPavBlock = new XElement("PAV_Data");
                return xPavBlock;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed construct for this document.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return null;          
        }
        #endregion Methods for xml

        #region Public Method

        // 읽어 들인 스트링 리스트에서 파싱하는 부분, xml 포멧으로 리딩하는 함수는 다른 함수로 한다. 
        public static PsCCSAreaPavData ParseFromReadData(ArrayList arstrReadData)
        {
            // Both markers are searched from the start of the listing, independently of each
            // other. The '**' argument is passed to GetTrimmedStrLines for this section, while the
            // macro section passes an empty string. A null slice or an exception gives a null
            // result.
            try
            {
                string strPAVDataStart = @"** PRINT PAV DATA BEGIN";
                string strPAVDataEnd = @"** PRINT PAV DATA END";

                // 먼저 PAV Data의 영역을 알아 낸다      
                int nPAVAreaStart = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strPAVDataStart, 0);
                int nPAVAreaEnd = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strPAVDataEnd, 0);
                Diagnostics.Debug.Assert(nPAVAreaStart != -1 || nPAVAreaEnd != -1);

                string[] arstrPAVArea = PsCCSStrFlags.GetTrimmedStrLines(arstrReadData, nPAVAreaStart,
                    nPAVAreaEnd, "**");

                // Parse basic information
                if (arstrPAVArea != null)
                {
                    PsCCSAreaPavData cls = new PsCCSAreaPavData(arstrPAVArea);
                    return cls;
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the PAV Data.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return null;
        }
        #endregion Public Method
    }
}

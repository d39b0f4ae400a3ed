/*
 * Splits the read lines that follow the "** Ende Makros" flag into blocks. Each block starts at a
 * line containing " CONTINUE" and runs up to the next such line. ParseFromReadData finds the area,
 * trying a second end flag when the first is absent, and builds a PsCCSContinueArea that only
 * stores the lines and the two flag line numbers. Construct then adds one PsCCSContinueBlock per
 * block to ContinueBlocks. Clear empties that list and sets it to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using SymeTix.Parser.PsCCSSTDFn;

namespace SymeTix.Parser.PsCCSArea
{
    class PsCCSAreaContinue
    {
        public PsCCSAreaContinue()
        {

        }
    }

    public class PsCCSContinueArea : PsCCSBase
    {
        #region Attributes
        private string[] m_arstrContinueArea = null;
        /// <summary>
        /// Holds PsCCSContinueBlock objects in the order they appear in the lines. Construct
        /// appends without clearing first, so a second Construct call adds every block again.
        /// </summary>
        ArrayList m_arContinueBlocks = new ArrayList();
        /// <summary>
        /// Line numbers of the start and end flags in the read data, as ParseFromReadData found
        /// them.
        /// </summary>
        int m_nLineHead = 0;
        int m_nLineTail = 0;
        #endregion

        public string[] AStrContinueArea
        {
            get { return m_arstrContinueArea; }
        }
        public ArrayList ContinueBlocks
        {
            get { return m_arContinueBlocks; }
        }

        public PsCCSContinueArea(string[] arstrContinueArea, int nLineHead, int nLineTail)
            : base("ContinueArea")
        {
            try
            {
                m_arstrContinueArea = arstrContinueArea;
                m_nLineHead = nLineHead;
                m_nLineTail = nLineTail;

                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }

        #region Clear
        /// <summary>
        /// After this call ContinueBlocks returns null, and a later Construct fails at its first
        /// Add, which its catch logs.
        /// </summary>
        public override void Clear()
        {
            try
            {
                m_arContinueBlocks.Clear();
                m_arContinueBlocks = null;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to clear this class", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }
        #endregion


        #region Construct
        /// <summary>
        /// The outer loop has no bound. It stops at a line exactly equal to one of the two end
        /// markers; otherwise it ends when indexing past the last line throws into the catch, which
        /// keeps the blocks added so far.
        /// </summary>
        public override void Construct()
        {
            try
            {
                for (int nIndex = 0; ; nIndex++)
                {
                    string strLine = m_arstrContinueArea[nIndex];

                    // Matching is case-sensitive and needs the leading space. So "10 CONTINUE"
                    // opens a block, while the end-marker lines, which are spelled "Continue",
                    // never do.
                    if (strLine.Contains(" CONTINUE"))
                    {
                        int nKeyHead = nIndex;
                        int nPositioning = nIndex;
                        
                        List<string> listRegion = new List<string>();

                        // Collects the opening line and each following line until the next "
                        // CONTINUE" line or the end of the array, leaving nPositioning one past
                        // the last collected line. For ["10 CONTINUE","a","20 CONTINUE"] starting
                        // at 0, the block holds two lines, with head 0 and end 2.
                        while (true)
                        {
                            if (nPositioning < nIndex)
                            {
                                nPositioning++;
                                continue;
                            }

                            if ((m_arstrContinueArea.Length <=  nPositioning) == true)
                                break;
                            
                            string strContentLine = m_arstrContinueArea[nPositioning];
                            listRegion.Add(strContentLine);

                            nPositioning++;

                            if ((m_arstrContinueArea.Length <= nPositioning) == true)
                                break;

                            string strStartPointNextLine = m_arstrContinueArea[nPositioning];

                            if (strStartPointNextLine.Contains(" CONTINUE"))
                                break;
                        }

                        // The outer loop resumes at nIndex + 1 rather than at nPositioning. The
                        // lines it revisits contain no " CONTINUE", so each block is still created
                        // once.
                        PsCCSContinueBlock cContinueBlock = new PsCCSContinueBlock(listRegion, nKeyHead, nPositioning);
                        m_arContinueBlocks.Add(cContinueBlock);

                        string strDebugString = string.Format("\t Continue Area {0} was constructed.", m_arContinueBlocks.Count);
                        CpUtilTextMessageEdit.UtilTextMsgToConsole(strDebugString, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_NORMAL);


                        
                    }

                    // Runs after the block test and needs the whole line to equal a marker,
                    // including its two spaces.
                    if (strLine == "FINAL  Continue" || strLine == "32767  Continue")
                        break;
                }
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the Continue area.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }
        #endregion

        #region Parse from Read data (static)
        /// <summary>
        /// Searches for the end flag from the start line onward. When "FINAL  Continue" is not
        /// found (-1), it tries "32767  Continue" instead.
        /// </summary>
        public static PsCCSContinueArea ParseFromReadData(ArrayList arstrReadData)
        {
            try
            {
                string strAreaStartFlag = "** Ende Makros";
                string strAreaEndFlag = "FINAL  Continue";

                int nAreaStartLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strAreaStartFlag, 0);

                int nAreaEndLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strAreaEndFlag, nAreaStartLine);
                if(nAreaEndLine == -1)
                {
                    // check this case one more

                    strAreaEndFlag = "32767  Continue";
                    nAreaEndLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strAreaEndFlag, nAreaStartLine);

                }


                // In debug builds this assertion stops only when both the start and the end
                // searches return -1.
                Debug.Assert(nAreaStartLine != -1 || nAreaEndLine != -1);

                string[] arstrContinueArea = PsCCSStrFlags.GetTrimmedStrLines(arstrReadData, nAreaStartLine, nAreaEndLine, "");
                if (arstrContinueArea != null)
                {
                    PsCCSContinueArea cRet = new PsCCSContinueArea(arstrContinueArea, nAreaStartLine, nAreaEndLine);

                    return cRet;
                }
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the Alias Data.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            return null;
        }
        #endregion
    }
}

/*
 * Static helpers that work on a list of text lines. Two overloads find the index of the first line
 * holding a marker. One copies an inclusive line range and strips each line up to a prefix. One
 * splits lines into blocks at delimiter lines. Each method catches any exception inside its try,
 * writes the reason to the console and returns -1 or null, so callers must check for those values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SymeTix.Parser
{
    public static class PsCCSStrFlags
    {
        /// <summary>
        /// String Flag 의 위치를 찾음.
        /// </summary>
        /// <param name="arstrReadData"></param>
        /// <param name="strFlag"></param>
        /// <param name="strFlagNewFile"></param>
        /// <param name="nLineStart"></param>
        /// <returns></returns>
        static public int GetFlagLineNum(System.Collections.ArrayList arstrReadData, string strFlag, string strFlagNewFile, int nLineStart = 0)
        {
            try
            {
                // nLine counts skipped lines too, so the result indexes the whole list, not an
                // offset from nLineStart.
                int nLine = 0;
                int nResNum = -1;

                // foreach casts each element to string. A non-string element throws, and so does a
                // null line at Contains, and both end in the catch returning -1.
                foreach (string str in arstrReadData)
                {
                    if (nLine < nLineStart)
                    {
                        nLine++;
                        continue;
                    }

                    // Either marker counts. With nLineStart 2 and the first hit at index 5, the
                    // result is 5.
                    if (str.Contains(strFlag) || str.Contains(strFlagNewFile))
                    {
                        nResNum = nLine;
                        break;
                    }
                    nLine++;
                }

                // -1 when no line at or after nLineStart matches, including for an empty list.
                return nResNum;

            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the Flag from the string array.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
            }
            return -1;
        }


        /// <summary>
        /// String Flag 의 위치를 찾음.
        /// </summary>
        /// <param name="arstrReadData"></param>
        /// <param name="strFlag"></param>
        /// <param name="nLineStart"></param>
        /// <returns></returns>
        static public int GetFlagLineNum(System.Collections.ArrayList arstrReadData, string strFlag, int nLineStart = 0)
        {
            try
            {
                int nLine = 0;
                int nResNum = -1;

                foreach (string str in arstrReadData)
                {
                    if (nLine < nLineStart)
                    {
                        nLine++;
                        continue;
                    }
                    
                    // Same scan as the two-marker overload. An empty strFlag matches the first
                    // line at or after nLineStart, because Contains of an empty string is true.
                    if (str.Contains(strFlag))
                    {
                        nResNum = nLine;
                        break;
                    }
                    nLine++;
                }
                
                return nResNum;
                
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the Flag from the string array.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
            }
            return -1;
        }

        /// <summary>
        /// 범위 Head, tail 설정에 따른 STR 을 읽음.
        /// </summary>
        /// <param name="arstrReadData"></param>
        /// <param name="nLineHead"></param>
        /// <param name="nLineTail"></param>
        /// <returns></returns>
       static public string[] GetTrimmedStrLines(System.Collections.ArrayList arstrReadData, int nLineHead, int nLineTail, string strPrefix = "")
        {
            // Both ends are inclusive: head 3 and tail 5 give 3 lines. The array is made outside
            // the try, so a negative size, when tail is more than one below head, throws to the
            // caller instead of returning null.
            string[] arstrResData = new string[nLineTail - nLineHead + 1];
            try
            {
                // CopyTo throws if the range runs past the end of the list, and the catch then
                // returns null.
                arstrReadData.CopyTo(nLineHead, arstrResData, 0, (nLineTail - nLineHead + 1));

                for (int i = 0; i < arstrResData.Length; i++)
                {
                    string strLine = arstrResData[i];
                    // Null or empty lines are kept as copied.
                    if (string.IsNullOrEmpty(strLine))
                        continue;
                    else if (string.IsNullOrEmpty(strPrefix) == false)
                    {
                        // Keeps only the text after the first occurrence of the prefix: prefix ":"
                        // on "Name: A" gives " A". Lines without the prefix stay whole.
                        int nIndex = strLine.IndexOf(strPrefix);
                        string strInput = string.Empty;
                        if (nIndex != -1)
                            strInput = strLine.Substring(nIndex + strPrefix.Length);
                        else
                            strInput = strLine.Substring(0);
                        arstrResData[i] = strInput;
                        
                    }
                    else
                        arstrResData[i] = strLine;
                }

                return arstrResData;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the Flag from the string array.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
            }

            return null;
        }

        /// <summary>
        /// Splits lines into blocks at every line containing the delimiter. Each block is a
        /// List&lt;string&gt; inside the returned ArrayList, and the delimiter lines themselves are
        /// dropped.
        /// </summary>
        static public ArrayList GetBlocksFrStringListWithDelimiter(string[] arstrData, string strDelimiter)
        {
            try
            {
                int nStartIndex = 0;

                ArrayList arBlocks = new ArrayList();
                // An empty array returns an empty ArrayList.
                while (nStartIndex <= arstrData.Length - 1)
                {
                    List<string> listData = new List<string>();

                    int nIndex = nStartIndex;
                    while (nIndex <= arstrData.Length - 1)
                    {
                        string strCurLine = arstrData[nIndex];
                        // A null line throws here, and the method then returns null.
                        if (strCurLine.Contains(strDelimiter) == true)
                        {
                            break;
                        }
                        // Null, empty and single-space lines are left out of the block, but the
                        // scan still moves past them.
                        if (!string.IsNullOrEmpty(strCurLine) && strCurLine != " ") listData.Add(strCurLine);
                        nIndex++;
                    }

                    // Resumes one past the delimiter. Lines [a, ---, b] with delimiter "---" give
                    // [[a], [b]]. A leading delimiter or two in a row add an empty block, so [---,
                    // a] gives [[], [a]]. A trailing delimiter adds none.
                    nStartIndex = nIndex;
                    arBlocks.Add(listData);
                    nStartIndex++;
                }
                return arBlocks;
            }
            catch (Exception ex)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get blocks from the string array using the delimiter.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
            }
            return null;
        }


    }

 
}

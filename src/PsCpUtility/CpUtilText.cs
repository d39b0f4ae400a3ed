// Written to complete the first commit: the maker's PsCpUtility library is not available, so this is rebuilt from how the callers use it.
using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel

namespace PsCpUtility
{
    #region public static class CpUtilText
    /// <summary>
    /// Text helpers for the CCS lines ("KEY=VALUE", "C: comment", "** Makro: MM Var.: 0001 Erz.: NAME").
    /// </summary>
    public static class CpUtilText
    {
        #region definitions
        /// <summary>
        /// Level of the error messages written by these helpers.
        /// </summary>
        private const PsCmDefineEnumDebugPrintLogLevel m_eErrorLogLevel = PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR;
        #endregion

        #region public static string GetValueWithDelimiter(string strLine, string strKey, string strDelimiter, bool bIgnoreCase, bool bTrim)
        /// <summary>
        /// Text after the whole key and its delimiter ("A:.." with "A", ":" gives ".."); "" when the key is absent.
        /// </summary>
        /// <param name="strLine">line</param>
        /// <param name="strKey">key, e.g. "C", "L", "CALL"</param>
        /// <param name="strDelimiter">delimiter after the key, e.g. ":" or " "</param>
        /// <param name="bIgnoreCase">true: the key matches in any letter case</param>
        /// <param name="bTrim">true: the value is trimmed of blanks; false: kept as written</param>
        public static string GetValueWithDelimiter(string strLine, string strKey, string strDelimiter, bool bIgnoreCase, bool bTrim)
        {
            try
            {
                if (strLine == null || string.IsNullOrEmpty(strKey) || strDelimiter == null)
                    return string.Empty;

                int nPos = FindWholeKey(strLine, strKey + strDelimiter, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
                if (nPos < 0)
                    return string.Empty;

                string strValue = strLine.Substring(nPos + strKey.Length + strDelimiter.Length);
                return bTrim ? strValue.Trim() : strValue;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the value of '" + strKey + "' from the line.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return string.Empty;
        }
        #endregion

        #region public static string GetParmValueFrStringListWithDelimiter(IEnumerable<string> lstLines, string strKey, string strDelimiter, bool bTrim)
        /// <summary>
        /// Value of the first line whose trimmed left side equals the key ("$MO" does not match "$MODE"); "" when missing.
        /// </summary>
        /// <param name="lstLines">lines of a continue block</param>
        /// <param name="strKey">whole key, e.g. "$MIN"</param>
        /// <param name="strDelimiter">delimiter between key and value, e.g. "="</param>
        /// <param name="bTrim">true: the value is trimmed of blanks</param>
        public static string GetParmValueFrStringListWithDelimiter(IEnumerable<string> lstLines, string strKey, string strDelimiter, bool bTrim)
        {
            try
            {
                if (lstLines == null || string.IsNullOrEmpty(strKey) || string.IsNullOrEmpty(strDelimiter))
                    return string.Empty;

                string strWholeKey = strKey.Trim();
                foreach (string strLine in lstLines)
                {
                    if (IsCommentOrBlank(strLine))
                        continue;

                    int nDelimiter = strLine.IndexOf(strDelimiter, StringComparison.Ordinal);
                    if (nDelimiter < 0)
                        continue;

                    if (strLine.Substring(0, nDelimiter).Trim() != strWholeKey)
                        continue;

                    string strValue = strLine.Substring(nDelimiter + strDelimiter.Length);
                    return bTrim ? strValue.Trim() : strValue;
                }
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the value of the parameter '" + strKey + "'.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return string.Empty;
        }
        #endregion

        #region public static KeyValuePair<string, string> GetParmValueWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        /// <summary>
        /// Split a line at the first delimiter into (key, value); no delimiter gives (line, "").
        /// </summary>
        /// <param name="strLine">line, e.g. " 0261S12345 0000000000000001" or "PARA_0=$P_0"</param>
        /// <param name="strDelimiter">delimiter, e.g. "=" or " "</param>
        /// <param name="bTrim">true: the line is trimmed first, then the key and the value</param>
        public static KeyValuePair<string, string> GetParmValueWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        {
            try
            {
                if (strLine == null)
                    return new KeyValuePair<string, string>(string.Empty, string.Empty);

                string strSource = bTrim ? strLine.Trim() : strLine;
                int nDelimiter = string.IsNullOrEmpty(strDelimiter) ? -1 : strSource.IndexOf(strDelimiter, StringComparison.Ordinal);
                if (nDelimiter < 0)
                    return new KeyValuePair<string, string>(strSource, string.Empty);

                string strKey = strSource.Substring(0, nDelimiter);
                string strValue = strSource.Substring(nDelimiter + strDelimiter.Length);
                if (bTrim)
                {
                    strKey = strKey.Trim();
                    strValue = strValue.Trim();
                }

                return new KeyValuePair<string, string>(strKey, strValue);
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to split the line into a parameter and its value.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return new KeyValuePair<string, string>(string.Empty, string.Empty);
        }
        #endregion

        #region public static KeyValuePair<string, string> GetPairOfParmValueFrStringListWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        /// <summary>
        /// Same as GetParmValueWithDelimiter: one line ("MPARAM=$MP_0") split into (key, value).
        /// </summary>
        /// <param name="strLine">line</param>
        /// <param name="strDelimiter">delimiter, e.g. "="</param>
        /// <param name="bTrim">true: the line, the key and the value are trimmed</param>
        public static KeyValuePair<string, string> GetPairOfParmValueFrStringListWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        {
            try
            {
                return GetParmValueWithDelimiter(strLine, strDelimiter, bTrim);
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the pair of a parameter and its value.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return new KeyValuePair<string, string>(string.Empty, string.Empty);
        }
        #endregion

        #region public static string GetSubstring(string strLine, string strFrom, string strTo)
        /// <summary>
        /// Trimmed text between two markers ("Var.: 0001 Erz.:" gives "0001"); rest of the line when the end marker is absent, "" when the start marker is.
        /// </summary>
        /// <param name="strLine">line</param>
        /// <param name="strFrom">start marker</param>
        /// <param name="strTo">end marker, searched after the start marker</param>
        public static string GetSubstring(string strLine, string strFrom, string strTo)
        {
            try
            {
                return (GetTextBetween(strLine, strFrom, strTo) ?? string.Empty).Trim();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the text between '" + strFrom + "' and '" + strTo + "'.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return string.Empty;
        }
        #endregion

        #region internal static string GetTextBetween(string strLine, string strFrom, string strTo)
        /// <summary>
        /// Text after the start marker up to the end marker (or the line's end), as it stands; null when the start marker is absent.
        /// </summary>
        internal static string GetTextBetween(string strLine, string strFrom, string strTo)
        {
            if (strLine == null || string.IsNullOrEmpty(strFrom))
                return null;

            int nFrom = strLine.IndexOf(strFrom, StringComparison.Ordinal);
            if (nFrom < 0)
                return null;

            int nStart = nFrom + strFrom.Length;
            int nTo = string.IsNullOrEmpty(strTo) ? -1 : strLine.IndexOf(strTo, nStart, StringComparison.Ordinal);
            return nTo < 0 ? strLine.Substring(nStart) : strLine.Substring(nStart, nTo - nStart);
        }
        #endregion

        #region public static int GetIndexOfEnumeration(Type tEnum, string strName)
        /// <summary>
        /// Position of the name in Enum.GetNames order (the same order as Enum.GetValues), not its value; -1 when absent.
        /// </summary>
        /// <param name="tEnum">enum type</param>
        /// <param name="strName">member name; an exact match wins over a match in another letter case</param>
        public static int GetIndexOfEnumeration(Type tEnum, string strName)
        {
            try
            {
                if (tEnum == null || !tEnum.IsEnum || string.IsNullOrWhiteSpace(strName))
                    return -1;

                string strWanted = strName.Trim();
                string[] arstrNames = System.Enum.GetNames(tEnum);

                int nIndex = Array.FindIndex(arstrNames, x => string.Equals(x, strWanted, StringComparison.Ordinal));
                if (nIndex < 0)
                    nIndex = Array.FindIndex(arstrNames, x => string.Equals(x, strWanted, StringComparison.OrdinalIgnoreCase));

                return nIndex;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find '" + strName + "' in the enumeration.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return -1;
        }
        #endregion

        #region helpers
        /// <summary>
        /// True for an empty line or a CCS comment line ("*", "**").
        /// </summary>
        internal static bool IsCommentOrBlank(string strLine)
        {
            return string.IsNullOrWhiteSpace(strLine) || strLine.TrimStart().StartsWith("*", StringComparison.Ordinal);
        }

        /// <summary>
        /// Position of the token where it starts a word (no letter, digit, '_' or '$' right before it); -1 when none.
        /// </summary>
        private static int FindWholeKey(string strLine, string strToken, StringComparison eComparison)
        {
            int nStart = 0;
            while (nStart <= strLine.Length - strToken.Length)
            {
                int nPos = strLine.IndexOf(strToken, nStart, eComparison);
                if (nPos < 0)
                    return -1;

                if (nPos == 0)
                    return nPos;

                char chBefore = strLine[nPos - 1];
                if (!char.IsLetterOrDigit(chBefore) && chBefore != '_' && chBefore != '$')
                    return nPos;

                nStart = nPos + 1;
            }

            return -1;
        }
        #endregion
    }
    #endregion
}

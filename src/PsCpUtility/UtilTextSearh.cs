// Written to complete the first commit: the maker's UtilTextSearh helper is not available, so this is rebuilt from how the callers use it.
using System;
using System.Collections.Generic;

using PsCommon;
using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSSTDFn
{
    #region public static class UtilTextSearh
    /// <summary>
    /// Text search helpers that build the parser's own types (wiring, parameter values, serial parameters).
    /// </summary>
    public static class UtilTextSearh
    {
        #region definitions
        /// <summary>
        /// Level of the error messages written by these helpers.
        /// </summary>
        private const PsCmDefineEnumDebugPrintLogLevel m_eErrorLogLevel = PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR;

        /// <summary>
        /// Delimiters of a wiring line as the macro side (PsCCSStdFnBaseWtWiring.GetWiringParmFrString) reads it.
        /// </summary>
        private const string m_strWiringDelimiter = "=";
        private const string m_strWiringSubDelimiter = "/";
        private const string m_strUnitOpen = "[";
        #endregion

        #region public static PsCCSStdWiring GetPairOfParmValueFrStringListWithDelimiters(string strLine, string strDelimiter, string strSubDelimiter, bool bTrim)
        /// <summary>
        /// Module wiring "ALIAS=PLUS/MINUS[UNIT]" to a wiring, read the same way as a macro's wiring; never null.
        /// </summary>
        /// <param name="strLine">wiring line, e.g. "K1_UBATT=12/GND[V]"</param>
        /// <param name="strDelimiter">delimiter after the alias ("=")</param>
        /// <param name="strSubDelimiter">delimiter between plus and minus ("/")</param>
        /// <param name="bTrim">true: the line is trimmed first</param>
        public static PsCCSStdWiring GetPairOfParmValueFrStringListWithDelimiters(string strLine, string strDelimiter, string strSubDelimiter, bool bTrim)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(strLine))
                    return new PsCCSStdWiring(string.Empty, string.Empty, string.Empty, CpSpecDimension.CpSpecDimensionUnknown);

                string strWiring = bTrim ? strLine.Trim() : strLine;

                // Other delimiters: rewrite to the macro side's "=" and "/".
                if (!string.IsNullOrEmpty(strDelimiter) && strDelimiter != m_strWiringDelimiter)
                    strWiring = ReplaceFirst(strWiring, strDelimiter, m_strWiringDelimiter, 0);
                if (!string.IsNullOrEmpty(strSubDelimiter) && strSubDelimiter != m_strWiringSubDelimiter)
                    strWiring = ReplaceFirst(strWiring, strSubDelimiter, m_strWiringSubDelimiter, Math.Max(0, strWiring.IndexOf(m_strWiringDelimiter, StringComparison.Ordinal)));

                // "ALIAS=PLUS" alone: the macro side needs a '/' or a '[' to split at.
                if (strWiring.Contains(m_strWiringDelimiter) && !strWiring.Contains(m_strWiringSubDelimiter) && !strWiring.Contains(m_strUnitOpen))
                    strWiring += m_strWiringSubDelimiter;

                PsCCSStdWiring psccsStdWiring = PsCCSStdFnBaseWtWiring.GetWiringParmFrString(strWiring);
                if (psccsStdWiring != null)
                    return psccsStdWiring;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the wiring from the line '" + strLine + "'.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return new PsCCSStdWiring(string.Empty, string.Empty, string.Empty, CpSpecDimension.CpSpecDimensionUnknown);
        }
        #endregion

        #region public static PsCCSStdParmValue GetPairOfParmValueFrStringWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        /// <summary>
        /// "PARAMETER=VALUE" to a parameter value; Parameter and Value are never null.
        /// </summary>
        /// <param name="strLine">line, e.g. "PRUEFSCHRITT=30"</param>
        /// <param name="strDelimiter">delimiter ("=")</param>
        /// <param name="bTrim">true: the parameter and the value are trimmed</param>
        public static PsCCSStdParmValue GetPairOfParmValueFrStringWithDelimiter(string strLine, string strDelimiter, bool bTrim)
        {
            try
            {
                KeyValuePair<string, string> kvpParm = CpUtilText.GetParmValueWithDelimiter(strLine, strDelimiter, bTrim);
                return new PsCCSStdParmValue(kvpParm.Key ?? string.Empty, kvpParm.Value ?? string.Empty);
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the parameter and its value from the line.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return new PsCCSStdParmValue(string.Empty, string.Empty);
        }
        #endregion

        #region public static CpSpecDimension GetUnitFrString(string strLine, string strOpen, string strClose, bool bTrim)
        /// <summary>
        /// Unit in brackets ("GND[V]") to CpSpecDimension: a member name in any letter case, else V/mV gives VOLT and S/mS/uS gives CpSpecTime.
        /// No bracket, "[]" or "[-]" gives VALUE (no unit, as PsCCSEditUtil treats a disconnected pin); any other text gives UNKNOWN.
        /// </summary>
        /// <param name="strLine">text holding the unit</param>
        /// <param name="strOpen">opening bracket ("[")</param>
        /// <param name="strClose">closing bracket ("]")</param>
        /// <param name="bTrim">true: the unit text is trimmed of blanks</param>
        public static CpSpecDimension GetUnitFrString(string strLine, string strOpen, string strClose, bool bTrim)
        {
            try
            {
                string strUnit = CpUtilText.GetTextBetween(strLine, strOpen, strClose);
                if (strUnit == null)
                    return CpSpecDimension.VALUE;
                if (bTrim)
                    strUnit = strUnit.Trim();

                if (strUnit.Trim() == string.Empty || strUnit.Trim() == "-")
                    return CpSpecDimension.VALUE;

                // A member name ("VALUE", "VOLT", ...) first, then a unit of the voltage or time group.
                CpSpecDimension eDimension = CpSpecDimension.UNKNOWN;
                if (TryGetEnumMember(strUnit, out eDimension))
                    return eDimension;
                if (CpUtilText.GetIndexOfEnumeration(typeof(CpSpecDimVoltage), strUnit) >= 0)
                    return CpSpecDimension.VOLT;
                if (CpUtilText.GetIndexOfEnumeration(typeof(CpSpecDimTime), strUnit) >= 0)
                    return CpSpecDimension.CpSpecTime;

                return CpSpecDimension.UNKNOWN;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the unit with Bracket from the given string.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return CpSpecDimension.UNKNOWN;
        }
        #endregion

        #region public static PsCCSParamsSerialArray GetSerialParmValuesFrStringListWithDelimiter(IEnumerable<string> lstLines, string strPrefix, string strDelimiter, bool bTrim)
        /// <summary>
        /// Every line whose trimmed key starts with the prefix ("$MP_"), in file order, as (full key "$MP_0", value); never null.
        /// </summary>
        /// <param name="lstLines">lines of a continue block</param>
        /// <param name="strPrefix">key prefix, e.g. "$MP_" or "$P_"</param>
        /// <param name="strDelimiter">delimiter ("=")</param>
        /// <param name="bTrim">true: the value is trimmed of blanks</param>
        public static PsCCSParamsSerialArray GetSerialParmValuesFrStringListWithDelimiter(IEnumerable<string> lstLines, string strPrefix, string strDelimiter, bool bTrim)
        {
            PsCCSParamsSerialArray arSerialParms = new PsCCSParamsSerialArray(strPrefix ?? string.Empty);
            try
            {
                if (lstLines == null || string.IsNullOrEmpty(strPrefix) || string.IsNullOrEmpty(strDelimiter))
                    return arSerialParms;

                string strWantedPrefix = strPrefix.Trim();
                foreach (string strLine in lstLines)
                {
                    if (CpUtilText.IsCommentOrBlank(strLine))
                        continue;

                    int nDelimiter = strLine.IndexOf(strDelimiter, StringComparison.Ordinal);
                    if (nDelimiter < 0)
                        continue;

                    string strKey = strLine.Substring(0, nDelimiter).Trim();
                    if (!strKey.StartsWith(strWantedPrefix, StringComparison.Ordinal))
                        continue;

                    string strValue = strLine.Substring(nDelimiter + strDelimiter.Length);
                    arSerialParms.Add(new KeyValuePair<string, string>(strKey, bTrim ? strValue.Trim() : strValue));
                }
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the serial parameters '" + strPrefix + "'.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return arSerialParms;
        }
        #endregion

        #region public static PsCCSParamWithValueArray GetRemainderParms(List<string> lstLines)
        /// <summary>
        /// Parameters after "$POSITION" that are not basic macro parameters (PsCCSStdFnBase.GetRemainderParms); never null.
        /// </summary>
        /// <param name="lstLines">lines of a continue block</param>
        public static PsCCSParamWithValueArray GetRemainderParms(List<string> lstLines)
        {
            try
            {
                if (lstLines == null)
                    return new PsCCSParamWithValueArray();

                return PsCCSStdFnBase.GetRemainderParms(lstLines) ?? new PsCCSParamWithValueArray();
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the remainder parameters.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return new PsCCSParamWithValueArray();
        }
        #endregion

        #region public static string GetStringWithDelimiters(string strLine, string strBegin, string strEnd, bool bTrim)
        /// <summary>
        /// Text after strBegin up to the next strEnd (or the line's end); "" when strBegin is absent.
        /// ("..V:0000000000000002;P:ALL;", "V:", "P:") gives "0000000000000002".
        /// </summary>
        /// <param name="strLine">text, e.g. the A: value of a step</param>
        /// <param name="strBegin">start marker, e.g. "V:"</param>
        /// <param name="strEnd">end marker, e.g. "P:" or ";"</param>
        /// <param name="bTrim">true: blanks and ';' are trimmed from both ends</param>
        public static string GetStringWithDelimiters(string strLine, string strBegin, string strEnd, bool bTrim)
        {
            try
            {
                string strValue = CpUtilText.GetTextBetween(strLine, strBegin, strEnd) ?? string.Empty;

                return bTrim ? strValue.Trim().Trim(';').Trim() : strValue;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the text between '" + strBegin + "' and '" + strEnd + "'.", ConsoleColor.Red, m_eErrorLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), ConsoleColor.Black, m_eErrorLogLevel);
            }

            return string.Empty;
        }
        #endregion

        #region private helpers
        /// <summary>
        /// CpSpecDimension member of the name (exact, else any letter case); false when none.
        /// </summary>
        private static bool TryGetEnumMember(string strName, out CpSpecDimension eMember)
        {
            eMember = CpSpecDimension.UNKNOWN;
            int nIndex = CpUtilText.GetIndexOfEnumeration(typeof(CpSpecDimension), strName);
            if (nIndex < 0)
                return false;

            eMember = (CpSpecDimension)System.Enum.GetValues(typeof(CpSpecDimension)).GetValue(nIndex);
            return true;
        }

        /// <summary>
        /// Replace the first occurrence of a text at or after a position.
        /// </summary>
        private static string ReplaceFirst(string strSource, string strOld, string strNew, int nFrom)
        {
            int nPos = strSource.IndexOf(strOld, nFrom, StringComparison.Ordinal);
            if (nPos < 0)
                return strSource;

            return strSource.Substring(0, nPos) + strNew + strSource.Substring(nPos + strOld.Length);
        }
        #endregion
    }
    #endregion
}

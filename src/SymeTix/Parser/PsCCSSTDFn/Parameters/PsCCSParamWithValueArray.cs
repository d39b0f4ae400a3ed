/*
 * An untyped ArrayList used as an ordered list of KeyValuePair<string, string> parameter entries,
 * searched linearly by key. Reads return the first match. The update, replace and delete methods
 * find the entry during a scan and change the list only after the scan has ended. Every method
 * catches its own exceptions, logs a red headline and the exception text at log level 3, and does
 * not rethrow. An element that is not a string pair therefore shows up as an "ERROR" value or an
 * unchanged list, not as an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Parameters
{
    #region public class PsCCSParamWithValueArray : ArrayList
    /// <summary>
    /// class PsCCSParamWithValueArray : ArrayList \n
    /// parameter value array
    /// </summary>
    public class PsCCSParamWithValueArray : ArrayList
    {
        #region constructure & deconstructure
        /// <summary>
        /// constructure
        /// </summary>
        public PsCCSParamWithValueArray()
        {
            // Empty body: the list starts with no entries and the catch cannot run.
            try
            {
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the remainder parameters for the STD Function.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        #endregion

        #region public string GetValueByKey(string strKey)
        /// <summary>
        /// string GetValueByKey(string strKey)
        /// <br></br>
        /// Get value by key
        /// </summary>
        /// <param name="strKey">key</param>
        public string GetValueByKey(string strKey)
        {
            try
            {
                // The foreach casts each element to KeyValuePair<string, string>. Keys are
                // compared with ==, an ordinal, case-sensitive match, and the first hit is
                // returned, so later entries with the same key are never read.
                foreach (KeyValuePair<string, string> parm in this)
                    if (parm.Key == strKey) return parm.Value;

                // A missing key yields string.Empty, which a caller cannot tell apart from a key
                // stored with an empty value.
                return string.Empty;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
            // Reached only after a caught exception, such as an element that is not a string pair,
            // so "ERROR" marks a failed scan rather than a missing key.
            return "ERROR";
        }
        #endregion

        #region public void SetValueByKey(string strKey, string strValue)
        /// <summary>
        /// void SetValueByKey(string strKey, string strValue)
        /// <br></br>
        /// Set the value by the key
        /// </summary>
        /// <param name="strKey">key</param>
        /// <param name="strValue">value</param>
        public void SetValueByKey(string strKey, string strValue)
        {
            try
            {
                // -1 means no match. The loop keeps going after a hit, so with repeated keys the
                // last match found sets nIndex.
                int nIndex = -1;
                foreach (KeyValuePair<string, string> parm in this)
                {
                    if (parm.Key == strKey)
                    {
                        // IndexOf compares the boxed pair by value, so it returns the first
                        // element with this same key and value.
                        nIndex = this.IndexOf(parm);
                    }
                }

                // An absent key leaves the list unchanged; no new entry is added.
                if (nIndex == -1) return;
                // RemoveAt and Insert run only after the foreach has ended, because changing an
                // ArrayList during enumeration makes the enumerator throw. Reinserting at the old
                // index keeps the position: [(A,1),(B,2)] with SetValueByKey("B","9") becomes
                // [(A,1),(B,9)].
                this.RemoveAt(nIndex);
                this.Insert(nIndex, new KeyValuePair<string, string>(strKey, strValue));
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to Set the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }
        #endregion

        #region public void ChangeValue(string strDeleteKey, string strKey, string strValue)
        /// <summary>
        /// void ChangeValue(string strDeleteKey, string strKey, string strValue)
        /// <br></br>
        /// Set the value by the key
        /// </summary>
        /// <param name="strDeleteKey">delete key</param>
        /// <param name="strKey">key</param>
        /// <param name="strValue">value</param>
        public void ChangeValue(string strDeleteKey, string strKey, string strValue)
        {
            try
            {
                int nIndex = -1;
                foreach (KeyValuePair<string, string> parm in this)
                {
                    if (parm.Key == strDeleteKey)
                    {
                        nIndex = this.IndexOf(parm);
                    }
                }

                // If strDeleteKey is absent, nothing is removed and the new pair is not added
                // either.
                if (nIndex == -1) return;
                this.RemoveAt(nIndex);
                // Unlike SetValueByKey, the replacement is appended at the end.
                // ChangeValue("B","C","3") on [(A,1),(B,2),(D,4)] gives [(A,1),(D,4),(C,3)].
                this.Add(new KeyValuePair<string, string>(strKey, strValue));
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to Set the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }
        #endregion

        #region public void DeleteValueByKey(string strKey)
        /// <summary>
        /// void DeleteValueByKey(string strKey)
        /// <br></br>
        /// Delete the value by the key
        /// </summary>
        /// <param name="strKey">key</param>
        public void DeleteValueByKey(string strKey)
        {
            try
            {
                int nIndex = -1;
                foreach (KeyValuePair<string, string> parm in this)
                {
                    if (parm.Key == strKey)
                    {
                        nIndex = this.IndexOf(parm);
                    }
                }

                // Only one entry is removed per call, found the same way as in SetValueByKey;
                // other entries with the same key stay in the list.
                if (nIndex == -1) return;
                this.RemoveAt(nIndex);
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to Set the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }
        #endregion
    }
    #endregion
}

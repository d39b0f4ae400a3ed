/*
 * An ArrayList of KeyValuePair<string, string> entries kept in insertion order. It offers linear
 * lookup by key or by position, in-place value updates, a comma-joined summary of the values and
 * an XML export. The reading methods return "ERROR" after a caught exception, and GetValueByKey
 * and GetValueByIndex also return it when nothing matches, so that text is their shared failure
 * marker. The copy constructor and DeepCopy build a new list that clones elements only when they
 * implement ICloneable. Failures are logged to the console at log level 3 and are not rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Linq;//XElement.

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Parameters
{
    #region public class PsCCSParamsSerialArray : ArrayList
    /// <summary>
    /// class PsCCSParamsSerialArray : ArrayList \n
    /// parameter serial array
    /// </summary>
    public class PsCCSParamsSerialArray : ArrayList
    {
        #region definitions
        /// <summary>
        /// Holds the string passed to the first constructor; the other constructors leave it at
        /// string.Empty.
        /// </summary>
        private string m_strParmWithPrefix = string.Empty;
        #endregion

        #region constructure & deconstructure
        /// <summary>
        /// constructure
        /// </summary>
        /// <param name="strParmWithPrefix">parameter with a prefix of 'PAR_' which is used for the parameter analysis</param>
        public PsCCSParamsSerialArray(string strParmWithPrefix = "")
        {
            // A call with no arguments binds to the parameterless constructor below rather than
            // this one, since C# prefers an overload that needs no default arguments. Either way
            // the prefix ends up empty.
            try
            {
                m_strParmWithPrefix = strParmWithPrefix;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the serial parameters for the STD Function.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure
        /// </summary>
        /// <param name="oArrayList"></param>
        public PsCCSParamsSerialArray(PsCCSParamsSerialArray oArrayList)
        {
            // Locking the source's SyncRoot keeps other code that locks the same object from
            // changing it during the copy. There is no try block here, so a null source throws
            // straight to the caller.
            lock (oArrayList.SyncRoot)
            {
                foreach (Object item in oArrayList)
                {
                    // KeyValuePair<string, string> does not implement ICloneable, so pair entries
                    // take the else branch and the same boxed pair goes into the new list. A pair
                    // cannot be changed in place, and the update methods replace whole elements,
                    // so later SetValueByKey calls on one list do not affect the other.
                    if (item is ICloneable)
                    {
                        this.Add(((ICloneable)item).Clone());
                    }
                    else
                    {
                        this.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// constructure
        /// </summary>
        public PsCCSParamsSerialArray() { }

        /// <summary>
        /// PsCCSParamsSerialArray DeepCopy() <br></br>
        /// copy PsCCSParamsSerialArray
        /// </summary>
        public PsCCSParamsSerialArray DeepCopy()
        {
            try
            {
                PsCCSParamsSerialArray oPsCCSParamsSerialArray = new PsCCSParamsSerialArray();
                // Built through the copy constructor with this list as the source, so the result
                // holds the same entries in the same order.
                oPsCCSParamsSerialArray = new PsCCSParamsSerialArray(this);

                return oPsCCSParamsSerialArray;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to copy to the serial parameters for the STD Function.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // After a caught failure, an empty list is returned instead of null.
            return new PsCCSParamsSerialArray();
        }
        #endregion

        #region public XElement SaveXmlData(string strName)
        /// <summary>
        /// XElement SaveXmlData(string strName) <br></br>
        /// Save xml data
        /// </summary>
        public XElement SaveXmlData(string strName)
        {
            try
            {
                // Construct a document.            
                XElement oXElemParms = new XElement(strName);
                int nCount = 0;
                // One child element is written per pair, in list order. SaveXmlData("Parms") over
                // [("$P_1","5"),("$P_2","7")] gives <Parms><P_1>5</P_1><P_2>7</P_2></Parms>.
                foreach (KeyValuePair<string, string> pair in this)
                {
                    XElement oXElemParm = new XElement(pair.Key.Replace("$", ""), pair.Value); // the key as read ($P_1 -> P_1), not the running index
                    oXElemParms.Add(oXElemParm);
                    nCount++;
                }

                return oXElemParms;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // If strName or a key with "$" removed is not a valid XML name, for example empty or
            // containing a space, XElement throws, and the method ends here with null instead of a
            // partial element.
            return null;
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
                // First match by ordinal == wins. Unlike the same method on
                // PsCCSParamWithValueArray, a missing key falls through to "ERROR" here rather
                // than returning string.Empty.
                foreach (KeyValuePair<string, string> parm in this)
                    if (parm.Key == strKey) return parm.Value;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            return "ERROR";
        }
        #endregion

        #region public void SetValueByKey(string strKey, string strValue)
        /// <summary>
        /// void SetValueByKey(string strKey, string strValue) <br></br>
        /// Set the value by the key
        /// </summary>
        /// <param name="strKey">key</param>
        /// <param name="strValue">value</param>
        public void SetValueByKey(string strKey, string strValue)
        {
            try
            {
                // -1 means no match. With repeated keys the loop keeps the last hit, and IndexOf
                // finds the first element with the same key and value.
                int nIndex = -1;
                foreach (KeyValuePair<string, string> parm in this)
                {
                    if (parm.Key == strKey)
                    {
                        nIndex = this.IndexOf(parm);
                    }
                }

                // A missing key leaves the list untouched. Otherwise the entry is removed and
                // reinserted at the same index after the loop, since an ArrayList may not change
                // during foreach, so order is kept.
                if (nIndex == -1) return;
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

        #region public string GetTestStepSummary()
        /// <summary>
        /// string GetTestStepSummary() <br></br>
        /// Get test step summary
        /// </summary>
        public string GetTestStepSummary()
        {
            try
            {
                string strTestStepList = string.Empty;
                foreach (KeyValuePair<string, string> parameter in this)
                {
                    // Each value is followed by a comma and keys are left out, so
                    // [("$P_1","5"),("$P_2","7")] gives "5,7," and an empty list gives
                    // string.Empty.
                    strTestStepList += parameter.Value;
                    strTestStepList += ",";
                }

                return strTestStepList;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct a string as type of Test-step.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // Reached only after a caught exception, such as an element that is not a string pair.
            return "ERROR";
        }
        #endregion

        #region public string GetValueByIndex(int nIndex)
        /// <summary>
        /// string GetValueByIndex(int nIndex)
        /// <br></br>
        /// Get value by index
        /// </summary>
        /// <param name="nIndex">index</param>
        public string GetValueByIndex(int nIndex)
        {
            try
            {
                // The position is counted by walking the enumeration, so index 1 on
                // [("$P_1","5"),("$P_2","7")] returns "7". A negative index, or one at or beyond
                // Count, never matches.
                int nCount = 0;
                foreach (KeyValuePair<string, string> parm in this)
                {
                    if (nCount == nIndex)
                        return parm.Value;
                    nCount++;
                }
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the key value.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // Out-of-range indexes and caught exceptions both end here, so callers cannot tell
            // them apart by the result.
            return "ERROR";
        }
        #endregion
    }
    #endregion
}

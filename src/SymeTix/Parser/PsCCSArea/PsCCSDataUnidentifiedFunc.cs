/*
 * Records functions that could not be identified, each stored as a name tagged with its type, and
 * answers questions about them. AddUnIDFunction appends a pair unless the same name with the same
 * type is already there. IsErrorDetected reports whether anything was recorded, and the two list
 * getters return the names of one type in the order they were added. Clear empties the list and
 * then drops it, so it must be the last call on an instance.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSArea
{
    public class PsCCSDataUnidentifiedFunc : PsCCSBase
    {
        /// <summary>
        /// A list rather than a dictionary, so one name can be stored once as a macro and once as a
        /// module.
        /// </summary>
        private List<KeyValuePair<string, PsCCSDefineEnumSTDFuncType>> m_vestrUnidentifiedFuncList = new List<KeyValuePair<string,PsCCSDefineEnumSTDFuncType>>();
        public PsCCSDataUnidentifiedFunc()
            : base("Unidentified Functions")
        {

        }
        /// <summary>
        /// True as soon as one entry exists. There is no handler here, so after Clear the null list
        /// makes this throw.
        /// </summary>
        public bool IsErrorDetected()
        {
            return (m_vestrUnidentifiedFuncList.Count > 0) ? true : false;
        }

        public override void Clear()
        {
            try
            {
                m_vestrUnidentifiedFuncList.Clear();
                // After this, AddUnIDFunction and both getters fail inside their handlers and only
                // log, and the getters return an empty list.
                m_vestrUnidentifiedFuncList = null;
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to clear this class", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }

        /// <summary>
        /// Nothing is parsed here; entries come only through AddUnIDFunction.
        /// </summary>
        public override void Construct()
        {

        }
        public void AddUnIDFunction(PsCCSDefineEnumSTDFuncType eType, string strName)
        {
            try
            {
                // Linear scan for an identical name and type pair. Adding a name as MACRO twice
                // keeps one entry, while adding it again as MODULE adds a second.
                foreach (var iter in m_vestrUnidentifiedFuncList)
                {
                    if (iter.Key == strName && iter.Value == eType)
                        return;
                }
                m_vestrUnidentifiedFuncList.Add(new KeyValuePair<string, PsCCSDefineEnumSTDFuncType>(strName, eType));

            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to add an unidentified function", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }
        public List<string> GetUnIDMacroList()
        {
            // Created before the try, so even a failure returns a list rather than null.
            List<string> retList = new List<string>();
            try
            {
                foreach (var iter in m_vestrUnidentifiedFuncList)
                {
                    if (iter.Value == PsCCSDefineEnumSTDFuncType.MACRO)
                        retList.Add(iter.Key);
                }
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to add an unidentified function", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
            return retList;
        }
        public List<string> GetUnIDModuleList()
        {
            List<string> retList = new List<string>();
            try
            {
                foreach (var iter in m_vestrUnidentifiedFuncList)
                {
                    if (iter.Value == PsCCSDefineEnumSTDFuncType.MODULE)
                        retList.Add(iter.Key);
                }
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to add an unidentified function", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
            return retList;
        }
    }
}

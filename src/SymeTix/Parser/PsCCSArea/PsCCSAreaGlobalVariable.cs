/*
 * Keeps the global variable names taken from the lines between the "** Globalvariablen" and "**
 * Ansteuervariablen" flags. It writes and reads them as Variable children of a Global_Variable XML
 * element. ParseFromReadData and LoadXmlData both build through the constructor, which uppercases
 * every name and drops repeats while keeping first-seen order. Construct and Clear do nothing, so
 * the list is complete as soon as the object exists.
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
    public class PsCCSAreaGlobalVariable : PsCCSBase
    {
        /// <summary>
        /// The setter replaces the list as given, without the uppercasing and duplicate check that
        /// the constructor applies.
        /// </summary>
        public List<string> ArstrGlobalVariable
        {
            get { return m_arstrGlobalVariable; }
            set { m_arstrGlobalVariable = value; }
        }

        private List<string> m_arstrGlobalVariable = new List<string>();
        
        /// <summary>
        /// Uppercases before checking for a duplicate, so ["a","B","A"] becomes ["A","B"]. A null
        /// list throws into the catch, which logs it and leaves the list empty.
        /// </summary>
        public PsCCSAreaGlobalVariable(List<string> arstrGlobalVariable) : base("Global_Variable")
        {
            try
            {
                arstrGlobalVariable.ForEach(x => 
                {
                    if(!m_arstrGlobalVariable.Contains(x.ToUpper()))
                        m_arstrGlobalVariable.Add(x.ToUpper());
                });

                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
        }

        /// <summary>
        /// Left empty because the constructor has already filled the list.
        /// </summary>
        public override void Construct()
        {
        }


        #region Save & Load XMlData
        /// <summary>
        /// Global Variable을 xml 형태로 로드
        /// </summary>
        /// <param name="xRoot">루트 xml element</param>
        /// <returns></returns>
        public static PsCCSAreaGlobalVariable LoadXmlData(XElement xRoot)
        {
            try
            {
                // If the Global_Variable element is missing, the call to Elements on null throws,
                // and the catch logs this and returns null.
                XElement xGlobalVariable = xRoot.Element("Global_Variable");

                IEnumerable<XElement> innerElements = xGlobalVariable.Elements("Variable");

                // The array is sized from the count of Variable children, so an element with none
                // of them gives an empty list.
                string[] arstrGlobalVariable = new string[innerElements.Count()];
                int nPositioning = 0;

                foreach (XElement xElemInner in innerElements)
                {
                    arstrGlobalVariable[nPositioning] = xElemInner.Value.ToUpper();
                    nPositioning++;
                }

                PsCCSAreaGlobalVariable psCCSAreaGlobalVariable = new PsCCSAreaGlobalVariable(arstrGlobalVariable.ToList());

                return psCCSAreaGlobalVariable;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            return null;
        }

        public XElement SaveXmlData()
        {
            try
            {                
                XElement xGlobalVariable = new XElement("Global_Variable");
                                                    
                // Sorts the names, removes repeats and leaves out any name containing ;, +, -, /
                // or *. Such names stay in memory but are not written: ["B","A","X+1"] writes A,
                // then B.
                List<string> listGlobalVariables = m_arstrGlobalVariable.OrderBy(strElem => strElem).Distinct().Where(strElem => strElem.Contains(";") == false
                                                                                                                              && strElem.Contains("+") == false
                                                                                                                              && strElem.Contains("-") == false
                                                                                                                              && strElem.Contains("/") == false
                                                                                                                              && strElem.Contains("*") == false).ToList();
                
                foreach (string strInnerElem in listGlobalVariables)
                {
                    List<string> innerVarsEach = strInnerElem.Split(';').ToList();

                    foreach (string strElem in innerVarsEach)
                        xGlobalVariable.Add(new XElement("Variable", strElem.ToUpper()));
                }

                return xGlobalVariable;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }

            return null;
        }
        #endregion

        #region Parse from Read data (static)
        public static PsCCSAreaGlobalVariable ParseFromReadData(ArrayList arstrReadData)
        {
            try
            {
                string strAreaStartFlag = "** Globalvariablen";
                string strBingo_finish = "** Ansteuervariablen";

                int nAreaStartLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strAreaStartFlag, 0);
                int nAreaEndLine = PsCCSStrFlags.GetFlagLineNum(arstrReadData, strBingo_finish, 0);

                // In debug builds this assertion stops only when both searches return -1.
                Debug.Assert(nAreaStartLine != -1 || nAreaEndLine != -1);

                string[] arstrGlobalVariable = PsCCSStrFlags.GetTrimmedStrLines(arstrReadData, nAreaStartLine + 1, nAreaEndLine - 1, "**");
                if (arstrGlobalVariable != null)
                {
                    PsCCSAreaGlobalVariable cRet = new PsCCSAreaGlobalVariable(arstrGlobalVariable.ToList());

                    return cRet;
                }
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the Global Variable.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_CONSOLE_ESSENTIALS);
            }
            return null;
        }
        #endregion


        /// <summary>
        /// Does nothing; the list is kept as it is.
        /// </summary>
        public override void Clear()
        {
        }
    }
}

/*
 * Abstract parser base that makes Construct abstract again, so every concrete subclass must supply
 * its own rather than fall back to the warning-only version. It also keeps a description string
 * and reports parse outcomes to the console.
 */
using System;

namespace SymeTix.Parser
{
    public abstract class PsCCSBase : PsCCSAreaAbstract
    {
        public PsCCSBase(string strDescription)
        {
            m_strDescription = strDescription;
        }

        /// <summary>
        /// The description stays the empty string from the field initializer.
        /// </summary>
        public PsCCSBase()
        {
        }

        // Please don't change "override" to "virtual" that can be caused of an error that class's Construct method is called.
        public abstract override void Construct(); 

        // Variables
        private string  m_strDescription = string.Empty;

        #region Public functions

        public string GetDescription()
        {
            return m_strDescription;
        }
        /// <summary>
        /// Success prints green at warning level and failure prints red at error level. Both
        /// messages name the class passed in.
        /// </summary>
        public void PrintParseResult(string strClass, bool bResult)
        {
            if (bResult == true)
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Success to read data for Class :: " + strClass, ConsoleColor.Green, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_WARN);
            }
            else
            {
                PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to read data for Class :: " + strClass, ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_ERROR);
            }
        }
        #endregion
    }
}

// Written to complete the first commit: the maker's PsCpUtility library is not available, so this is rebuilt from how the callers use it.
using System;

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel, PsCmGlobalVariable

namespace PsCpUtility
{
    #region public static class CpUtilTextMessageEdit
    /// <summary>
    /// Console message output with a colour and a log level.
    /// </summary>
    public static class CpUtilTextMessageEdit
    {
        #region definitions
        private static readonly object m_oConsoleLock = new object();
        #endregion

        #region public static PsCmDefineEnumDebugPrintLogLevel PrintLogLevel
        /// <summary>
        /// Print threshold: a message prints when its level is not above this one.
        /// Shares its value with PsCmGlobalVariable.gPrintLogLevel.
        /// </summary>
        public static PsCmDefineEnumDebugPrintLogLevel PrintLogLevel
        {
            get { return PsCmGlobalVariable.gPrintLogLevel; }
            set { PsCmGlobalVariable.gPrintLogLevel = value; }
        }
        #endregion

        #region public static void UtilTextMsgToConsole(...)
        /// <summary>
        /// Print a message in the current colour.
        /// </summary>
        /// <param name="strMsg">message</param>
        public static void UtilTextMsgToConsole(this string strMsg)
        {
            WriteToConsole(strMsg, null);
        }

        /// <summary>
        /// Print a message in the given colour.
        /// </summary>
        /// <param name="strMsg">message</param>
        /// <param name="eColor">colour (Black: the console's own colour)</param>
        public static void UtilTextMsgToConsole(this string strMsg, ConsoleColor eColor)
        {
            WriteToConsole(strMsg, eColor);
        }

        /// <summary>
        /// Print a message in the given colour when its level passes PrintLogLevel.
        /// </summary>
        /// <param name="strMsg">message</param>
        /// <param name="eColor">colour (Black: the console's own colour)</param>
        /// <param name="eLevel">level of the message</param>
        public static void UtilTextMsgToConsole(this string strMsg, ConsoleColor eColor, PsCmDefineEnumDebugPrintLogLevel eLevel)
        {
            if (IsLevelPrinted(ToLevelNumber(eLevel)))
                WriteToConsole(strMsg, eColor);
        }

        /// <summary>
        /// Print a message in the given colour when its level (as a number) passes PrintLogLevel.
        /// </summary>
        /// <param name="strMsg">message</param>
        /// <param name="eColor">colour (Black: the console's own colour)</param>
        /// <param name="nLevel">level of the message</param>
        public static void UtilTextMsgToConsole(this string strMsg, ConsoleColor eColor, int nLevel)
        {
            if (IsLevelPrinted(nLevel))
                WriteToConsole(strMsg, eColor);
        }
        #endregion

        #region private helpers
        /// <summary>
        /// Numeric value of a level, whatever the enum's underlying type.
        /// </summary>
        private static long ToLevelNumber(PsCmDefineEnumDebugPrintLogLevel eLevel)
        {
            try
            {
                return Convert.ToInt64(eLevel);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// True when a message of the level should print (lower number = more important).
        /// </summary>
        private static bool IsLevelPrinted(long nLevel)
        {
            try
            {
                return nLevel <= ToLevelNumber(PrintLogLevel);
            }
            catch (Exception)
            {
                // Without a threshold, print rather than lose an error.
                return true;
            }
        }

        /// <summary>
        /// Write one line; colour only on a real console, previous colour restored after.
        /// </summary>
        private static void WriteToConsole(string strMsg, ConsoleColor? eColor)
        {
            try
            {
                string strLine = strMsg ?? string.Empty;
                lock (m_oConsoleLock)
                {
                    bool bColored = eColor.HasValue && eColor.Value != ConsoleColor.Black && !Console.IsOutputRedirected;
                    if (!bColored)
                    {
                        Console.WriteLine(strLine);
                        return;
                    }

                    ConsoleColor ePrevColor = ConsoleColor.Gray;
                    bool bColorSet = false;
                    try
                    {
                        ePrevColor = Console.ForegroundColor;
                        Console.ForegroundColor = eColor.Value;
                        bColorSet = true;
                    }
                    catch (Exception)
                    {
                        // No colour on this console: print plain.
                    }

                    try
                    {
                        Console.WriteLine(strLine);
                    }
                    finally
                    {
                        if (bColorSet)
                            Console.ForegroundColor = ePrevColor;
                    }
                }
            }
            catch (Exception exc)
            {
                // The console itself failed: nothing left to log to.
                System.Diagnostics.Debug.WriteLine(strMsg + " (console output failed: " + exc.Message + ")");
            }
        }
        #endregion
    }
    #endregion
}

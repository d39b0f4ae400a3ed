/*
 * Base type whose Construct and Clear only print a blue, warning-level console message, so a
 * subclass that leaves either one unoverridden still reports the call.
 */
using System;

namespace SymeTix.Parser
{
    public class PsCCSAreaAbstract
    {
        #region Public functions
        // Subclass didn't implement this function in case, call this(base)
        public virtual void Construct()
        {
            PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Base Class Called!(Construct)", ConsoleColor.Blue, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_WARN);
        }
        /// <summary>
        /// Subclasses that hold parsed data override this to reset it. Otherwise only the warning
        /// is printed.
        /// </summary>
        public virtual void Clear()
        {
            PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole("Base Class Called!(Clear)", ConsoleColor.Blue, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PS_DEBUW_PRINT_WARN);
        }
        #endregion
    }
}

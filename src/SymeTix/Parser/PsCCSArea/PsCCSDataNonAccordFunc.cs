/*
 * Collects the names of macro and module functions whose definitions could not be matched, as name
 * and kind pairs in insertion order. UpdateSkelDef in the macro area adds to it through
 * AddNonnacrdFunction, which drops exact repeats. IsErrorDetected reports whether anything was
 * added, and GetNonacrdMacroList returns only the macro names.
 */
namespace SymeTix.Parser.PsCCSArea
{
    using System;
    using System.Collections.Generic;

    using PsCpUtility;

    public class PsCCSDataNonAccordFunc : PsCCSBase
    {
        #region Constructor and Deconstructor
        public PsCCSDataNonAccordFunc() : base ("Nonaccordance Functions") 
        {        
        }
        #endregion Constructor and Deconstructor

        #region Variables
        /// <summary>
        /// Pairs of name and kind; a name may appear once per kind, for example once as MACRO and
        /// once as MODULE.
        /// </summary>
        private List<KeyValuePair<string, PsCCSDefineEnumSTDFuncType>> m_vestrNonAccordFuncList =
            new List<KeyValuePair<string, PsCCSDefineEnumSTDFuncType>>();
        #endregion Variables

        #region Public Method
        public bool IsErrorDetected()
        {
            // True as soon as one pair has been added, because entries are never removed one at a
            // time.
            return ((m_vestrNonAccordFuncList.Count > 0) ? true : false);
        }
        #endregion Public Method

        #region Implementation of PsCCSBase
        public override void Clear()
        {
            try
            {
                // Empties and then drops the list, so the object has no list left after this call.
                this.m_vestrNonAccordFuncList.Clear();
                this.m_vestrNonAccordFuncList = null;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to clear this class", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }

        public override void Construct() { }
        #endregion Implementation of PsCCSBase

        #region Private Method
        public void AddNonnacrdFunction(PsCCSDefineEnumSTDFuncType eType, string strName)
        {
            try
            {
                // Linear search in which a pair is skipped only when both name and kind match an
                // existing entry, so the cost grows with the list.
                foreach (KeyValuePair<string, PsCCSDefineEnumSTDFuncType> kvFunc in this.m_vestrNonAccordFuncList)
                {
                    if ((kvFunc.Key == strName) && (kvFunc.Value == eType)) return; // Duplication 발견 함수 그냥 추가 안함.
                }

                this.m_vestrNonAccordFuncList.Add(
                    new KeyValuePair<string, PsCCSDefineEnumSTDFuncType>(strName, eType));
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to add an unidentified function", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
        }

        public List<string> GetNonacrdMacroList()
        {
            List<string> lst_names = new List<string>();
            try
            {
                foreach (KeyValuePair<string, PsCCSDefineEnumSTDFuncType> item in this.m_vestrNonAccordFuncList)
                {
                    // Only MACRO entries are returned, in the order they were added; module
                    // entries are left out.
                    if (item.Value == PsCCSDefineEnumSTDFuncType.MACRO) lst_names.Add(item.Key);
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to add an unidentified function", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString());
            }
            return lst_names;
        }
        #endregion Private Method
    }
}

/*
 * Pairs a time tick count with a CpSpecDimension value type; both fields are private, are set only
 * through the constructor, and no member here reads them back.
 */
using PsCommon;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public struct PsCCSStdWaitTime
    {
        #region ) Member Variable...
        private int              m_nTimeTick;
        private CpSpecDimension  m_eValueType;
        #endregion 

        #region 2) Structure.Construction...
        public PsCCSStdWaitTime(int nTimeTick, CpSpecDimension eValueType)
        {
            m_nTimeTick = nTimeTick;
            m_eValueType = eValueType;
        }
        #endregion 
    }
}

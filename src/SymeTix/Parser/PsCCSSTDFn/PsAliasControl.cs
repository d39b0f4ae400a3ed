/*
 * Pairs a source and destination step number with a wiring and an activation flag. The step
 * numbers default to -1 and the wiring to a fresh empty PsCCSStdWiring when the parameterless
 * constructor is used. The copy constructor gives the new object its own wiring through
 * PsCCSStdWiring's copy constructor, so editing one copy's wiring does not change the other.
 */
using PsCommon;

namespace SymeTix.Parser.PsCCSSTDFn
{
    /// <summary>
    /// Alias control
    /// </summary>
    public class PsAliasControl
    {
        #region Member Variables
        private int            m_nTStepFrom     = -1;
        private int            m_nTStepTo       = -1;
        private PsCCSStdWiring m_sgWiring = new PsCCSStdWiring();
        #endregion
        #region Properties
        /// <summary>
        /// Source step number
        /// </summary>
        public int TStepFrom
        {
            get { return m_nTStepFrom; }
            set { m_nTStepFrom = value; }
        }
        /// <summary>
        /// Destination step number
        /// </summary>
        public int TStepTo
        {
            get { return m_nTStepTo; }
            set { m_nTStepTo = value; }
        }
        /// <summary>
        /// Target test hw
        /// </summary>
        public PsCCSStdWiring Wiring
        {
            get { return m_sgWiring; }
            set { m_sgWiring = value; }
        }

        /// <summary>
        /// Readable only inside this class; the copy constructor can still read it from the source
        /// object because both objects are the same type.
        /// </summary>
        private bool Activation { get; set; } = true;
        #endregion Properties

        #region Construction
        public PsAliasControl(int nTStepFrom, int nTStepTo, PsCCSStdWiring sgWiring, bool bActive = true)
        {
            m_nTStepFrom            = nTStepFrom;
            m_nTStepTo              = nTStepTo;
            // Stores the given wiring reference as is, so the caller and this object share the
            // same wiring.
            m_sgWiring              = sgWiring;
            this.Activation         = bActive;
        }

        public PsAliasControl()
        {

        }

        public PsAliasControl(PsAliasControl aliasCtrCopied)
        {
            m_nTStepFrom    = aliasCtrCopied.TStepFrom;
            m_nTStepTo      = aliasCtrCopied.TStepTo;
            m_sgWiring      = new PsCCSStdWiring(aliasCtrCopied.Wiring);
            this.Activation = aliasCtrCopied.Activation;
        }
        #endregion Construction
    }
}

// Written to complete the first commit: the maker's PsCommon library is not available.
using System;

namespace PsCommon.PsCmDefineEnum
{
    #region public class StdFnModuleParmAttributeOrg : Attribute
    /// <summary>
    /// Marks a property of a module class as a module parameter.
    /// Nothing in this library reads the flags; they only describe the parameter.
    /// </summary>
    /// <remarks>
    /// Declared in PsCommon.PsCmDefineEnum because that is the PsCommon namespace every using file imports.
    /// The files use it as (true, true, true, false) on PRUEFSCHRITT, (true, true, false, true) on POSITION
    /// and (true, false, false, true) on all other parameters.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class StdFnModuleParmAttributeOrg : Attribute
    {
        #region Member Variable
        private readonly bool m_bIsModuleParameter;
        private readonly bool m_bIsCommonParameter;
        private readonly bool m_bIsStepNumber;
        private readonly bool m_bIsValueEditable;
        #endregion

        #region Constructor
        /// <summary>
        /// Describes a module parameter.
        /// </summary>
        /// <param name="bIsModuleParameter">The property is a parameter of the module (true on every use).</param>
        /// <param name="bIsCommonParameter">The parameter is common to all modules and filled by the base class (PRUEFSCHRITT, POSITION).</param>
        /// <param name="bIsStepNumber">The parameter holds the test step number (PRUEFSCHRITT).</param>
        /// <param name="bIsValueEditable">The value is taken from the parameter text and may be edited (false for PRUEFSCHRITT).</param>
        public StdFnModuleParmAttributeOrg(bool bIsModuleParameter, bool bIsCommonParameter, bool bIsStepNumber, bool bIsValueEditable)
        {
            m_bIsModuleParameter = bIsModuleParameter;
            m_bIsCommonParameter = bIsCommonParameter;
            m_bIsStepNumber      = bIsStepNumber;
            m_bIsValueEditable   = bIsValueEditable;
        }
        #endregion

        #region Property
        /// <summary>
        /// The property is a parameter of the module.
        /// </summary>
        public bool IsModuleParameter
        {
            get { return m_bIsModuleParameter; }
        }

        /// <summary>
        /// The parameter is common to all modules and filled by the base class.
        /// </summary>
        public bool IsCommonParameter
        {
            get { return m_bIsCommonParameter; }
        }

        /// <summary>
        /// The parameter holds the test step number.
        /// </summary>
        public bool IsStepNumber
        {
            get { return m_bIsStepNumber; }
        }

        /// <summary>
        /// The value is taken from the parameter text and may be edited.
        /// </summary>
        public bool IsValueEditable
        {
            get { return m_bIsValueEditable; }
        }
        #endregion
    }
    #endregion
}

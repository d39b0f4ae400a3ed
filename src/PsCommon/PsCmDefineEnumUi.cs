// Written to complete the first commit: the maker's PsCommon library is not available.
namespace PsCommon.PsCmDefineEnumUi
{
    #region public enum UiKMSDefineEnumGridStepPropertyState
    /// <summary>
    /// What a step's property grid shows (GetDataTable of the steps).
    /// </summary>
    public enum UiKMSDefineEnumGridStepPropertyState
    {
        SgNone,
        NORMAL,
        PARAMETER,
        MACRO
    }
    #endregion

    #region public enum UiKMSDefineEnumGridControlBlockState
    /// <summary>
    /// Which control blocks the control block grid shows; SHOW_CHECKED_BLOCK leaves out unused ones.
    /// </summary>
    public enum UiKMSDefineEnumGridControlBlockState
    {
        SHOW_CHECKED_BLOCK
    }
    #endregion

    #region public enum UiKMSDefineEnumGridViewControlBlock
    /// <summary>
    /// Column captions of the control block grid (PsCCSControlVariable.GetDataTable).
    /// </summary>
    /// <remarks>
    /// Each row is a control block string array indexed by SymeTix.Parser.PsCCSDefineEnumControlBlock,
    /// so the grid needs one column per member of that enum, in the same order.
    /// </remarks>
    public enum UiKMSDefineEnumGridViewControlBlock
    {
        VARIABLE = 0,
        DIM,
        PREVIOUS,
        PRE_REF_PIN,
        CURRENT,
        CRT_REF_PIN
    }
    #endregion

    #region public enum UiKMSDefineEnumGridViewMacro
    /// <summary>
    /// Column captions of the parameter grid of a module step and of a macro skeleton.
    /// </summary>
    /// <remarks>
    /// PsCCSStdFnModuleBase.GetDataTable fills columns 0..3 with name, dimension, previous and current value,
    /// the same columns as SymeTix.Parser.PsCCSDefineEnumMacroProperty.
    /// </remarks>
    public enum UiKMSDefineEnumGridViewMacro
    {
        PARM = 0,
        DIM,
        PREVIOUS,
        CURRENT
    }
    #endregion
}

// Written to complete the first commit: the maker's PsCommon library is not available.
namespace PsCommon
{
    #region public enum CpSpecDimension
    /// <summary>
    /// Value type (dimension) of a wiring, a wait time and a macro's result.
    /// </summary>
    /// <remarks>
    /// Only the members the code names. The code converts to and from text by the exact member name
    /// (Enum.IsDefined/Enum.Parse of <c>$EH=</c>, Enum.TryParse of the CP-XML ValueType/Unit, ToString when
    /// writing), so unit texts such as "V" or "mA" are not members: an unknown <c>$EH=</c> value becomes NONE,
    /// and the <c>[UNIT]</c> text of a wiring has to be mapped by UtilTextSearh.GetUnitFrString itself.
    /// Every member has its own value so that ToString gives back the same name it was parsed from.
    /// </remarks>
    public enum CpSpecDimension
    {
        UNKNOWN = 0,
        NONE,
        DIMENSIONLESS,
        VALUE,
        VOLTAGE,
        VOLT,
        CpSpecTime,
        CpSpecDimensionUnknown
    }
    #endregion

    #region public enum CpStdFncUnits
    /// <summary>
    /// Unit groups of the CP standard functions (CpStdFnc.xml); each group lists its units in one CpSpecDim* enum.
    /// </summary>
    public enum CpStdFncUnits
    {
        VOLTAGE,
        CURRENT,
        FREQ,
        RESISTANCE,
        STRING,
        TIME,
        PSEUDO,
        WITHOUT,
        SWITCH
    }
    #endregion

    #region Units of each CpStdFncUnits group
    /// <summary>
    /// Voltage units (CpStdFncUnits.VOLTAGE); V is the main unit.
    /// </summary>
    public enum CpSpecDimVoltage
    {
        V,
        mV
    }

    /// <summary>
    /// Current units (CpStdFncUnits.CURRENT); A is the main unit.
    /// </summary>
    public enum CpSpecDimCurrent
    {
        A,
        mA,
        uA
    }

    /// <summary>
    /// Frequency units (CpStdFncUnits.FREQ); Hz is the main unit.
    /// </summary>
    public enum CpSpecDimFrequence
    {
        Hz,
        KHz
    }

    /// <summary>
    /// Resistance units (CpStdFncUnits.RESISTANCE); Ohm is the main unit.
    /// </summary>
    public enum CpSpecDimResistance
    {
        Ohm,
        KOhm,
        MOhm,
        GOhm
    }

    /// <summary>
    /// Time units (CpStdFncUnits.TIME); S is the main unit.
    /// </summary>
    public enum CpSpecDimTime
    {
        S,
        mS,
        uS
    }

    /// <summary>
    /// Unit of text values (CpStdFncUnits.STRING).
    /// </summary>
    public enum CpSpecDimString
    {
        String
    }

    /// <summary>
    /// Number bases (CpStdFncUnits.PSEUDO); Dec is the main unit.
    /// </summary>
    public enum CpSpecPseudoUnit
    {
        None,
        Dec,
        Hex,
        Oct,
        Bin
    }

    /// <summary>
    /// Units of values without a unit (CpStdFncUnits.WITHOUT). The code names no member.
    /// </summary>
    public enum CpSpecDimWithoutUnit
    {
    }

    /// <summary>
    /// Units of switch values (CpStdFncUnits.SWITCH). The code names no member.
    /// </summary>
    public enum CpSpecDimSwitch
    {
    }
    #endregion
}

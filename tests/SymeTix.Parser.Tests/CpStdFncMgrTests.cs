/*
 * Checks that PsCCSCpStdFncMgr exposes the function definitions it holds and converts values
 * between a unit and the main unit of its group. xUnit creates a new class instance for each test,
 * so each test works with its own manager. A definition maps a function id to a unit group such as
 * VOLTAGE or CURRENT, and each of its parameters carries a name, a default value and a unit.
 * ConvertValueByUnit scales a value into the group's main unit, ConvertMainValueByUnit scales
 * back, and a unit outside every group passes through both unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SymeTix.Parser.MacroModuleSkel;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// PsCCSCpStdFncMgr reads ./DravatixCfg/CpStdFnc.xml (shipped with the library) and converts values between units.
    /// </summary>
    public class CpStdFncMgrTests
    {
        private readonly PsCCSCpStdFncMgr m_mgr = new PsCCSCpStdFncMgr();

        [Fact]
        public void DefinitionsAreLoadedAndQueried()
        {
            string[] ids = { "SET_UBATT", "MEAS_CURRENT", "WAIT", "SET_FREQ", "MEAS_RES", "SEND_CAN", "PRINT", "SET_RELAY", "REPEAT" };
            // The keys are compared as an ordered array, so the test expects exactly this order;
            // the same ids are then used to ask for each function's unit group.
            Assert.Equal(ids, m_mgr.CpStdFncImported.StdCpFncDef.Keys.ToArray());
            Assert.Equal(new[] { "VOLTAGE", "CURRENT", "TIME", "FREQ", "RESISTANCE", "PSEUDO", "STRING", "SWITCH", "WITHOUT" },
                         ids.Select(m_mgr.GetFncUnit).ToArray());

            // Index 1 is the second parameter of SET_UBATT, returned as name, default value and
            // unit.
            Assert.Equal(new[] { "Ramp per step", "500", "mV" }, m_mgr.GetFncParmsWithDefaultValue("SET_UBATT")[1]);
            // With an index, the overload returns that parameter's unit group, derived from its
            // unit, instead of its fields.
            Assert.Equal("VOLTAGE", m_mgr.GetFncParmsWithDefaultValue("SET_UBATT", 1));    // from Dim "mV"
            Assert.Equal("PSEUDO", m_mgr.GetFncParmsWithDefaultValue("SEND_CAN", 0));      // from Dim "Hex"
            Assert.Equal("STRING", m_mgr.GetFncParmsWithDefaultValue("SET_RELAY", 0));     // Dim "-"

            // A group lists its units, here the resistance units from smallest to largest.
            Assert.Equal(new[] { "Ohm", "KOhm", "MOhm", "GOhm" }, m_mgr.GetUnitListByFncUnit("RESISTANCE"));
            Assert.Equal("FREQ", m_mgr.FindMainUnitWithDim("KHz"));
            // A unit known regardless of case comes back in the caller's spelling; when a group is
            // given, a unit of another group yields an empty string.
            Assert.Equal("kohm", m_mgr.GetValidUnitString("kohm"));
            Assert.Equal("", m_mgr.GetValidUnitString("mV", "CURRENT"));
        }

        [Theory]
        [InlineData("1500", "mV", "1.5", "V")]
        [InlineData("250", "mA", "0.25", "A")]
        [InlineData("2", "KHz", "2000", "Hz")]
        [InlineData("2", "KOhm", "2000", "Ohm")]
        [InlineData("20", "mS", "0.02", "S")]
        [InlineData("FF", "Hex", "255", "Dec")]
        [InlineData("OK", "String", "OK", "String")]
        [InlineData("50", "%", "0.5", "%")]
        [InlineData("-", "%", "-", "%")]
        [InlineData("1500", "mv", "1.5", "V")]
        public void ValueByUnitIsConvertedToTheMainUnit(string value, string unit, string mainValue, string mainUnit)
        {
            // Each row is value, unit, expected main value and main unit: 1500 mV becomes 1.5 V,
            // percent is divided by 100 but keeps %, Hex is read as base 16 (FF gives 255 Dec),
            // strings and '-' pass through, and the 'mv' row shows that units are matched
            // regardless of case.
            Assert.Equal(new KeyValuePair<string, string>(mainValue, mainUnit), m_mgr.ConvertValueByUnit(value, unit));
        }

        [Theory]
        [InlineData("1.5", "mV", "1500")]
        [InlineData("0.25", "mA", "250")]
        [InlineData("2000", "KHz", "2")]
        [InlineData("2000", "KOhm", "2")]
        [InlineData("0.02", "mS", "20")]
        [InlineData("255", "Hex", "ff")]
        [InlineData("OK", "String", "OK")]
        [InlineData("0.5", "%", "50")]
        [InlineData("-", "%", "-")]
        public void MainValueIsConvertedToTheUnit(string mainValue, string unit, string value)
        {
            // The reverse direction returns the value scaled to the target unit together with that
            // unit: 1.5 with mV gives 1500, 255 with Hex gives lower-case ff, and 0.5 with % gives
            // 50.
            Assert.Equal(new KeyValuePair<string, string>(value, unit), m_mgr.ConvertMainValueByUnit(mainValue, unit));
        }

        [Fact]
        public void UnknownFunctionIdThrows()
        {
            // An unknown id gets no default: all three lookups throw KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => m_mgr.GetFncUnit("NO_SUCH_FNC"));
            Assert.Throws<KeyNotFoundException>(() => m_mgr.GetFncParmsWithDefaultValue("NO_SUCH_FNC"));
            Assert.Throws<KeyNotFoundException>(() => m_mgr.GetFncParmsWithDefaultValue("NO_SUCH_FNC", 0));
        }

        [Fact]
        public void UnknownUnitIsLeftAsItIs()
        {
            // SWITCH and WITHOUT have no units, so their values (Dim "-") take this path too.
            Assert.Equal("", m_mgr.GetValidUnitString("Ohms"));
            // An unknown unit has no group, so the lookup gives null and both conversions return
            // the value and unit as passed.
            Assert.Null(m_mgr.FindMainUnitWithDim("Ohms"));
            Assert.Equal(new KeyValuePair<string, string>("5", "Ohms"), m_mgr.ConvertValueByUnit("5", "Ohms"));
            Assert.Equal(new KeyValuePair<string, string>("5", "Ohms"), m_mgr.ConvertMainValueByUnit("5", "Ohms"));
            // Asking for the units of an unknown group throws ArgumentException instead of
            // returning an empty list.
            Assert.Throws<ArgumentException>(() => m_mgr.GetUnitListByFncUnit("OHMS"));
        }
    }
}

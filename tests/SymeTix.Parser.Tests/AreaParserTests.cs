/*
 * Feeds one shared set of header lines to each area parser and checks what that parser picks out
 * of them. Each parser test copies the lines through Lines, calls the parser's static
 * ParseFromReadData, then Construct, and only after that reads properties or the XElement from
 * SaveXmlData. Every parser receives the same full list, so each has to find its own area among
 * the lines of the others.
 */
using System.Collections;
using System.Linq;
using SymeTix.Parser;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Util;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// Each area parser reads its own area out of the lines of one CCS text (ParseFromReadData, then Construct).
    /// </summary>
    public class AreaParserTests
    {
        /// <summary>
        /// Header lines in the order the parsers meet them: head fields, the type line at index 8,
        /// the variant table, the ampersand global variables, three unmarked alias names and a
        /// macro block.
        /// </summary>
        private static readonly string[] CcsHead =
        {
            "** DRAVATIX Rev. 3.0",
            "** CVS_Revision: 1.1",
            "** CVS_Author: tester",
            "** CVS_Date: 2019/03/14",
            "** Datum   : 14.03.2019",
            "** Checksum: 0000ABCD",
            "** Security advice: class 2",
            "WE  brabevik",
            "** Typ: 485 Var.: 01 Erz.: 0261S12345",
            "** Steuerlistenfile: c:\\temp\\mmxx.bin",
            "** Interpreter: AM240D",
            "** PRINT PAV DATA BEGIN",
            "** PRINT PAV DATA END",
            "** Variantentabelle",
            "** 0261S12345 0000000000000001",
            "** 0261S12346 0000000000000002",
            "** Globalvariablen",
            "** &GV_DATE",
            "** &GV_COUNT",
            "** Ansteuervariablen",
            "K1_UBATT",
            "RELAIS_ON",
            "STRUCT_1",
            "** Makro: MM Var.: 0001 Erz.: GETDATE",
            "** Ende Makros",
        };

        /// <summary>
        /// ArrayList(ICollection) copies the entries, so a test that overwrites one (as the
        /// part-number test does at index 8) leaves the lines of the other tests unchanged.
        /// </summary>
        private static ArrayList Lines()
        {
            return new ArrayList(CcsHead);
        }

        [Fact]
        public void BasicInfoReadsTheHeadLines()
        {
            // Construct follows ParseFromReadData here as in every parser test, and values are
            // read only after it.
            PsCCSAreaBasicInfo area = PsCCSAreaBasicInfo.ParseFromReadData(Lines());
            area.Construct();

            var xml = area.SaveXmlData();
            Assert.Equal("3.0", xml.Element("DRAVATIX_Rev").Value);
            Assert.Equal("1.1", xml.Element("CVS_Rev").Value);
            Assert.Equal("tester", xml.Element("CVS_Author").Value);
            Assert.Equal("14.03.2019", xml.Element("Datum").Value);
            // The checksum is read from a property, not from the XML, and is kept as text with its
            // leading zeros.
            Assert.Equal("0000ABCD", area.CheckSum);
        }

        [Fact]
        public void TestListInfoReadsTypeVariantAndPartNumber()
        {
            PsCCSAreaTestListInfo area = PsCCSAreaTestListInfo.ParseFromReadData(Lines());
            area.Construct();

            // The type line carries three labelled fields, and each property holds the token after
            // its label: 485 for the type and 01 for the variant, with the leading zero kept.
            Assert.Equal("485", area.Type);
            Assert.Equal("01", area.Variant);
            Assert.Equal("0261S12345", area.PartNum);
            // The interpreter comes from its own head line, not from the type line.
            Assert.Equal("AM240D", area.SaveXmlData().Element("Interpreter").Value);

            // The text after the number, as in the reader's own example line, is not part of it.
            ArrayList arLines = Lines();
            arLines[8] = "** Typ: 485 Var.: 01 Erz.: 0261S12345 *** WE  brabevik";
            // A new parse of the edited copy, so the first area object plays no part in the check
            // below.
            area = PsCCSAreaTestListInfo.ParseFromReadData(arLines);
            area.Construct();
            Assert.Equal("0261S12345", area.PartNum);
        }

        [Fact]
        public void VariantTableHoldsEachTtnrWithItsMask()
        {
            PsCCSAreaVariantTable area = PsCCSAreaVariantTable.ParseFromReadData(Lines());
            area.Construct();

            // Two variant lines follow the table marker, so there are two entries, and each part
            // number maps to the mask on its own line.
            Assert.Equal(2, area.GetStrVariantTable.Count);
            Assert.Equal("0000000000000001", area.GetCurrentVariant("0261S12345"));
            Assert.Equal("0000000000000002", area.GetCurrentVariant("0261S12346"));
            // AllVariant covers every listed variant: masks ending in 1 and 2 are expected to give
            // one ending in 3.
            Assert.Equal("0000000000000003", area.AllVariant);
        }

        [Fact]
        public void GlobalVariablesAreTheAmpersandNames()
        {
            PsCCSAreaGlobalVariable area = PsCCSAreaGlobalVariable.ParseFromReadData(Lines());
            area.Construct();

            // Only the ampersand names after the global-variable marker are taken; Trim keeps the
            // check independent of any spacing kept from the line.
            Assert.Equal(new[] { "&GV_DATE", "&GV_COUNT" }, area.ArstrGlobalVariable.Select(x => x.Trim()).ToArray());
        }

        [Fact]
        public void AliasesAreSortedIntoPinFunctionAndNone()
        {
            PsCCSControlVariable area = PsCCSControlVariable.ParseFromReadData(Lines());
            area.Construct();

            // The three unmarked lines after the control-variable marker become aliases in file
            // order, and the macro marker after them does not.
            Assert.Equal(new[] { "K1_UBATT", "RELAIS_ON", "STRUCT_1" }, area.ListAliases.Select(x => x.AliasName).ToArray());
            // The kind is checked by position, so reordering the alias lines in CcsHead changes
            // which assert applies to which alias.
            Assert.Equal(PsCCSDefineEnumAliasType.ASSIGNED_TO_PIN, area.ListAliases[0].PinAssigned);
            Assert.Equal(PsCCSDefineEnumAliasType.ASSIGNED_TO_FUNCTION, area.ListAliases[1].PinAssigned);
            Assert.Equal(PsCCSDefineEnumAliasType.NONE, area.ListAliases[2].PinAssigned);
        }

        [Fact]
        public void ExpiryCheckPassesOnlyTheEmptyCodeOnAFreshBuild()
        {
            Assert.True(PsVrfChecker.IsValidApp(""));
            Assert.False(PsVrfChecker.IsValidApp("any-key"));
        }
    }
}

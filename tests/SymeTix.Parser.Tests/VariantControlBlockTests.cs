/*
 * Checks how a parsed test list reacts to the selected part number and gates: which steps count as
 * active for a variant mask and gate expression, how the K1_UBATT alias is cut into control-block
 * step ranges, and what the step views and lookups report. Each test parses its own copy of the
 * sample or wiring file from the data folder, so no state carries over between tests. Within a
 * test, ApplyTTNRInTestStep changes SettingVariant, the gate selections and each step's
 * VariantActivate together, and the assertions that follow depend on the selection made before
 * them. One test changes the process-wide language and puts it back in a finally block.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using PsCommon.PsCmDefineEnum;
using PsCommon.PsCmDefineEnumUi;
using SymeTix.Parser.EditUtil;
using SymeTix.Parser.PsCCSSTDFn;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// TTNR/gate selection, the alias control blocks and the step views of a parsed CCS file.
    /// data/sample.v01b: steps 10 GETDATE, 20 K2000INI (variant 2), 30 M_NOP (K:), 40 M_CONTROL, 50 M_AUSWERTUNG.
    /// data/wiring.v01b: M_NOP steps 10..110 wiring K1_UBATT (K: at 30, 50, 100; step 80 variant 2 only; step 90 wires 9 for variant 2, 8 otherwise).
    /// </summary>
    public class VariantControlBlockTests
    {
        private const string Ttnr1 = "0261S12345";  // variant 0000000000000001
        private const string Ttnr2 = "0261S12346";  // variant 0000000000000002

        private static PsCCS.PsCCSDravatixFile Parse(string strName, string strTtnr)
        {
            // Path.GetFullPath turns the relative path into an absolute one, based on the current
            // directory, before the parser sees it.
            return PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Path.GetFullPath(Path.Combine("data", strName)), strTtnr);
        }

        private static PsCCSStdFnBase Step(PsCCS.PsCCSDravatixFile file, int nStep)
        {
            // Single throws if the step is missing or appears twice, so a test fails instead of
            // silently picking one.
            return file.ListTestStep.Single(x => x.StepNum == nStep);
        }

        // "from-to:value" of each control block of the alias
        private static string Ranges(PsCCS.PsCCSDravatixFile file, string strAlias = "K1_UBATT")
        {
            // Each control block is printed as from-to:pin. For example, a block from 10 to 20
            // wiring 12 prints "10-20:12".
            PsCCSSgAliasBase alias = file.Aliases.ListAliases.Single(x => x.AliasName == strAlias);
            return string.Join(" ; ", alias.ListAliasControls.Select(x => x.TStepFrom + "-" + x.TStepTo + ":" + x.Wiring.PinPositive));
        }

        private static List<string> List(string strItems)
        {
            // Empty entries are dropped, so "" gives an empty list and "A,B" gives A and B.
            return strItems.Split(',').Where(x => x != string.Empty).ToList();
        }

        #region TTNR and gates

        [Fact]
        public void SelectingATtnrSetsTheSelectionAndTheVariantStep()
        {
            // Parsing with Ttnr1 already selects its variant, and step 20's mask does not include
            // it.
            PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);
            Assert.Equal(new KeyValuePair<string, string>(Ttnr1, "0000000000000001"), file.SettingVariant);
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.DEACTIVATE, Step(file, 20).VariantActivate);

            // This overload stores the given gate lists as they are, and also updates PartNum and
            // Variant in the test-list info.
            file.ApplyTTNRInTestStep(Ttnr2, List("A"), List("Q"));
            Assert.Equal(new KeyValuePair<string, string>(Ttnr2, "0000000000000002"), file.SettingVariant);
            Assert.Equal(new[] { Ttnr2, "0000000000000002" }, new[] { file.TestListInfo.PartNum, file.TestListInfo.Variant });
            Assert.Equal(new[] { "A" }, file.SettingGate1);
            Assert.Equal(new[] { "Q" }, file.SettingGate2);
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.ACTIVATE, Step(file, 20).VariantActivate);

            // The pair overload takes the TTNR together with the variant looked up for it. Without
            // gate lists, the gates are reset.
            file.ApplyTTNRInTestStep(new KeyValuePair<string, string>(Ttnr1, file.GetVariantInTTNR(Ttnr1)));
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.DEACTIVATE, Step(file, 20).VariantActivate);
            Assert.Equal(23, file.SettingGate1.Count);      // no gates given: all of them

            // Uses the variant it is given, so step 20 turns on even though SettingVariant still
            // holds Ttnr1's variant.
            PsCCS.PsCCSDravatixFile.UpdateVariantActivationState(file.ListTestStep, "0000000000000002", file.SettingGate1, file.SettingGate2);
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.ACTIVATE, Step(file, 20).VariantActivate);

            // a TTNR not in the variant table has no variant: every step runs
            file.ApplyTTNRInTestStep("0261S99999");
            Assert.Equal(string.Empty, file.SettingVariant.Value);
            Assert.All(file.ListTestStep, x => Assert.Equal(PsCCSDefineEnumVariantAcrivate.ACTIVATE, x.VariantActivate));
        }

        /// <summary>
        /// The cases show a step is active when its mask shares a set bit with the selected
        /// variant. For example, 0000000000000003 and 0000000000000002 share a bit, while
        /// 8000000000000001 and 0000000000000002 share none. An empty mask or an empty selection
        /// turns the step on.
        /// </summary>
        [Theory]
        [InlineData("", "0000000000000001", true)]                  // no mask: all variants
        [InlineData("FFFFFFFFFFFFFFFF", "0000000000000001", true)]
        [InlineData("0000000000000002", "0000000000000002", true)]  // single bit
        [InlineData("0000000000000002", "0000000000000001", false)]
        [InlineData("0000000000000003", "0000000000000002", true)]  // two bits
        [InlineData("0000000000000003", "0000000000000004", false)]
        [InlineData("8000000000000001", "0000000000000001", true)]  // two bits, one of them the top bit
        [InlineData("8000000000000001", "0000000000000002", false)]
        [InlineData("0000000000000002", "", true)]                  // unknown TTNR
        public void StepVariantMaskAgainstTheSelectedVariant(string strStepMask, string strSelected, bool bActive)
        {
            // With the gate "ALL", only the mask decides, which the second assert confirms against
            // the check that has no gates.
            PsCCSDefineEnumVariantAcrivate eResult = PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByVariant(strStepMask, strSelected, "ALL", PsCCS.PsCCSDravatixFile.Gate1, PsCCS.PsCCSDravatixFile.Gate2);
            Assert.Equal(bActive ? PsCCSDefineEnumVariantAcrivate.ACTIVATE : PsCCSDefineEnumVariantAcrivate.DEACTIVATE, eResult);
            Assert.Equal(eResult, PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByOnlyVariant(strStepMask, strSelected));   // the check without gates agrees
        }

        /// <summary>
        /// Gives the variants of the first mask that the second does not take. 0001 minus 0004
        /// leaves 0001, and ALL minus 0001 leaves every bit except the lowest.
        /// </summary>
        [Theory]
        [InlineData("0001", "0004", "0001")]              // no variant in common
        [InlineData("ALL", "0001", "FFFFFFFFFFFFFFFE")]   // all variants but one
        public void VariantsLeftToAWiringOnceAnotherWiringTakesSomeOver(string strVariant, string strTakenOver, string strLeft)
        {
            string strResult;
            Assert.True(PsCCSVariant.IntersectVariant(strVariant, strTakenOver, out strResult));
            Assert.Equal(strLeft, strResult);
        }

        /// <summary>
        /// A gate name is true when it appears in the selected lists. ! negates, | is or, &amp; is
        /// and, and parentheses group. Q is found in the second list.
        /// </summary>
        [Theory]
        [InlineData("A", "A,B", "", true)]
        [InlineData("A", "B", "", false)]
        [InlineData("!A", "A", "", false)]
        [InlineData("!A", "B", "", true)]
        [InlineData("A|C", "C", "", true)]
        [InlineData("A|C", "B", "", false)]
        [InlineData("Q", "A", "Q", true)]
        [InlineData("Q", "A", "M", false)]
        [InlineData("(A|B)&(Q)", "B", "Q", true)]
        [InlineData("(A|B)&(Q)", "B", "M", false)]
        [InlineData("(A|B)&(Q)", "C", "Q", false)]
        public void StepGateAgainstTheSelectedGates(string strGate, string strGate1, string strGate2, bool bActive)
        {
            // An empty mask leaves the gate expression as the only deciding input.
            PsCCSDefineEnumVariantAcrivate eResult = PsCCSEditUtil.PsCCSEditUtilCheck.IsActivateStepByVariant(string.Empty, "0000000000000001", strGate, List(strGate1), List(strGate2));
            Assert.Equal(bActive ? PsCCSDefineEnumVariantAcrivate.ACTIVATE : PsCCSDefineEnumVariantAcrivate.DEACTIVATE, eResult);
        }

        #endregion

        #region Control blocks

        [Fact]
        public void ControlBlocksOfThePinAliasFollowItsWiringAndTheTtnr()
        {
            // 10 wires 12; 20 (variant 2 only) and 30 (K:, wires 0) are off for TTNR 1, so 0 holds from 40
            PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);
            // Off steps form a range of their own that keeps the earlier value (20-30 still shows
            // 12). The 0 wired by step 30 takes effect at 40.
            Assert.Equal("10-10:12 ; 20-30:12 ; 40-50:0", Ranges(file));

            file.ApplyTTNRInTestStep(Ttnr2);
            // With Ttnr2, step 20 is active and repeats 12, so it joins the first range. The
            // switched-off step 30 stays on its own.
            Assert.Equal("10-20:12 ; 30-30:12 ; 40-50:0", Ranges(file));
        }

        /// <summary>
        /// Step 80 is for variant 2 only: with Ttnr1 it keeps 0, with Ttnr2 it sets 5. Steps 90 and
        /// 100 then show 8 or 9 depending on the variant.
        /// </summary>
        [Theory]
        [InlineData(Ttnr1, "10-20:12 ; 30-30:12 ; 40-40:12 ; 50-50:12 ; 60-70:0 ; 80-80:0 ; 90-90:8 ; 100-100:8 ; 110-110:-")]
        [InlineData(Ttnr2, "10-20:12 ; 30-30:12 ; 40-40:12 ; 50-50:12 ; 60-70:0 ; 80-80:5 ; 90-90:9 ; 100-100:9 ; 110-110:-")]
        public void EachValueHoldsUntilTheNextChangeAndEveryRebuildAgrees(string strTtnr, string strExpected)
        {
            // 20 repeats 12; a K: step keeps the value before it and hands its own on to the next active step (0 at 60);
            // 70 repeats 0; the step before the last (100, K:) is a range of its own
            PsCCS.PsCCSDravatixFile file = Parse("wiring.v01b", strTtnr);
            Assert.Equal(strExpected, Ranges(file));

            // Rebuilding the one alias under the current selection must give the same ranges as
            // the parse did.
            Assert.True(file.BuildSingleControlBlock("K1_UBATT", file.SettingVariant.Value, file.SettingGate1, file.SettingGate2));
            Assert.Equal(strExpected, Ranges(file));

            // The pair update under the same selection must agree as well.
            Assert.True(file.UpdateControlBlockPair(file.SettingVariant.Value, file.SettingGate1, file.SettingGate2));
            Assert.Equal(strExpected, Ranges(file));

            // The integrity check must leave a consistent set of blocks unchanged.
            file.VerifyControlBlockIntegrity();
            Assert.Equal(strExpected, Ranges(file));
        }

        [Fact]
        public void ControlBlockGridShowsTheAliasName()
        {
            PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);
            // USE_CURRENT brings the alias into the SHOW_CHECKED_BLOCK view. The row holds the
            // name, '-' and four empty cells.
            file.Aliases.ListAliases[0].ControlBlockState = PsCCSDefineEnumControlBlockState.USE_CURRENT;

            DataTable table = file.Aliases.GetDataTable(UiKMSDefineEnumGridControlBlockState.SHOW_CHECKED_BLOCK);
            Assert.Equal(new object[] { "K1_UBATT", "-", "", "", "", "" }, table.Rows.Cast<DataRow>().Single().ItemArray);
        }

        #endregion

        #region Step views

        [Fact]
        public void DataTableHasOneRowPerStepWithTheSummaryColumns()
        {
            PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);

            // One row per step, keyed by STEP so that Rows.Find works.
            DataTable table = file.GetDataTable();
            Assert.Equal(new[] { "STEP", "POSITION", "VARIANT", "GATES", "MO", "MP", "RETURN", "FUNCTION", "PARAMETER", "MIN", "MAX", "DIMENSION", "COMMENTS" },
                         table.Columns.Cast<DataColumn>().Select(x => x.ColumnName));
            Assert.Equal(new[] { "10", "20", "30", "40", "50" }, table.Rows.Cast<DataRow>().Select(x => x["STEP"]));
            // For the macro step, MP and PARAMETER list their values each followed by a comma, and
            // MO, MIN and MAX show 0.
            Assert.Equal("10|1|||0|&GV_DATE,|&GV_DATE|GETDATE|DDMMYYYY,|0|0|NONE| read date into global variable", string.Join("|", table.Rows.Find("10").ItemArray));
            // For a module, FUNCTION shows the display name Auswertung instead of M_AUSWERTUNG,
            // and DIMENSION shows V.
            Assert.Equal("50|5|||||&GV_RESULT|Auswertung||11.5|12.5|V| evaluate the supply", string.Join("|", table.Rows.Find("50").ItemArray));

            // 20 is for variant 2 only, 30 is switched off
            Assert.Equal(new[] { "10", "40", "50" }, file.GetDataTable(true).Rows.Cast<DataRow>().Select(x => x["STEP"]));
        }

        [Fact]
        public void StepTypesLookupAndGlobalVariables()
        {
            PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);
            // Each step's type combines macro or module with its state. A step that is off for the
            // variant reads VARIANT_DEACTIVATE instead.
            Assert.Equal("10:MACRO_ACTIVATE 20:VARIANT_DEACTIVATE 30:MODULE_DEACTIVATE 40:MODULE_ACTIVATE 50:MODULE_ACTIVATE",
                         string.Join(" ", file.GetStepNumberWithType().Select(x => x.Key + ":" + x.Value)));

            // Follows the TryGet pattern: true with the step, or false with null when no step has
            // that number.
            Assert.True(file.GetTestStepData(40, out PsCCSStdFnBase step));
            Assert.Equal("M_CONTROL", step.STDIxdalinName);
            Assert.False(file.GetTestStepData(45, out step));
            Assert.Null(step);

            Assert.Equal(new[] { "&GV_DATE", "&GV_RESULT" }, PsCCS.PsCCSDravatixFile.GlobalVarAtStep(file.ListTestStep));
        }

        [Fact]
        public void TraceabilityListsOnlyStepsOfTheSelectedVariant()
        {
            // Under Ttnr1, the only O: step is off, so the result is empty rather than null.
            PsCCS.PsCCSDravatixFile file = Parse("wiring.v01b", Ttnr1);   // O: on step 80, variant 2 only
            Assert.Empty(file.GetStepNumberWithTraceability());

            file.ApplyTTNRInTestStep(Ttnr2);
            // Keys are the step numbers as strings.
            Assert.Equal(new[] { "80" }, file.GetStepNumberWithTraceability().Keys);
        }

        [Fact]
        public void DuplicateStepNumbersFailTheViewsAndTheLookupTakesTheFirst()
        {
            PsCCS.PsCCSDravatixFile file = Parse("wiring.v01b", Ttnr2);
            PsCCSStdFnBase first = Step(file, 80);
            // A step taken from a second parse is appended, so step 80 appears twice.
            file.ListTestStep.Add(Step(Parse("wiring.v01b", Ttnr2), 80));

            // Views keyed by step number return null when a number is duplicated, instead of
            // throwing.
            Assert.Null(file.GetDataTable());
            Assert.Null(file.GetStepNumberWithType());
            Assert.Null(file.GetStepNumberWithTraceability());
            // The lookup still succeeds and returns the earlier entry in list order.
            Assert.True(file.GetTestStepData(80, out PsCCSStdFnBase step));
            Assert.Same(first, step);
        }

        [Theory]
        [InlineData(PsCmDefineEnumLanguage.ENGLISH, "Date variable", "No operation")]
        [InlineData(PsCmDefineEnumLanguage.GERMAN, "Datumsvariable", "Keine Operation")]
        public void MacroAndModuleNamesFollowTheLanguage(PsCmDefineEnumLanguage eLanguage, string strMacroParm, string strModule)
        {
            // The language is a process-wide static, so it is saved here and restored afterwards.
            PsCmDefineEnumLanguage eSaved = PsCmGlobalVariable.gLanguag;
            try
            {
                PsCmGlobalVariable.gLanguag = eLanguage;
                PsCCS.PsCCSDravatixFile file = Parse("sample.v01b", Ttnr1);
                // Row 0, column 0 of the MACRO view holds the display name of the first macro
                // parameter in the current language.
                Assert.Equal(strMacroParm, Step(file, 10).GetDataTable(UiKMSDefineEnumGridStepPropertyState.MACRO).Rows[0][0]);
                // The summary array is indexed by the FUNCTION member of
                // PsCCSDefineEnumSTDFunctionSummary.
                Assert.Equal(strModule, Step(file, 30).GetTestStepSummary()[(int)PsCCSDefineEnumSTDFunctionSummary.FUNCTION]);
            }
            finally
            {
                PsCmGlobalVariable.gLanguag = eSaved;
            }
        }

        #endregion
    }
}

/*
 * Runs the editing helpers on parsed test lists and checks the control blocks that result. Each
 * alias's wiring is kept as ranges of step numbers with a value (its control blocks), while a step
 * holds only the wiring it sets itself and otherwise inherits the value in effect before it. An
 * edit changes the steps' own wiring; the test then removes or adds steps in ListTestStep and
 * rebuilds the blocks through Rebuilt. Ranges and InEffect give the two views that are compared:
 * the blocks of each alias, and the values in effect at each step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PsCommon;
using SymeTix.Parser.EditUtil;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using Xunit;
using static SymeTix.Parser.EditUtil.PsCCSEditUtil;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// Editing a parsed test list as an editor does (search, delete steps, change a wiring, paste a step);
    /// after each edit the caller removes/inserts the steps and rebuilds the control blocks (BuildControlBlocks).
    /// data/edit.v01b: M_NOP steps 10..70, all active: 10 K1_UBATT=12, 20 K2_IGN=5, 30 K1_UBATT=0, 50 K2_IGN=-, 60 K1_UBATT=12.
    /// data/wiring.v01b: K: at 30, 50, 100; step 80 for variant 2 only (see VariantControlBlockTests).
    /// </summary>
    public class EditTests
    {
        /// <summary>
        /// Control blocks of the unedited edit.v01b in the form Ranges produces; the K2_IGN part is
        /// kept apart so tests that change only K1_UBATT can reuse it.
        /// </summary>
        private const string K2Start = "K2_IGN 10-10:- ; 20-40:5 ; 50-70:-";
        private const string Start = "K1_UBATT 10-20:12 ; 30-50:0 ; 60-70:12 | " + K2Start;

        private static PsCCS.PsCCSDravatixFile Parse(string strName = "edit.v01b")
        {
            // The path is made absolute from the working directory; tests call this again when
            // they need to start from the unedited file.
            return PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Path.GetFullPath(Path.Combine("data", strName)), ParseTests.TtnrVariant1);
        }

        private static PsCCSStdFnBase Step(PsCCS.PsCCSDravatixFile file, int nStep)
        {
            // Single throws when the step number is missing, so a wrong number fails right here.
            return file.ListTestStep.Single(x => x.StepNum == nStep);
        }

        private static int Index(PsCCS.PsCCSDravatixFile file, int nStep)
        {
            // FindIndex gives -1 for a step that is not in the list.
            return file.ListTestStep.FindIndex(x => x.StepNum == nStep);
        }

        private static PsCCSStdWiring Volt(string strAlias, string strValue)
        {
            // A voltage wiring of an alias against GND; only the alias and the value vary between
            // tests.
            return new PsCCSStdWiring(strAlias, strValue, "GND", CpSpecDimension.VOLT);   // as parsed from "=12/GND[V]"
        }

        // "from-to:value" of the control blocks of each alias
        private static string Ranges(PsCCS.PsCCSDravatixFile file)
        {
            // Aliases and blocks are joined in list order, so the expected strings fix that order
            // too; each block prints its first and last step and its positive pin, e.g. '30-50:0'
            // for steps 30 to 50 at 0.
            return string.Join(" | ", file.Aliases.ListAliases.Select(a => a.AliasName + " " + string.Join(" ; ", a.ListAliasControls.Select(x => x.TStepFrom + "-" + x.TStepTo + ":" + x.Wiring.PinPositive))));
        }

        private static string Rebuilt(PsCCS.PsCCSDravatixFile file)
        {
            // The rebuild uses the file's own variant and gate settings and must succeed before
            // the new ranges are read back.
            Assert.True(file.BuildControlBlocks(file.SettingVariant.Value, file.SettingGate1, file.SettingGate2));
            return Ranges(file);
        }

        // wiring in effect at each step, as the editor reads it
        private static string InEffect(PsCCS.PsCCSDravatixFile file)
        {
            // For each step in list order, GetWiringValue gives the value of every alias in effect
            // at that step number, e.g. '20:12,5' means K1_UBATT at 12 and K2_IGN at 5.
            return string.Join(" ", file.ListTestStep.Select(s => s.StepNum + ":" + string.Join(",", PsCCSUtilSearch.GetWiringValue(s.StepNum, file.Aliases.ListAliases).Select(w => w.PinPositive))));
        }

        private static void RemoveSteps(PsCCS.PsCCSDravatixFile file, int nFrom, int nTo)
        {
            // Removes the steps themselves; the delete helpers only move wiring, so both calls are
            // needed.
            file.ListTestStep.RemoveAll(x => x.StepNum >= nFrom && x.StepNum <= nTo);
        }

        // the editor's copy of a step: same function, no wiring of its own, numbered into the list
        private static PsCCSStdFnBase Paste(PsCCS.PsCCSDravatixFile file, int nSource, int nStepNum)
        {
            // The copy is taken from a second parse of the file, not from the list being edited.
            PsCCSStdFnBase copy = Step(Parse(), nSource);
            // Both of its wiring lists are emptied, so whatever wiring it ends up with comes from
            // CopyAllCBinWiringRange.
            copy.GetWiringForTTNR().Clear();
            copy.GetWiringForControlBlock().Clear();
            copy.StepNum = nStepNum;
            // The step is attached to the target file and placed by sorting on step number, so 35
            // lands between 30 and 40.
            copy.Structure = file;
            file.ListTestStep.Add(copy);
            file.ListTestStep.Sort((x, y) => x.StepNum.CompareTo(y.StepNum));
            return copy;
        }

        #region Search

        [Fact]
        public void SearchFindsTheNearestActiveStepsAndTheWiringInEffect()
        {
            // TTNR 1: 30, 50, 100 are K: steps, 80 is for variant 2 only
            PsCCS.PsCCSDravatixFile file = Parse("wiring.v01b");
            List<PsCCSStdFnBase> steps = file.ListTestStep;
            // Going back from 40 passes over the K: step 30 to reach 20, and from 90 passes over
            // 80, which belongs to variant 2, to reach 70; the forward search skips the same
            // steps.
            Assert.Equal(20, GetActivatePreviousStep(Index(file, 40), steps).StepNum);
            Assert.Equal(70, GetActivatePreviousStep(Index(file, 90), steps).StepNum);
            // Index 0 has nothing before it and the last index nothing after, so both searches
            // give null.
            Assert.Null(GetActivatePreviousStep(0, steps));
            Assert.Equal(40, GetActivateNextsStep(Index(file, 20), steps).StepNum);
            Assert.Equal(90, GetActivateNextsStep(Index(file, 70), steps).StepNum);
            Assert.Null(GetActivateNextsStep(steps.Count - 1, steps));
            Assert.Equal(20, new PsCCSEditUtil().FindPreviousStep(file, Step(file, 30)).StepNum);
            // 85 is not a step number, and the search resolves it to step 80.
            Assert.Equal(80, PsCCSUtilSearch.FindNearTestStep(file, 85).StepNum);

            // A value holds until a later step changes it: 12 from 10 to 50, 0 from 60 to 80, 8 at
            // 90 and 100, and '-' at 110.
            Assert.Equal("10:12 20:12 30:12 40:12 50:12 60:0 70:0 80:0 90:8 100:8 110:-", InEffect(file));
            PsCCSSgAliasBase alias = PsCCSUtilSearch.GetAliasVar(file, "K1_UBATT");
            // Step 65 does not exist, but it falls inside the block from 60 to 70, which is
            // returned with its value 0.
            PsAliasControl control = PsCCSUtilSearch.GetWiringInfoFromPinAlias(65, alias);
            Assert.Equal(new[] { 60, 70 }, new[] { control.TStepFrom, control.TStepTo });
            Assert.Equal("0", control.Wiring.PinPositive);
        }

        [Fact]
        public void DisconnectedWiringIsLeftOutWhenTheFlagIsSet()
        {
            // the flag is named bIncludeDisconn, but true leaves the '-' of step 110 out
            PsCCS.PsCCSDravatixFile file = Parse("wiring.v01b");
            // The range form returns the alias's block instead of the wiring and leaves the
            // disconnected value out in the same way.
            Assert.Empty(PsCCSUtilSearch.GetAllCBinWiring(file, 110, true));
            Assert.Equal("-", PsCCSUtilSearch.GetAllCBinWiring(file, 110, false).Single().PinPositive);
            Assert.Empty(PsCCSUtilSearch.GetAllCBinWiringRange(file, 110, true));
            Assert.Equal("K1_UBATT", PsCCSUtilSearch.GetAllCBinWiringRange(file, 110, false).Single().AliasName);
        }

        #endregion

        #region Delete steps

        [Fact]
        public void DeletingStepsHandsTheirWiringToTheStepAfter()
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            // Before any edit, the file gives the start ranges.
            Assert.Equal(Start, Ranges(file));

            // 30 sets K1_UBATT to 0; 50 inherits it, so after the delete 50 sets it itself
            PsCCSEditUtilDelete.DeleteMultipleSteps(file, Step(file, 30), Step(file, 40));
            RemoveSteps(file, 30, 40);
            // K2_IGN was set to 5 at 20 and kept through 40; with 30 and 40 gone, that block now
            // ends at 20.
            Assert.Equal("K1_UBATT 10-20:12 ; 50-50:0 ; 60-70:12 | K2_IGN 10-10:- ; 20-20:5 ; 50-70:-", Rebuilt(file));
        }

        [Theory]
        [InlineData(50, 50)]    // K2_IGN off only in the deleted step: the step after gets '-'
        [InlineData(10, 10)]    // no step before: the step after gets all it inherited
        [InlineData(60, 70)]    // no step after
        public void RemainingStepsKeepTheirWiringAfterADelete(int nFrom, int nTo)
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            // Expected: the current value in effect at every step outside the deleted range, so
            // each remaining step has to keep the value it had.
            string strExpected = string.Join(" ", InEffect(file).Split(' ').Where(x => int.Parse(x.Split(':')[0]) < nFrom || int.Parse(x.Split(':')[0]) > nTo));

            PsCCSEditUtilDelete.DeleteMultipleSteps(file, Step(file, nFrom), Step(file, nTo));
            RemoveSteps(file, nFrom, nTo);
            Rebuilt(file);
            Assert.Equal(strExpected, InEffect(file));
        }

        [Theory]
        [InlineData(30, "10:12,- 20:12,5 40:0,5 50:0,- 60:12,- 70:12,-")]    // 40 inherited 30's 0
        [InlineData(50, "10:12,- 20:12,5 30:0,5 40:0,5 60:12,- 70:12,-")]    // 60 keeps its own 12 and takes 50's '-'
        public void DeletingOneStepWithItsNeighboursKeepsTheWiringOfTheOthers(int nStep, string strExpected)
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            int nIndex = Index(file, nStep);
            // The step is passed with its neighbours on both sides; both rows choose a middle
            // step, so nIndex - 1 and nIndex + 1 exist.
            PsCCSEditUtilDelete.CompareNDeleteWiring(file.ListTestStep[nIndex], file.ListTestStep[nIndex - 1], file.ListTestStep[nIndex + 1]);
            RemoveSteps(file, nStep, nStep);
            Rebuilt(file);
            Assert.Equal(strExpected, InEffect(file));
        }

        #endregion

        #region Change a wiring

        [Fact]
        public void ChangingAWiringSetsItInRangeAndRestoresTheOldOneAfter()
        {
            // one step: 40 gets 7, 50 takes back the 0 in effect before
            PsCCS.PsCCSDravatixFile file = Parse();
            Assert.True(PsCCSEditUtilCBInsert.ModifyWiringInfo(Volt("K1_UBATT", "7"), Step(file, 40), file));
            // 30 keeps its own 0 in a one-step block, 40 is at 7, and 50 gets the 0 back, so the
            // block 30-50 splits in three.
            Assert.Equal("K1_UBATT 10-20:12 ; 30-30:0 ; 40-40:7 ; 50-50:0 ; 60-70:12 | " + K2Start, Rebuilt(file));

            // a range: 20-30 get 7 (30's own 0 goes), 40 takes back the 0
            file = Parse();
            // GetRange(1, 2) takes the second and third steps, 20 and 30.
            Assert.True(PsCCSEditUtilCBInsert.ModifyWiringInfo_Range_Imp(Volt("K1_UBATT", "7"), file.ListTestStep.GetRange(1, 2), file));
            Assert.Equal("K1_UBATT 10-10:12 ; 20-30:7 ; 40-50:0 ; 60-70:12 | " + K2Start, Rebuilt(file));
        }

        [Theory]
        [InlineData(30, "K1_UBATT 10-20:12 ; 30-30:7 ; 40-50:0 ; 60-70:12")]     // replaces the step's own wiring
        [InlineData(10, "K1_UBATT 10-10:7 ; 20-20:12 ; 30-50:0 ; 60-70:12")]     // first step
        [InlineData(70, "K1_UBATT 10-20:12 ; 30-50:0 ; 60-60:12 ; 70-70:7")]     // last step: none to restore
        public void ChangingTheWiringOfOneStep(int nStep, string strExpected)
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            // Each row sets K1_UBATT to 7 on one step, and K2_IGN has to stay as it started.
            Assert.True(PsCCSEditUtilCBInsert.ModifyWiringInfo(Volt("K1_UBATT", "7"), Step(file, nStep), file));
            Assert.Equal(strExpected + " | " + K2Start, Rebuilt(file));
        }

        [Fact]
        public void SettingAStepToTheWiringInEffectBeforeItAddsNone()
        {
            // step 20 follows the first step, which sets 12
            PsCCS.PsCCSDravatixFile file = Parse();
            // 12 is already in effect at step 20, so no wiring is added and the blocks stay as
            // they started.
            Assert.True(PsCCSEditUtilCBInsert.ModifyWiringInfo(Volt("K1_UBATT", "12"), Step(file, 20), file));
            Assert.DoesNotContain(Step(file, 20).GetWiringForTTNR(), x => x.PinAlias == "K1_UBATT");
            Assert.Equal(Start, Rebuilt(file));
        }

        [Theory]
        [InlineData(40, 50, "K2_IGN", "K1_UBATT 10-20:12 ; 30-50:0 ; 60-70:12 | K2_IGN 10-10:- ; 20-30:5 ; 40-50:9 ; 60-70:-")]   // 60 takes back the '-'
        [InlineData(40, 50, "K1_UBATT", "K1_UBATT 10-20:12 ; 30-30:0 ; 40-50:9 ; 60-70:12 | " + K2Start)]                          // 60 sets its own
        [InlineData(60, 70, "K1_UBATT", "K1_UBATT 10-20:12 ; 30-50:0 ; 60-70:9 | " + K2Start)]                                     // up to the last step
        public void ChangingTheWiringOfARange(int nFrom, int nTo, string strAlias, string strExpected)
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            // The range is every step from nFrom to nTo, in list order.
            List<PsCCSStdFnBase> range = file.ListTestStep.Where(x => x.StepNum >= nFrom && x.StepNum <= nTo).ToList();
            // 9 is set across the range, and the value in effect after it is put back on the next
            // step unless that step sets its own.
            Assert.True(PsCCSEditUtilCBInsert.ModifyWiringInfo_Range_Imp(Volt(strAlias, "9"), range, file));
            Assert.Equal(strExpected, Rebuilt(file));
        }

        [Fact]
        public void InsertAndRemoveAWiringOnAStep()
        {
            PsCCSStdFnBase step = Step(Parse(), 40);    // no wiring of its own
            PsCCSStdWiring seven = Volt("K1_UBATT", "7");
            PsCCSStdWiring eight = Volt("K1_UBATT", "8");

            // Both wirings are for K1_UBATT, so the second insert meets the first; with the
            // default argument it replaces it, with false it does not.
            Assert.True(PsCCSEditUtilCBInsert.InsertWiring(seven, step));
            Assert.False(PsCCSEditUtilCBInsert.InsertWiring(eight, step, false));   // kept, not replaced
            Assert.True(PsCCSEditUtilCBInsert.InsertWiring(eight, step));           // same gate: replaced
            // Replacing drops the old object, so only eight is left on the step.
            Assert.Same(eight, step.GetWiringForTTNR().Single());
            // Seven is no longer on the step, so removing it fails; removing eight leaves the step
            // with no wiring.
            Assert.False(PsCCSEditUtilCBInsert.RemoveWiring(seven, step));
            Assert.True(PsCCSEditUtilCBInsert.RemoveWiring(eight, step));
            Assert.Empty(step.GetWiringForTTNR());

            PsCCSStdWiring typed = new PsCCSStdWiring { PinAlias = "K1_UBATT", PinPositive = "k3", PinNegative = string.Empty };
            // SetWiringInfo normalizes a typed wiring: the pin is upper-cased and an empty
            // negative pin becomes '-'.
            PsCCSEditUtilCBInsert.SetWiringInfo(typed);
            Assert.Equal(new[] { "K3", "-" }, new[] { typed.PinPositive, typed.PinNegative });
        }

        #endregion

        #region Copy/paste steps

        [Fact]
        public void PastedStepCarriesTheWiringOfItsSourceAndTheStepAfterKeepsItsOwn()
        {
            // 20 (12, 5) pasted as 35 between 30 and 40, which are on 0
            PsCCS.PsCCSDravatixFile file = Parse();
            // 35 sets 12 and 5 as 20 did; 40 had only inherited 0, so it needs the 0 written on it
            // to keep its block starting at 40, and K2_IGN is already 5 around 35, so its blocks
            // do not change.
            PsCCSUtilCopy.CopyAllCBinWiringRange(file, Step(file, 20), Paste(file, 20, 35));
            Assert.Equal("K1_UBATT 10-20:12 ; 30-30:0 ; 35-35:12 ; 40-50:0 ; 60-70:12 | " + K2Start, Rebuilt(file));
        }

        [Theory]
        [InlineData(50, 25, "K1_UBATT 10-20:12 ; 25-50:0 ; 60-70:12 | K2_IGN 10-10:- ; 20-20:5 ; 25-25:- ; 30-40:5 ; 50-70:-")]   // K2_IGN off at the source; 30's own 0 is now inherited
        [InlineData(30, 5, "K1_UBATT 5-5:0 ; 10-20:12 ; 30-50:0 ; 60-70:12 | K2_IGN 5-5:5 ; 10-10:- ; 20-40:5 ; 50-70:-")]         // before the first step
        [InlineData(30, 80, "K1_UBATT 10-20:12 ; 30-50:0 ; 60-70:12 ; 80-80:0 | K2_IGN 10-10:- ; 20-40:5 ; 50-70:- ; 80-80:5")]     // after the last step
        public void PastedStepBetweenOthersOrAtTheEnds(int nSource, int nStepNum, string strExpected)
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            // The new step carries the values in effect at the source, and the step after it keeps
            // its own values.
            PsCCSUtilCopy.CopyAllCBinWiringRange(file, Step(file, nSource), Paste(file, nSource, nStepNum));
            Assert.Equal(strExpected, Rebuilt(file));
        }

        [Fact]
        public void CopiedOrSetUpStepHasParametersOfItsOwn()
        {
            PsCCS.PsCCSDravatixFile file = PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(ParseTests.Sample, ParseTests.TtnrVariant1);
            // The first step of the sample is a macro step, and the copy constructor carries its
            // parameter values over.
            PsCCSStdFnMacroMsBase getdate = (PsCCSStdFnMacroMsBase)file.ListTestStep[0];
            PsCCSStdFnMacroMsBase copy = new PsCCSStdFnMacroMsBase(getdate);
            Assert.Equal(new[] { "&GV_DATE", "DDMMYYYY" }, new[] { copy.GetValueWithParm("$MP_0"), copy.GetValueWithParm("$P_0") });

            // SetUpParameter gives the copy parameters of its own, so setting $MP_0 on it
            // afterwards leaves the source's $MP_0 at &GV_DATE.
            copy.SetUpParameter(getdate);
            copy.SetValueWithParm("$MP_0", "&GV_X");
            Assert.Equal("ERROR", getdate.GetValueWithParm("$MP_9", true));   // looking up leaves the list as it is
            // The list holds one pair, printed as '[name, value]'.
            Assert.Equal("[$MP_0, &GV_DATE]", string.Join(";", getdate.ArstdSerialParmsMP.ToArray()));

            PsCCSStdFnModuleBase nop = (PsCCSStdFnModuleBase)file.ListTestStep[2];
            PsCCSStdFnModuleBase other = (PsCCSStdFnModuleBase)PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(ParseTests.Sample, ParseTests.TtnrVariant1).ListTestStep[2];
            // The same holds for a module step: the step from a second parse gets its own
            // parameters, so its change leaves PARA_1 of the first file's step at ABC.
            other.SetUpParameter(nop);
            other.SetValueWithParm("PARA_1", "X");
            Assert.Equal("ABC", nop.GetValueWithParm("PARA_1"));
        }

        #endregion

        #region Error paths

        [Fact]
        public void UnknownAliasAndEmptyStepList()
        {
            PsCCS.PsCCSDravatixFile file = Parse();
            Assert.Null(PsCCSUtilSearch.GetAliasVar(file, "K9_NONE"));
            // 75 lies past the last step, 70, so no block contains it.
            Assert.Null(PsCCSUtilSearch.GetWiringInfoFromPinAlias(75, PsCCSUtilSearch.GetAliasVar(file, "K1_UBATT")));   // no control block at 75
            // the edits have no check of their own: they throw before changing anything
            Assert.Throws<ArgumentOutOfRangeException>(() => PsCCSEditUtilCBInsert.ModifyWiringInfo(Volt("K9_NONE", "7"), Step(file, 40), file));
            // An empty range throws as well; after both calls the rebuild still gives the start
            // ranges, so nothing was changed.
            Assert.Throws<ArgumentOutOfRangeException>(() => PsCCSEditUtilCBInsert.ModifyWiringInfo_Range_Imp(Volt("K1_UBATT", "7"), new List<PsCCSStdFnBase>(), file));
            Assert.Equal(Start, Rebuilt(file));

            List<PsCCSStdFnBase> empty = new List<PsCCSStdFnBase>();
            Assert.Null(GetActivatePreviousStep(0, empty));
            Assert.Null(GetActivateNextsStep(0, empty));
            file.ListTestStep.Clear();
            // With no steps at all, nothing is near 40.
            Assert.Null(PsCCSUtilSearch.FindNearTestStep(file, 40));
        }

        #endregion
    }
}

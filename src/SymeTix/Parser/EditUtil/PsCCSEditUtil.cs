/*
 * Keeps the per-step wiring lists of a test-step sequence consistent when steps are deleted,
 * pasted or have one alias's wiring edited, and decides whether a step is active for a variant
 * mask and a gate expression. Wirings are matched across steps by PinAlias, and each step holds a
 * TTNR list and a control-block list, which the edit helpers usually change together. The delete
 * and copy helpers find the nearest steps before and after the edited place. They then add,
 * replace or remove entries on the following step, often a '-' disconnection, so that wiring
 * inherited from earlier steps still resolves as it did. The check helpers compare wirings by pins
 * and value type, optionally also by variant and gate, and parse gate strings such as "(A|B)&(C)"
 * into two groups matched against the names of PsCCSDefineEnumGate1 and PsCCSDefineEnumGate2. Many
 * methods catch any exception, print it to the console and fall back to false, null, an empty
 * list, DEACTIVATE or no change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PsCommon;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn;
using System.Windows.Forms;
using System.Globalization;

namespace SymeTix.Parser.EditUtil
{
    /// <summary>
    /// Besides the two search wrappers and the instance method FindPreviousStep, this class only
    /// nests the static helper classes for deleting, inserting, checking, searching and copying,
    /// and these call each other through qualified names such as PsCCSEditUtil.PsCCSEditUtilCheck.
    /// </summary>
    public class PsCCSEditUtil
    {
        /// <summary>
        /// 현재 Step 에서 전 스텝 중 Activate 된 Step 을 검색함. 
        /// </summary>
        /// <param name="nCrtStepIndex"></param>
        /// <param name="listTestSteps"></param>
        /// <returns></returns>
        public static PsCCSStdFnBase GetActivatePreviousStep(int nCrtStepIndex, List<PsCCSStdFnBase> listTestSteps)
        {
            // Forwards to PsCCSUtilSearch, so its rules apply: the search starts one index before
            // nCrtStepIndex and returns the nearest step whose Activate and VariantActivate are
            // both ACTIVATE, falling back to index 0, and gives null for index 0.
            return PsCCSUtilSearch.GetActivatePreviousStep(nCrtStepIndex, listTestSteps);
        }

        /// <summary>
        /// 현재 Step 에서 다음 스텝 중 Activate 된 Step 을 검색함. 
        /// </summary>
        /// <param name="nCrtStepIndex"></param>
        /// <param name="listTestSteps"></param>
        /// <returns></returns>
        public static PsCCSStdFnBase GetActivateNextsStep(int nCrtStepIndex, List<PsCCSStdFnBase> listTestSteps)
        {
            // Forwards to PsCCSUtilSearch.GetActivateNextsStep, which gives null when
            // nCrtStepIndex is the last index or beyond, and otherwise a later step active on both
            // flags, falling back to the last step.
            return PsCCSUtilSearch.GetActivateNextsStep(nCrtStepIndex, listTestSteps);
        }

        /// <summary>
        /// 현재 Step 바로 앞에 위치한 Step 을 가지고 온다. 
        /// </summary>
        /// <param name="DravatixFiles"></param>
        /// <param name="stdFnCurrentStep"></param>
        /// <returns></returns>
        public PsCCSStdFnBase FindPreviousStep(PsCCS.PsCCSDravatixFile DravatixFiles, PsCCSStdFnBase stdFnCurrentStep)
        {
            try
            {
                // The step is located by StepNum rather than by reference, so any entry with the
                // same number matches, and the first such entry wins.
                int nCurIndex = DravatixFiles.ListTestStep.FindIndex(x => x.StepNum == stdFnCurrentStep.StepNum);
                // FindIndex yields -1 when no step has that number and 0 for the first step, and
                // both cases give null, so null means either not found or nothing before it.
                // Example: steps numbered 10, 20, 30 with current 20 give index 1 and return the
                // step numbered 10.
                PsCCSStdFnBase fnPrevious = nCurIndex > 0 ? DravatixFiles.ListTestStep[nCurIndex - 1] : null;
                return fnPrevious;
            }
            catch (Exception exConstruct)
            {
                // An exception, such as one caused by a null argument, is printed in red with its
                // details on the next line, and the method then falls through to return null.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Error in frmCopyTestStep.FindPreviousStep.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
            }

            return null;
        }

        /// <summary>
        /// Reconciles wiring on the step that follows a deleted range, so that the following step
        /// still resolves to the wiring it had before the range was removed. These methods only
        /// edit the wiring lists of neighbouring steps. None of them removes entries from
        /// ListTestStep.
        /// </summary>
        public static class PsCCSEditUtilDelete
        {
            /// <summary>
            ///  FnDelStart 이전에서 첫번째 Wiring 을 가져온다.
            ///  FnDelEnd 이후에 첫번째 Wiring 을 가져온다. 
            /// </summary>
            /// <param name="DravatixFile"></param>
            /// <param name="fnDelStart"></param>
            /// <param name="fnDelEnd"></param>
            public static void DeleteMultipleSteps(PsCCS.PsCCSDravatixFile DravatixFile, PsCCSStdFnBase fnDelStart, PsCCSStdFnBase fnDelEnd)
            {
                try
                {
                    int nNearTestStepIndexEnd = 0;
                    int nNearTestStepIndexStart = 0;
                    PsCCSStdFnBase fnFormer = null;
                    PsCCSStdFnBase fnLatter = null;
                    // The former neighbour is the step with the largest StepNum below the first
                    // deleted step, found by number rather than by list position. Example: with
                    // steps 1 to 10 and 4 to 6 deleted, the former number is 3 and the latter
                    // number is 7.
                    IEnumerable<PsCCSStdFnBase> TempFormer = DravatixFile.ListTestStep.Where(x => x.StepNum < fnDelStart.StepNum);
                    nNearTestStepIndexStart = TempFormer.Count() > 0 ? TempFormer.Max(x => (x.StepNum)) : -1; // no step before: no former step
                    // Whatever GetTestStepData gives for the number becomes fnFormer, including
                    // for -1. CompareNDeleteWiringRange treats a null former as a step with no
                    // wiring.
                    DravatixFile.GetTestStepData(nNearTestStepIndexStart, out fnFormer);
                    IEnumerable<PsCCSStdFnBase> TempLatter = DravatixFile.ListTestStep.Where(x => x.StepNum > fnDelEnd.StepNum);
                    // When no step follows the range, the end step's own number is used, so the
                    // latter neighbour is then the last deleted step itself.
                    nNearTestStepIndexEnd = TempLatter.Count() > 0 ? TempLatter.Min(x => (x.StepNum)) : fnDelEnd.StepNum;
                    DravatixFile.GetTestStepData(nNearTestStepIndexEnd, out fnLatter);
                    // Only the two neighbours are compared here. Wiring inside the deleted steps
                    // is not examined, unlike CompareNDeleteWiring, which takes the deleted step
                    // as input.
                    CompareNDeleteWiringRange(fnFormer, fnLatter);
                }
                catch (Exception ers)
                {
                    // Failures are printed and swallowed, so from the void return a caller cannot
                    // tell whether the latter step was updated.
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CopyAllCBinWiringRange.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + ers.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }


            /// <summary>
            /// StdFn 중 Delete할 Step에 사용된 Wiring들을 Before Step 및 After Step에 복사하여 Delete
            /// </summary>
            /// <param name="fnDel"></param>
            /// <param name="fnFormer"></param>
            /// <param name="fnLatter"></param>
            public static void CompareNDeleteWiring(PsCCSStdFnBase fnDel, PsCCSStdFnBase fnFormer, PsCCSStdFnBase fnLatter)
            {
                // Makes two passes over the latter step: first for the wiring the deleted step
                // used, then for the wiring the former step used. A null neighbour contributes an
                // empty list. Edits on a null fnLatter throw inside the rule methods, whose own
                // catch blocks log them.
                try
                {
                    // 1. delete Step 에 사용된 모든 wiring TTNR 가져오기 
                    List<PsCCSStdWiring> fnDelWiringBases = fnDel.GetWiringForTTNR();

                    // 2. Before Step 에 사용된 Wiring TTNR 및 Range Norm 가져오기 
                    List<PsCCSStdWiring> fnFormerWiringBases = fnFormer != null ? fnFormer.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();
                    // Both neighbours' lists come from GetWiringForControlBlockInRange(true),
                    // while the deleted step contributes only its own TTNR entries.
                    List<PsCCSStdWiring> fnLatterWiringBase = fnLatter != null ? fnLatter.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();

                    // Delete StdStep -> Before Step 
                    foreach (PsCCSStdWiring fnDelWiringBase in fnDelWiringBases)
                    {
                        PsCCSStdWiring wiringFormer = fnFormerWiringBases.Where(x => x.PinAlias == fnDelWiringBase.PinAlias).ToList().FirstOrDefault();
                        // Only the first latter entry with the same PinAlias is compared. Other
                        // entries for that alias on the latter step are reached only through the
                        // alias, gate and variant removal inside the rule.
                        PsCCSStdWiring wiringLatter = fnLatterWiringBase.Where(x => x.PinAlias == fnDelWiringBase.PinAlias).ToList().FirstOrDefault();
                        // Carries each deleted wiring forward. The latter step gets copies of it
                        // when the latter has no entry for the alias, or has one with the same
                        // pins and value type, with variant ignored.
                        ProcessWiringDeleteRule(fnLatter, wiringLatter, fnDelWiringBase);
                    }

                    // Delete StdStep -> After Step 
                    foreach (PsCCSStdWiring fnFormerWiringBase in fnFormerWiringBases)
                    {
                        // This pass compares each former wiring with the latter's wiring, gate and
                        // variant included. Where they are equal, the latter's explicit entry is
                        // dropped, because it would only repeat the former's wiring.
                        PsCCSStdWiring wiringLatter = fnLatterWiringBase.Where(x => x.PinAlias == fnFormerWiringBase.PinAlias).ToList().FirstOrDefault();
                        // Runs after the first pass, so it sees any copies that pass added to the
                        // latter step. It only compares against the latter list captured at the
                        // start, though.
                        ProcessWiringAfterDeleteRule(fnLatter, wiringLatter, fnFormerWiringBase);
                    }
                }
                catch (Exception cmpCopyex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CompareNCopyWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + cmpCopyex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            /// <summary>
            /// Rewrites the latter step's wiring after a range deletion, alias by alias, from both
            /// neighbours' range lists. Aliases that differ are re-added from the latter's own
            /// value, aliases only the former had are closed with '-' pins, and aliases only the
            /// latter had are added again. Each re-added entry is one new PsCCSStdWiring placed in
            /// both the TTNR list and the control-block list, so the two lists share that object.
            /// </summary>
            public static void CompareNDeleteWiringRange(PsCCSStdFnBase fnFormer, PsCCSStdFnBase fnLatter)
            {
                try
                {
                    List<PsCCSStdWiring> fnFormerWiringBases = fnFormer != null ? fnFormer.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();
                    List<PsCCSStdWiring> fnLatterWiringBase = fnLatter != null ? fnLatter.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();

                    foreach (PsCCSStdWiring wiring in fnFormerWiringBases)
                    {
                        // Each former wiring is matched to the latter's entries with the same
                        // PinAlias. The comparison below ignores variant and uses only the first
                        // match.
                        List<PsCCSStdWiring> ListLatter = fnLatterWiringBase.Where(x => x.PinAlias == wiring.PinAlias).ToList();
                        if (ListLatter.Count > 0)
                        {
                            // When pins or value type differ, every entry of that alias on the
                            // latter step is dropped from both lists and replaced by one copy of
                            // the latter's first range wiring, so the latter states its own value
                            // explicitly. Equal wirings are left untouched.
                            if (!PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiring, ListLatter[0], true))
                            {
                                fnLatter.GetWiringForControlBlock().RemoveAll(x => x.PinAlias == wiring.PinAlias);
                                fnLatter.GetWiringForTTNR().RemoveAll(x => x.PinAlias == wiring.PinAlias);

                                PsCCSStdWiring newWiring = new PsCCSStdWiring(ListLatter[0]);
                                fnLatter.GetWiringForTTNR().Add(newWiring);
                                fnLatter.GetWiringForControlBlock().Add(newWiring);
                            }
                        }
                        else
                        {
                            // The former had this alias but the latter does not, so a copy with
                            // both pins set to '-' is added to end the earlier connection at the
                            // latter step. Example: a former wiring with PinPositive "3" and
                            // PinNegative "4" produces a latter entry "-"/"-" that keeps the
                            // former's alias, gate and variant.
                            PsCCSStdWiring wiringIn = new PsCCSStdWiring(wiring);
                            wiringIn.PinPositive = "-";
                            wiringIn.PinNegative = "-";
                            fnLatter.GetWiringForTTNR().Add(wiringIn);
                            fnLatter.GetWiringForControlBlock().Add(wiringIn);
                        }
                    }

                    // The conditional above turns a missing latter step into an empty list, so
                    // this loop runs zero times when there is no latter step.
                    if(fnLatterWiringBase != null)
                    {
                        foreach (PsCCSStdWiring wiring in fnLatterWiringBase)
                        {
                            List<PsCCSStdWiring> ListFormer = fnFormerWiringBases.Where(x => x.PinAlias == wiring.PinAlias).ToList();
                            // Aliases in the latter's range list that the former lacks are added
                            // again as copies. Existing entries are kept alongside each copy.
                            if (ListFormer.Count == 0)
                            {
                                PsCCSStdWiring wiringIn = new PsCCSStdWiring(wiring);
                                fnLatter.GetWiringForTTNR().Add(wiringIn);
                                fnLatter.GetWiringForControlBlock().Add(wiringIn);
                            }
                        }
                    }
                }
                catch (Exception cmpCopyex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CompareNCopyWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + cmpCopyex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            /// <summary>
            /// Removes the latter step's entries that repeat the former's wiring. This rule keeps
            /// the default variant check, so alias, pins, value type, Variant and Gate must all
            /// match. A null wiringLatter never matches, because a one-sided null compares unequal.
            /// </summary>
            public static void ProcessWiringAfterDeleteRule(PsCCSStdFnBase fnLatter, PsCCSStdWiring wiringLatter, PsCCSStdWiring fnWiringFormer)
            {
                try
                {
                    if (PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(fnWiringFormer, wiringLatter))
                    {
                        if (wiringLatter != null)
                        {
                            // Removal is keyed on the latter wiring's alias, gate and variant, so
                            // entries for the same alias with another gate or variant survive.
                            fnLatter.GetWiringForControlBlock().RemoveAll(x =>
                                x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                            fnLatter.GetWiringForTTNR().RemoveAll(x =>
                                x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                        }
                    }
                }
                catch (Exception cpDifferex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CopyIfDifferentWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + cpDifferex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            /// <summary>
            /// 본 Wiring 의 Gate 정보에 따라 아래 명시된 Variant Range 정보 중복 처리 방식 설정 
            /// </summary>
            /// <param name="fnLatter"></param>
            /// <param name="wiringLatter"></param>
            /// <param name="fnDelWiringBase"></param>
            public static void ProcessWiringDeleteRule(PsCCSStdFnBase fnLatter, PsCCSStdWiring wiringLatter, PsCCSStdWiring fnDelWiringBase)
            {
                try
                {
                    // Variant is excluded from the comparison, so an entry that differs only in
                    // variant or gate still counts as a match. A missing latter entry also leads
                    // to the copy.
                    if (PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringLatter, fnDelWiringBase, true) || wiringLatter == null)
                    {
                        // Entries with the deleted wiring's exact alias, gate and variant are
                        // removed before the copies are added, so repeating the call does not
                        // stack entries with that key.
                        fnLatter.GetWiringForControlBlock().RemoveAll(x =>
                            x.PinAlias == fnDelWiringBase.PinAlias && x.Gate == fnDelWiringBase.Gate && x.Variant == fnDelWiringBase.Variant);
                        fnLatter.GetWiringForTTNR().RemoveAll(x =>
                            x.PinAlias == fnDelWiringBase.PinAlias && x.Gate == fnDelWiringBase.Gate && x.Variant == fnDelWiringBase.Variant);
                        // Copy
                        fnLatter.GetWiringForControlBlock().Add(PsCCSStdWiring.Copy(fnDelWiringBase));
                        fnLatter.GetWiringForTTNR().Add(PsCCSStdWiring.Copy(fnDelWiringBase));
                    }
                }
                catch (Exception cpDifferex)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CopyIfDifferentWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + cpDifferex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }
        }

        #region [PsCCSEditUtilCBInsert]
        /// <summary>
        /// Edits one alias's wiring at a single step or over a range of steps, then patches the
        /// step after the edit so later steps keep their earlier wiring. ModifyWiringInfo resolves
        /// the wiring in force through the alias's range data. InsertWiring and RemoveWiring adjust
        /// a neighbour's TTNR list, and the utilities normalise pin text and find entries that
        /// overlap by gate.
        /// </summary>
        public static class PsCCSEditUtilCBInsert
        {
            /// <summary>
            /// List 에 변경할 정보를 관리 indexStart, end 
            /// 변경할 그 앞의 것을 대입하여 ProcessWiringCopyRule 계산함. 
            /// </summary>
            /// <param name="wiringTarget"></param>
            /// <param name="vDesignedTestStep"></param>
            /// <param name="dravatixData"></param>
            /// <returns></returns>
            public static bool ModifyWiringInfo_Range_Imp(
                PsCCSStdWiring wiringTarget, List<PsCCSStdFnBase> vDesignedTestStep, PsCCS.PsCCSDravatixFile dravatixData)
            {
                // Positions come from a reference lookup in ListTestStep. vDesignedTestStep is
                // taken as ordered, with its first and last items marking the range ends. It must
                // not be empty, because index 0 is read and this method has no catch.
                var indexStart = dravatixData.ListTestStep.IndexOf(vDesignedTestStep[0]);
                var indexEnd = dravatixData.ListTestStep.IndexOf(vDesignedTestStep[vDesignedTestStep.Count - 1]);
                // A range of a single step goes through the single-step path instead, which also
                // patches the following step.
                if (indexStart == indexEnd)
                {
                    // 범위가 하나 인경우 일반 수정 
                    ModifyWiringInfo(wiringTarget, vDesignedTestStep[0], dravatixData);
                    return true;
                }

                // 해당 범위 안에서 Wiring 이 정의된 Step 찾기
                List<PsCCSStdFnBase> DesignedStepList = vDesignedTestStep.SelectMany(step => step.GetWiringForTTNR().Select(wiringInStep => new
                {
                    step,
                    wiringInStep
                }))
                    .Where(e => e.wiringInStep.PinAlias == wiringTarget.PinAlias)
                    .Select(e => e.step).ToList();
                // DesignedStepList holds each selected step once for every TTNR entry of the
                // alias, so a step can appear more than once. LatterStepList does the same from
                // the last selected step to the end of the file, and FormerStepList from the start
                // up to and including the first selected step.
                List<PsCCSStdFnBase> LatterStepList = dravatixData.ListTestStep.GetRange(indexEnd, dravatixData.ListTestStep.Count - indexEnd)
                    .SelectMany(step => step.GetWiringForTTNR().Select(wiringInStep => new { step, wiringInStep }))
                    .Where(e => e.wiringInStep.PinAlias == wiringTarget.PinAlias)
                    .Select(e => e.step).ToList();
                List<PsCCSStdFnBase> FormerStepList = dravatixData.ListTestStep.GetRange(0, indexStart + 1)
                    .SelectMany(step => step.GetWiringForTTNR().Select(wiringInStep => new { step, wiringInStep }))
                    .Where(e => e.wiringInStep.PinAlias == wiringTarget.PinAlias)
                    .Select(e => e.step).ToList();


                // These are the nearest alias-bearing steps at or before the range start and at or
                // after the range end. Each is null when no such step exists.
                PsCCSStdFnBase FormerStep = FormerStepList.Count > 0 ? FormerStepList[FormerStepList.Count - 1] : null;
                PsCCSStdFnBase LatterStep = LatterStepList.Count > 0 ? LatterStepList[0] : null;

                List<PsCCSStdWiring> FormerWiringList = FormerStep != null ? FormerStep.GetWiringForTTNR().Where(wiring => wiring.PinAlias == wiringTarget.PinAlias).ToList() :
                        new List<PsCCSStdWiring>();

                List<PsCCSStdWiring> LatterWiringList = LatterStep != null ? LatterStep.GetWiringForTTNR().Where(wiring => wiring.PinAlias == wiringTarget.PinAlias).ToList() :
                        new List<PsCCSStdWiring>();

                // This is the step just after the range, or null when the range ends at the last
                // step, in which case nothing needs carrying over.
                PsCCSStdFnBase LatterNextStep = indexEnd == dravatixData.ListTestStep.Count - 1 ? null : dravatixData.ListTestStep[indexEnd + 1];
                if (LatterNextStep != null)
                {
                    List<PsCCSStdWiring> vWiringNext = LatterNextStep.GetWiringForTTNR().Where(x => x.PinAlias == wiringTarget.PinAlias).ToList();
                    // The wiring in force at the end of the range comes from the last selected
                    // step that defines the alias, or, if none does, from the nearest earlier step
                    // that does.
                    PsCCSStdFnBase LatterApplyStep = DesignedStepList.Count > 0 ? DesignedStepList.Last() : FormerStep;
                    List<PsCCSStdWiring> vWiringLatter = LatterApplyStep != null ? LatterApplyStep.GetWiringForTTNR().Where(x => x.PinAlias == wiringTarget.PinAlias).ToList() :
                        new List<PsCCSStdWiring>();
                    // That wiring is copied onto the following step only when that step has no
                    // entry of its own, so later steps keep their old value once the range is
                    // overwritten. Example: with indices 3 to 5 selected, index 4 defining the
                    // alias and index 6 not, copies of index 4's entries are added to index 6.
                    if (vWiringNext.Count == 0)
                    {
                        foreach (PsCCSStdWiring latter in vWiringLatter)
                        {
                            LatterNextStep.GetWiringForTTNR().Add(new PsCCSStdWiring(latter));
                        }
                    }
                }

                // 잘라낼 영역 기존 정보 제거하기 
                vDesignedTestStep.ForEach(
                        x =>
                        {
                            // This clearing must come after the carry-over above, because it
                            // deletes the entries that LatterApplyStep was read from. Every
                            // selected step loses the alias from both of its lists.
                            x.GetWiringForTTNR().RemoveAll(y => y.PinAlias == wiringTarget.PinAlias);
                            x.GetWiringForControlBlock().RemoveAll(y => y.PinAlias == wiringTarget.PinAlias);
                        });

                // 잘라낼 정보 반영 하기
                vDesignedTestStep.First().GetWiringForTTNR().Add(new PsCCSStdWiring(wiringTarget));
                // A copy of the target is placed only in the first selected step's TTNR list,
                // leaving the other selected steps with no entry of their own for the alias. The
                // method reports true on every path that does not throw.
                return true;
            }

            /// <summary>
            /// 위치한 Step Wiring 정보 수정  TestNone <--> TestNorm  
            /// </summary>
            /// <param name="wiringTarget"></param>
            /// <param name="fnDesignedTestStep"></param>
            /// <param name="vWiringsCompare"></param>
            private static void CheckWiringBoundary(PsCCSStdWiring wiringTarget, PsCCSStdFnBase fnDesignedTestStep, List<PsCCSStdWiring> vWiringsCompare)
            {
                // Splits the compare wirings by variant overlap with the target. Each overlapping
                // wiring is copied with its Variant narrowed to the intersection and stored with
                // that intersection string. A non-overlapping wiring becomes wiringCmprALL, and
                // when several do not overlap, the last one wins.
                string strResultVariant = string.Empty;
                PsCCSStdWiring wiringCmprALL = null;
                Dictionary<PsCCSStdWiring, string> vWiringCmprNew = new Dictionary<PsCCSStdWiring, string>();
                foreach (PsCCSStdWiring wiringLast in vWiringsCompare)
                {
                    if (PsCCSVariant.IntersectVariant(wiringLast.Variant, wiringTarget.Variant, out strResultVariant))
                    {
                        PsCCSStdWiring wiringCmprNew = new PsCCSStdWiring(wiringLast);
                        wiringCmprNew.Variant = strResultVariant;
                        vWiringCmprNew.Add(wiringCmprNew, strResultVariant);
                    }
                    else
                    {
                        wiringCmprALL = new PsCCSStdWiring(wiringLast);
                    }
                }

                // With no overlaps the dictionary is empty, and InsertBoundaryWiring takes its
                // fallback branch using wiringCmprALL, which is null when vWiringsCompare was
                // empty.
                InsertBoundaryWiring(fnDesignedTestStep, wiringTarget, vWiringCmprNew, wiringCmprALL);
            }

            /// <summary>
            /// 위치한 Step Wiring 정보 수정   NormRange <--> TestNorm 
            /// </summary>
            /// <param name="fnDesignedTestStep"></param>
            /// <param name="wiringTarget"></param>
            /// <param name="vWiringCmprNew"></param>
            /// <param name="wiringCmprALL"></param>
            private static void InsertBoundaryWiring(
                PsCCSStdFnBase fnDesignedTestStep, PsCCSStdWiring wiringTarget, Dictionary<PsCCSStdWiring, string> vWiringCmprNew, PsCCSStdWiring wiringCmprALL)
            {
                // Only the step's TTNR list is edited. vWiringSrc is a snapshot taken before any
                // edit, so the checks below see the entries as they were on entry.
                List<PsCCSStdWiring> vWiringSrc = fnDesignedTestStep.GetWiringForTTNR().Where(x => x.PinAlias == wiringTarget.PinAlias).ToList();
                // With no overlapping wiring, the target is written unless
                // CompareContentsWiringControl finds it equal to wiringCmprALL. A null
                // wiringCmprALL counts as equal, so nothing is written in that case.
                if (vWiringCmprNew.Count == 0)
                {
                    // 비어 있을 경우 수정한 정보를 Insert 해줌.
                    if (!PsCCSEditUtilCheck.CompareContentsWiringControl(wiringTarget, wiringCmprALL))
                    {
                        PsCCSStdWiring wiringIn = new PsCCSStdWiring(wiringTarget);
                        // If the step has no variant-free entry for the alias, the fallback wiring
                        // object is added so that variants outside the target keep a value. After
                        // that, any entry with the target's exact variant is replaced by a copy of
                        // the target.
                        if (vWiringSrc.Where(x => x.Variant == string.Empty).ToList().Count == 0)
                            fnDesignedTestStep.GetWiringForTTNR().Add(wiringCmprALL);
                        if (vWiringSrc.Where(x => x.Variant == wiringTarget.Variant).ToList().Count > 0)
                            fnDesignedTestStep.GetWiringForTTNR().RemoveAll(x => x.PinAlias == wiringTarget.PinAlias && x.Variant == wiringTarget.Variant);
                        fnDesignedTestStep.GetWiringForTTNR().Add(wiringIn);
                    }
                }
                else
                {
                    // For each overlapping wiring that differs from the target, the target's own
                    // variant entry is cleared, the overlap is handled, and a fresh copy of the
                    // target is added. Several differing keys therefore each add one copy.
                    foreach (PsCCSStdWiring wiringCmp in vWiringCmprNew.Keys)
                    {
                        if (!PsCCSEditUtilCheck.CompareContentsWiringControl(wiringTarget, wiringCmp))
                        {
                            PsCCSStdWiring wiringIn = new PsCCSStdWiring(wiringTarget);
                            string CalVariant = vWiringCmprNew[wiringCmp];
                            string resultVariant = string.Empty;
                            // 본체 Variant 정보 제거 --> 본체 Variant 정보를 다시 넣어줄 경우 혹은 
                            if (vWiringSrc.Where(x => x.Variant == wiringTarget.Variant).ToList().Count > 0)
                                fnDesignedTestStep.GetWiringForTTNR().RemoveAll(x => x.PinAlias == wiringTarget.PinAlias && x.Variant == wiringTarget.Variant);

                            // When the variants differ but still intersect, the compare wiring
                            // object is added. When they do not intersect, every entry for the
                            // alias is removed, including any added earlier in this loop, and then
                            // the target is added back.
                            if (wiringCmp.Variant != wiringTarget.Variant)
                            {
                                // 본체 Variant 정보와 기존 Variant 정보가 겹치는 부분이 존재 할 경우 insert 
                                if (PsCCSVariant.IntersectVariant(wiringCmp.Variant, wiringTarget.Variant, out resultVariant))
                                {
                                    PsCCSStdWiring wiringCmpNew = new PsCCSStdWiring(wiringCmp);
                                    //  기존 정보를 Variant 가 겹치는 부분만 다르게 수정 하였으므로 
                                    wiringCmpNew.Variant = CalVariant;
                                    fnDesignedTestStep.GetWiringForTTNR().Add(wiringCmp);
                                }
                                else
                                {
                                    // 본체 Variant 정보가 기존 Variant 정보와 관련이 없을경우 제거해줌 
                                    fnDesignedTestStep.GetWiringForTTNR().RemoveAll(x => x.PinAlias == wiringTarget.PinAlias);
                                }
                            }

                            // 기존 StdFunction 에 성공 할 경우 본체 정보를 다시 넣어준다.  ( 본체 Variant 를 제거하는건 어짜피 다시 넣기 위해서) 
                            fnDesignedTestStep.GetWiringForTTNR().Add(wiringIn);
                        }
                    }
                }
            }

            /// <summary>
            /// 1. 본체의 Variant 와 Gate 의 정보로 Data 를 검색함.  ( Wiring 을 제거해주어야 하기 때문에) 
            /// 2. 본체의 Gate 의 정보로 Data 를 검색함. 
            /// 3. 위에서 Step 정보를 구했으므로 해당 Step 에서 wiring 정보를 SetWiring 해 준다. 
            /// </summary>
            /// <param name="wiringTarget"></param>
            /// <param name="fnCurStep"></param>
            /// <param name="dravatixData"></param>
            /// <returns></returns>
            public static bool ModifyWiringInfo(PsCCSStdWiring wiringTarget, PsCCSStdFnBase fnCurStep, PsCCS.PsCCSDravatixFile dravatixData)
            {
                // Everything is resolved through the alias's range data rather than the step
                // lists. curWiring and wiringFormerStep are what GetWiring reports for the alias
                // at this step number and at the previous one.
                var nStepIndex = dravatixData.ListTestStep.IndexOf(fnCurStep);
                // The alias must exist. FindIndex gives -1 for an unknown PinAlias, indexing
                // ListAliases with -1 throws, and this method has no catch.
                var nAliasIndex = dravatixData.Aliases.ListAliases.FindIndex(alias => alias.AliasName == wiringTarget.PinAlias);
                PsCCSSgAliasBase strPinAlias = dravatixData.Aliases.ListAliases[nAliasIndex];
                PsCCSStdWiring curWiring = (PsCCSStdWiring)dravatixData.Aliases.ListAliases[nAliasIndex].GetWiring(fnCurStep.StepNum, true);
                int nFormerStepIndex = nStepIndex - 1;

                PsCCSStdFnBase fnFormerStep = null;
                PsCCSStdWiring wiringFormerStep = null;

                // The caller's wiringTarget object is changed in place. It takes the gate and
                // variant of the wiring in force, and SetWiringInfo then rewrites its pins,
                // turning '' into '-' and uppercasing anything else.
                wiringTarget.Gate = curWiring.Gate;
                wiringTarget.Variant = curWiring.Variant;
                wiringTarget = SetWiringInfo(wiringTarget);

                if (nFormerStepIndex >= 0) // index 0 is the first step
                {
                    fnFormerStep = dravatixData.ListTestStep[nFormerStepIndex];
                    wiringFormerStep = (PsCCSStdWiring)dravatixData.Aliases.ListAliases[nAliasIndex].GetWiring(fnFormerStep.StepNum, true);
                }

                // Existing TTNR entries with the same alias and variant, whose gate equals or
                // overlaps the target's, are treated as the same slot and replaced.
                List<PsCCSStdWiring> wirings = GetContainHomogeneousWiring(fnCurStep.GetWiringForTTNR(), wiringTarget);
                if (wirings.Count > 0)
                {
                    // The insert position is the index of the resolved current wiring in this
                    // step's list, or 0 when that wiring is not one of the step's entries.
                    int nIndex = fnCurStep.GetWiringForTTNR().IndexOf(curWiring);
                    nIndex = nIndex < 0 ? 0 : nIndex;
                    wirings.ForEach(x => fnCurStep.GetWiringForTTNR().Remove(x));
                    // 같지 않을 경우에 별도로 등록해준다.  ( 1 <-- 3  ===  1 <--2 --3 인 경우에 
                    if (!PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringTarget, wiringFormerStep, false))
                        fnCurStep.GetWiringForTTNR().Insert(nIndex, wiringTarget);
                }
                else
                {
                    // With no overlapping entry, the first step always gets the target. Later
                    // steps get it only when it differs from the previous step's wiring, gate and
                    // variant included, because an identical value needs no entry of its own.
                    if (nFormerStepIndex < 0)
                        fnCurStep.GetWiringForTTNR().Add(wiringTarget);
                    else
                    {
                        if (!PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringTarget, wiringFormerStep, false))
                            fnCurStep.GetWiringForTTNR().Add(wiringTarget);
                    }
                }

                // Patches the next step. InsertWiring with bReplace false adds the old current
                // wiring only when that step has no entry for the alias, which keeps the steps
                // after the edit on the old value. RemoveWiring then drops a next-step entry that
                // equals the new target. Example: step 5 changes from W to T and step 6 has no
                // entry, so step 6 gets W.
                if (nStepIndex < dravatixData.ListTestStep.Count - 1)
                {
                    PsCCSStdFnBase fnNextStep = dravatixData.ListTestStep[nStepIndex + 1];
                    PsCCSStdWiring nextWiring = (PsCCSStdWiring)dravatixData.Aliases.ListAliases[nAliasIndex].GetWiring(fnNextStep.StepNum, true);
                    InsertWiring(curWiring, fnNextStep, false);
                    RemoveWiring(wiringTarget, fnNextStep);
                }

                return true;
            }

            /// <summary>
            /// Removes at most one entry: the first TTNR entry for the alias that equals wiring on
            /// pins, value type, gate and variant. It returns false for a null step, when there is
            /// no entry for the alias, or when no entry is equal.
            /// </summary>
            public static bool RemoveWiring(PsCCSStdWiring wiring, PsCCSStdFnBase fnCurStep)
            {
                if (fnCurStep != null)
                {
                    List<PsCCSStdWiring> findWirings = fnCurStep.GetWiringForTTNR().FindAll(x => x.PinAlias == wiring.PinAlias);
                    if (findWirings.Count == 0)
                        return false;
                    else
                    {
                        int index = 0;
                        foreach (PsCCSStdWiring findWiring in findWirings)
                        {
                            if (PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiring, findWiring))
                            {
                                fnCurStep.GetWiringForTTNR().Remove(findWiring);
                                return true;
                            }
                            index++;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Adds wiring and returns true when the step has no entry for its alias. Otherwise,
            /// with bReplace, it replaces the first entry whose Gate equals the new one or shares a
            /// '|'-separated gate name with it. With bReplace false, or when no gate overlaps,
            /// nothing changes and false is returned.
            /// </summary>
            public static bool InsertWiring(PsCCSStdWiring wiring, PsCCSStdFnBase fnCurStep, bool bReplace = true)
            {
                if (fnCurStep != null)
                {
                    List<PsCCSStdWiring> findWirings = fnCurStep.GetWiringForTTNR().FindAll(x => x.PinAlias == wiring.PinAlias);
                    if (findWirings.Count == 0)
                    {
                        fnCurStep.GetWiringForTTNR().Add(wiring);
                        return true;
                    }

                    if (bReplace == true)
                    {
                        int index = 0;
                        foreach (PsCCSStdWiring findWiring in findWirings)
                        {
                            if (findWiring.Gate == wiring.Gate)
                            {
                                fnCurStep.GetWiringForTTNR().Remove(findWiring);
                                fnCurStep.GetWiringForTTNR().Insert(index, wiring);
                                return true;
                            }
                            else
                            {
                                // 기존에 정의된 Gate 의 정보가 적용되어 있는지 
                                List<string> lstWiringGate_ = wiring.Gate.Split('|').ToList();
                                // A null gate on the existing entry is treated as empty. Example:
                                // 'A|B' against 'B|C' share 'B', so the old entry is replaced.
                                List<string> lstFindWiringGates = (findWiring.Gate ?? string.Empty).Split('|').ToList();
                                if (lstWiringGate_.Intersect(lstFindWiringGates).Count() > 0)
                                {
                                    fnCurStep.GetWiringForTTNR().Remove(findWiring);
                                    fnCurStep.GetWiringForTTNR().Insert(index, wiring);
                                    return true;
                                }
                            }

                            index++;
                        }
                    }
                }

                return false;
            }
            #region [유틸 ]
            /// <summary>
            /// " " => "-",  소문자 --> 대문자로 
            /// </summary>
            /// <param name="stdInsertedWiring"></param>
            /// <returns></returns>
            public static PsCCSStdWiring SetWiringInfo(PsCCSStdWiring stdInsertedWiring)
            {
                // Normalises in place and returns the same object, so callers can use either the
                // argument or the result.
                stdInsertedWiring.PinPositive = UpdateValidWiringString(stdInsertedWiring.PinPositive);
                stdInsertedWiring.PinNegative = UpdateValidWiringString(stdInsertedWiring.PinNegative);

                return stdInsertedWiring;
            }


            public static string UpdateValidWiringString(string strInputValue)
            {
                // Only the exact empty string becomes '-'. Any other text is uppercased with the
                // current culture, so 'a1' becomes 'A1'. A null value throws, since nothing checks
                // for it before ToUpper.
                string strResult = (strInputValue == string.Empty) ? "-" : strInputValue.ToUpper();

                return strResult;
            }

            public static List<PsCCSStdWiring> GetContainHomogeneousWiring(List<PsCCSStdWiring> curWiringTTNR, PsCCSStdWiring wiringTarget)
            {
                List<PsCCSStdWiring> containHomogeneousList = new List<PsCCSStdWiring>();
                // Candidates must match alias and variant exactly. Among them, an entry counts as
                // the same slot when the Gate strings are equal, or when their Gates1 or Gates2
                // share an element. The cross joins below act as an intersection that can list a
                // shared name more than once, which only affects the count test.
                List<PsCCSStdWiring> containPinAliasList = curWiringTTNR.Where(x => x.PinAlias == wiringTarget.PinAlias && x.Variant == wiringTarget.Variant).ToList();

                foreach (PsCCSStdWiring wiring in containPinAliasList)
                {
                    if (wiringTarget.Gate == wiring.Gate)
                        containHomogeneousList.Add(wiring);
                    else
                    {
                        // G --> !G 등정보 체크 
                        List<string> filteredByGates1 = wiringTarget.Gates1
                                                            .SelectMany(gateTarget => wiring.Gates1, (gateTarget, gateSrc) => new { gateTarget, gateSrc })
                                                            .Where(e => e.gateTarget == e.gateSrc)
                                                            .Select(e => e.gateSrc).ToList();
                        List<string> filteredByGates2 = wiringTarget.Gates2
                                                            .SelectMany(gateTarget => wiring.Gates2, (gateTarget, gateSrc) => new { gateTarget, gateSrc })
                                                            .Where(e => e.gateTarget == e.gateSrc)
                                                            .Select(e => e.gateSrc).ToList();
                        // 해당 Gate와 이전에 사용한 Wiring 값에 Gate 정보가 있을 경우 동일 한 것이기 때문에 List 에 담음.
                        if (filteredByGates1.Count > 0 || filteredByGates2.Count > 0)
                            containHomogeneousList.Add(wiring);
                    }
                }

                return containHomogeneousList;
            }

            #endregion
        }
        #endregion [PsCCSEditUtilCBInsert]

        #region [PsCCSEditUtilCheck]
        /// <summary>
        /// Holds the comparisons and the gate and variant activation rules used by the edit helpers
        /// above. Its one side effect is that CompareContentsWiringControl sets ValueType to VALUE
        /// on any wiring whose PinPositive is '-'.
        /// </summary>
        public static class PsCCSEditUtilCheck
        {
            #region [Modified Wiring 변경에 따른 체크]
            /// <summary>
            /// Terminate 인지 체크 하기 
            /// </summary>
            /// <param name="stdWiring"></param>
            /// <returns></returns>
            public static bool IsTerminateCondition(PsCCSStdWiring stdWiring)
            {
                // '-' marks a disconnection throughout this file, and '0' is treated the same way
                // here. Only PinPositive is checked.
                if (stdWiring.PinPositive == "-" || stdWiring.PinPositive == "0")
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 해당 AliasName, Variant Gate 를 이용해 wiring 정보를 가지고 온다. 
            /// </summary>
            /// <param name="fnStep"></param>
            /// <param name="strAliasName"></param>
            /// <param name="strVariant"></param>
            /// <param name="vGate1"></param>
            /// <param name="vGate2"></param>
            /// <returns></returns>
            public static PsCCSStdWiring GetMainWiringInfo(PsCCSStdFnBase fnStep, string strAliasName, string strVariant, List<string> vGate1, List<string> vGate2, bool bOnlyTTNR = false)
            {
                // Control-block entries for the alias are kept apart as the preferred answer. The
                // TTNR entries are narrowed to those PsCCSVariant.IsInclude accepts for
                // strVariant. When none pass, the full TTNR set is kept so that a wiring can still
                // be found.
                List<PsCCSStdWiring> vwiringCurNorm = fnStep.GetWiringForControlBlock().Where(x => x.PinAlias == strAliasName).ToList();
                List<PsCCSStdWiring> vwiringCurTTNR = fnStep.GetWiringForTTNR().Where(x => x.PinAlias == strAliasName).ToList();
                List<PsCCSStdWiring> vwiringCurTTNR_Var = vwiringCurTTNR.Where(wiring => PsCCSVariant.IsInclude(strVariant, wiring.Variant)).ToList();
                if (vwiringCurTTNR_Var.Count != 0)
                    vwiringCurTTNR = vwiringCurTTNR_Var;

                // bOnlyTTNR is passed unchanged to the list overload.
                return GetMainWiringInfo(vwiringCurNorm, vwiringCurTTNR, strAliasName, strVariant, vGate1, vGate2, bOnlyTTNR);
            }

            /// <summary>
            /// 기준이 되는 Gate 정보는 1 또는 2 로 구분을 지음.  해당되는 Symbol 로 변경될 수 있음. 
            /// </summary>
            /// <param name="gates"></param>
            /// <returns></returns>
            public static List<string> GetValidGates(string gates)
            {
                // Expands a '|' gate string into a match list: the original tokens, negated ones
                // included, plus every name of both gate enums except those negated in the string.
                // Example with enum names G1, G2 and H1: '!G1' gives ['!G1', 'G2', 'H1'], and
                // 'G1|G2' gives ['G1', 'G2', 'H1'] after Distinct.
                List<string> vstrStdGates = gates.Split('|').ToList();
                var lstNegatedGates = vstrStdGates.Where(notgate => notgate.StartsWith("!")).Select(notgate => new { notgateDef = notgate, gatetxt = notgate.Remove(0, 1) })
                            .Select(e => e.gatetxt).ToList();

                List<string> vstrCBNGates = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                vstrCBNGates.AddRange(Enum.GetNames(typeof(PsCCSDefineEnumGate2)));
                vstrCBNGates.RemoveAll(x => lstNegatedGates.Contains(x));

                vstrStdGates.AddRange(vstrCBNGates);
                vstrStdGates = vstrStdGates.Distinct().ToList();
                return vstrStdGates;
            }

            /// <summary>
            /// Wiring 정보를 구하기 <<Gate 및 Variant 를 고려한 Main 정보를 검색하기 위할>>
            /// 1. Norm 정보가 있는지 검색함.
            /// 2. Norm 정보 없을 경우 기존 사용한 정보에서 Gate 정보가 일치할 경우 Main Wiring 으로 가정. 
            /// 3. 2 가 불가능 할 경우 TestNorm 으로 셋팅함. 
            /// </summary>
            /// <param name="vwiringCurNorm"></param>
            /// <param name="vwiringCurTTNR"></param>
            /// <param name="strAliasName"></param>
            /// <param name="strVariant"></param>
            /// <param name="vGate1"></param>
            /// <param name="vGate2"></param>
            /// <returns></returns>
            public static PsCCSStdWiring GetMainWiringInfo(List<PsCCSStdWiring> vwiringCurNorm, List<PsCCSStdWiring> vwiringCurTTNR, 
                string strAliasName, string strVariant, List<string> vGate1, List<string> vGate2, bool bOnlyTTNR = false)
            {
                // The first control-block entry wins outright whenever one exists. TTNR entries
                // are only examined when there is none.
                PsCCSStdWiring wiringMainInfo = vwiringCurNorm.Count > 0 ? vwiringCurNorm.FirstOrDefault() : null;
                PsCCSStdWiring wiringSearched = null;
                if (wiringMainInfo != null)
                    return wiringMainInfo;
                else
                {
                    // 매칭되는 Gate 정보 찾기
                    foreach (PsCCSStdWiring wiring in vwiringCurTTNR)
                    {
                        // Because GetValidGates adds every enum name that the gate does not
                        // negate, a wiring matches whenever vGate1 or vGate2 contains any such
                        // name. The first matching entry in list order is taken.
                        List<string> vstrStdGates = GetValidGates(wiring.Gate);
                        List<string> vMatchGate1 = vstrStdGates.Intersect(vGate1).ToList();
                        List<string> vMatchGate2 = vstrStdGates.Intersect(vGate2).ToList();
                        if (vMatchGate1.Count() > 0 || vMatchGate2.Count() > 0)
                        {
                            wiringSearched = wiring;
                            break;
                        }
                    }

                    // When no gate matches, the fallback is the first entry whose Gate is 'ALL' or
                    // empty, or null when there is no such entry or the list is empty.
                    if (wiringSearched == null && vwiringCurTTNR.Count > 0)
                    {
                        // ALL 또는 Gate 정보 가 없을 경우  
                        wiringSearched = vwiringCurTTNR.Where(wiring => wiring.Gate == "ALL" || wiring.Gate == string.Empty).FirstOrDefault();
                    }

                    return wiringSearched;
                }
            }
            #endregion

            #region [Compare 관련 Utils]
            /// <summary>
            /// Equality has two parts. CompareTwoWiring checks nulls and content, then, unless
            /// bVariantExclude is set, Variant and Gate must also be equal. With bVariantExclude
            /// true, two nulls compare equal. Without it, a null argument makes the variant check
            /// throw inside IsSameVariantInWiring, which logs the error and gives false.
            /// </summary>
            public static bool IsSameBetweenTwoWiring(PsCCSStdWiring stdWiring, PsCCSStdWiring stdWiring2, bool bVariantExclude = false)
            {
                try
                {
                    bool bResult = CompareTwoWiring(stdWiring, stdWiring2);
                    bool bResultVariant = bVariantExclude ? bVariantExclude : IsSameVariantInWiring(stdWiring, stdWiring2);
                    if (bResult == true && bResultVariant == true)
                        return true;

                    return false;
                }
                catch (Exception wrnex)
                {
                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to IsSameTwoWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + wrnex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return false;
            }

            private static bool CompareTwoWiring(PsCCSStdWiring wiringFormer, PsCCSStdWiring wiringLatter)
            {
                // Both null counts as equal, exactly one null counts as unequal, and otherwise
                // CompareContentsWiringControl decides.
                bool bResult = true;

                if (wiringFormer != null && wiringLatter != null)
                {
                    if (!CompareContentsWiringControl(wiringFormer, wiringLatter))
                        bResult = false;
                }
                else if (wiringLatter == null && wiringFormer == null)
                    bResult = true;
                else
                    bResult = false;

                return bResult;
            }

            private static bool IsSameVariantInWiring(PsCCSStdWiring stdWiring, PsCCSStdWiring stdWiring2)
            {
                try
                {
                    bool bResult = true;
                    // Variant and Gate are compared as plain strings, so 'A|B' and 'B|A' count as
                    // different.
                    if (stdWiring.Variant != stdWiring2.Variant)
                        bResult = false;
                    if (stdWiring.Gate != stdWiring2.Gate)
                        bResult = false;

                    return bResult;
                }
                catch (Exception wrnex)
                {
                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to IsSameVariantInWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + wrnex.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return false;
            }

            public static bool CompareContentsWiringControl(
                PsCCSStdWiring baseWiring, PsCCSStdWiring compWiring)
            {
                // A null compWiring counts as a match, which is why InsertBoundaryWiring writes
                // nothing against a missing fallback. A null baseWiring with a non-null compWiring
                // throws.
                if (compWiring == null)
                    return true;

                // Setting ValueType to VALUE on both '-' wirings before the comparison makes two
                // disconnections equal whatever value type they carried. This writes to the
                // objects passed in.
                if (baseWiring.PinPositive == "-")
                    baseWiring.ValueType = CpSpecDimension.VALUE;

                if (compWiring.PinPositive == "-")
                    compWiring.ValueType = CpSpecDimension.VALUE;

                // Gate and Variant are not part of this comparison. Callers that need them go
                // through IsSameBetweenTwoWiring.
                if (baseWiring.PinAlias != compWiring.PinAlias ||
                    baseWiring.PinPositive != compWiring.PinPositive ||
                    baseWiring.PinNegative != compWiring.PinNegative ||
                    baseWiring.ValueType != compWiring.ValueType)
                    return false;

                return true;
            }
            #endregion

            #region [변경된 Gate 의 Step 적용 체크]
            public static bool IsActivateByGate(List<string> vstrStepGate, List<string> vstrStdTsGate)
            {
                // An empty step gate list activates. Otherwise each step gate sets the result in
                // turn, starting from false. A gate present in the std list gives true, or false
                // if written with '!'. An absent gate gives true only if negated, and otherwise
                // leaves the result unchanged. Example with std ['A']: step ['A','!B'] gives true,
                // ['!A'] gives false and ['C'] gives false.
                bool rst = vstrStepGate.Count == 0 ? true : false;
                if (vstrStepGate.Count != 0)
                {
                    foreach (string strStepGate in vstrStepGate)
                    {
                        string strIGateRf = strStepGate;
                        bool bNegated = false;
                        // Any '!' in the token marks it as negated, and the first character is
                        // dropped to get the gate name, so the '!' is expected at the front.
                        if (strStepGate.Contains("!"))
                        {
                            bNegated = true;
                            strIGateRf = strStepGate.Remove(0, 1);
                        }

                        if (vstrStdTsGate.Exists(x => x == strIGateRf))
                        {
                            if (bNegated == true)
                                rst = false;
                            else
                                rst = true;
                        }
                        else
                        {
                            if (bNegated == true)
                                rst = true;
                        }
                    }
                }

                return rst;
            }
            #endregion

            #region ActivateStepByVariant
            public static PsCCSDefineEnumVariantAcrivate IsActivateStepByVariant(
                string strTestListVariant, string strStdTsVariant, string strCrtTestListGate, List<string> strStdTsGate1, List<string> strStdTsGate2)
            {
                try
                {
                    // Gate and variant are judged separately, and the step is ACTIVATE only when
                    // both are.
                    PsCCSDefineEnumVariantAcrivate rstGate = PsCCSDefineEnumVariantAcrivate.ACTIVATE;

                    // GATE 
                    List<string> lstTestListStepGate1 = new List<string>();
                    List<string> lstTestListStepGate2 = new List<string>();
                    // MakeStringGate splits the step's gate into its two groups, and an empty gate
                    // becomes every enum name. The 'ALL' and empty-string tests below also
                    // activate, whatever the group checks give.
                    MakeStringGate(strCrtTestListGate, out lstTestListStepGate1, out lstTestListStepGate2);
                    bool chk1 = IsActivateByGate(lstTestListStepGate1, strStdTsGate1);
                    bool chk2 = IsActivateByGate(lstTestListStepGate2, strStdTsGate2);
                    if ((chk1 && chk2) || strCrtTestListGate == "ALL" || strCrtTestListGate == "")
                        rstGate = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    else
                        rstGate = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;

                    PsCCSDefineEnumVariantAcrivate rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    // A mask of all ones or an empty string means every variant.
                    if (strTestListVariant.ToUpper() == "FFFFFFFFFFFFFFFF" || strTestListVariant == string.Empty)
                    {
                        // Type 01. ALL
                        rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    }
                    else
                    {
                        // Hex 를 binary 로 변환 
                        ulong testListVariant = ulong.Parse(strTestListVariant, NumberStyles.HexNumber);
                        ulong stdTsVariant = 0; // unsigned: masks with the top bit set compare by their bits
                        if (strStdTsVariant != string.Empty)
                        {
                            // Both masks are parsed as hex. Text that fails to parse throws, which
                            // ends in DEACTIVATE through the catch, and an empty std mask stays 0.
                            stdTsVariant = ulong.Parse(strStdTsVariant, NumberStyles.HexNumber);
                        }

                        if (testListVariant == stdTsVariant)
                        {
                            // Type 02. 정확히 일치할 경우 
                            rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                        }
                        // This is a plain if after the equality test, but an equal pair fails both
                        // comparisons, so it stays ACTIVATE. A larger test-list mask activates
                        // only if it holds every std bit. Example: test 0x6 with std 0x2 gives 0x2
                        // & 0x6 = 0x2, so ACTIVATE. With std 0x5 the result is 0x4, so DEACTIVATE.
                        // A std of 0 always activates.
                        if (testListVariant > stdTsVariant)
                        {
                            // Type 03. testlist 가 1이 있다는 것은 표현해야할 Variant 가 많다는 뜻이기 때문에 testlist & stdts 가 같으면 
                            ulong operation = stdTsVariant & testListVariant;
                            if (operation == stdTsVariant) rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                            else rst = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
                        }
                        else if (testListVariant < stdTsVariant)
                        {
                            // A smaller test-list mask cannot contain every std bit, so it
                            // deactivates. Example: test 0x2 with std 0x6 gives DEACTIVATE.
                            rst = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
                        }
                    }

                    if (rst == PsCCSDefineEnumVariantAcrivate.ACTIVATE && rstGate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        return PsCCSDefineEnumVariantAcrivate.ACTIVATE;

                    return PsCCSDefineEnumVariantAcrivate.DEACTIVATE;

                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to parse variant activation.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
            }

            /// <summary>
            /// 구조체에 있는 Gate 정보를 일정한 형태로 가져옴. ( ALL=> All : ALL 리턴  ( 1 & 2 ) 면 ( 1 & 2 ) 리턴 형태로 리턴  ) 
            /// </summary>
            /// <param name="strGate"></param>
            /// <param name="lststrStepGateGroup1"></param>
            /// <param name="lststrStepGateGroup2"></param>
            public static void MakeStringGate(string strGate, out List<string> lststrStepGateGroup1, out List<string> lststrStepGateGroup2)
            {
                // Both outputs start as empty lists, so a gate that names nothing known leaves
                // both groups empty rather than null.
                lststrStepGateGroup1 = new List<string>();
                lststrStepGateGroup2 = new List<string>();

                try
                {
                    // An empty gate fills both groups with every enum name. The split below then
                    // yields one empty token, which the filter drops, so these full lists are
                    // kept.
                    if (strGate == string.Empty)
                    {
                        lststrStepGateGroup1 = Enum.GetNames(typeof(PsCCSDefineEnumGate1)).ToList();
                        lststrStepGateGroup2 = Enum.GetNames(typeof(PsCCSDefineEnumGate2)).ToList();
                    }

                    // With two '&' parts, the parts map to group 1 and group 2 by position, with
                    // '|' and parentheses stripped. Example: '(A|B)&(C)' gives ['A','B'] and
                    // ['C'].
                    string[] vstrOperation = strGate.Split('&');
                    if (vstrOperation.Length == 2)
                    {
                        lststrStepGateGroup1 = new List<string>(vstrOperation[0].Split('|', '(', ')').Where(x => x != string.Empty).ToArray());
                        lststrStepGateGroup2 = new List<string>(vstrOperation[1].Split('|', '(', ')').Where(x => x != string.Empty).ToArray());
                    }
                    else if (vstrOperation.Length == 1)
                    {
                        // With no '&', the whole list goes into one group. The group is chosen by
                        // the first token, ignoring a leading '!', that names a Gate1 enum member,
                        // and otherwise a Gate2 member. The list keeps its '!' prefixes. More than
                        // one '&' leaves both groups empty.
                        string[] vstrGatesArray = vstrOperation[0].Split('|', '(', ')').Where(x => x != string.Empty).ToArray();
                        // Gate1 에 없는 경우 gROUP 2로 끼워줌
                        foreach (string GateInGroup in vstrGatesArray)
                        {
                            string strRefinedGate = GateInGroup;
                            if (GateInGroup.Contains("!"))
                                strRefinedGate = GateInGroup.Remove(0, 1);

                            if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate1))).Exists(x => x == strRefinedGate))
                            {
                                lststrStepGateGroup1 = new List<string>(vstrGatesArray);
                                break;
                            }
                            else if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate2))).Exists(x => x == strRefinedGate))
                            {
                                lststrStepGateGroup2 = new List<string>(vstrGatesArray);
                                break;
                            }
                        }
                    }
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmSelectTTNRandGate.MakeStringGate.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            public static string MakeStringGate(List<string> lststrStepGateGroup1, List<string> lststrStepGateGroup2)
            {
                try
                {
                    // Full groups collapse to 'ALL'. This is judged only by count against the
                    // number of enum names, not by content.
                    if (lststrStepGateGroup1.Count == Enum.GetNames(typeof(PsCCSDefineEnumGate1)).Count() &&
                        lststrStepGateGroup2.Count == Enum.GetNames(typeof(PsCCSDefineEnumGate2)).Count())
                        return "ALL";

                    string strGateGroup1 = string.Empty;
                    // Joins group 1 with '|' and no trailing separator, so ['A','B'] gives 'A|B'.
                    for (int i = 0; i < lststrStepGateGroup1.Count; i++)
                    {
                        if (i != lststrStepGateGroup1.Count - 1) strGateGroup1 += lststrStepGateGroup1[i] + "|";
                        else strGateGroup1 += lststrStepGateGroup1[i];
                    }

                    string strGateGroup2 = string.Empty;
                    for (int i = 0; i < lststrStepGateGroup2.Count; i++)
                    {
                        if (i != lststrStepGateGroup2.Count - 1) strGateGroup2 += lststrStepGateGroup2[i] + "|";
                        else strGateGroup2 += lststrStepGateGroup2[i];
                    }
                    // With an empty group 2 the result is group 1 alone, without parentheses.
                    // Otherwise it is '(A|B)&(C)', the form the string overload parses back. An
                    // empty group 1 with a non-empty group 2 gives '()&(C)'.
                    if (strGateGroup2 == string.Empty)
                        return strGateGroup1;

                    string strResult = string.Empty;
                    strResult = "(" + strGateGroup1 + ")&(" + strGateGroup2 + ")";
                    return strResult;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmSelectTTNRandGate.MakeStringGate.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return string.Empty;
            }

            public static PsCCSDefineEnumVariantAcrivate IsActivateStepByOnlyVariant(
                string strTestListVariant, string strStdTsVariant)
            {
                try
                {
                    // Applies the same mask rules as the variant half of IsActivateStepByVariant,
                    // with no gate test. All ones or empty activates, and equal masks activate. A
                    // larger test mask activates only when it holds every std bit, a smaller one
                    // deactivates, and text that is not hex deactivates through the catch.
                    PsCCSDefineEnumVariantAcrivate rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    if (strTestListVariant.ToUpper() == "FFFFFFFFFFFFFFFF" || strTestListVariant == string.Empty)
                    {
                        // Type 01. ALL
                        rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    }
                    else
                    {
                        // Hex 를 binary 로 변환 
                        ulong testListVariant = ulong.Parse(strTestListVariant, NumberStyles.HexNumber);
                        // An empty std mask stays 0, which every test mask covers, so an empty std
                        // variant activates every step here.
                        ulong stdTsVariant = 0;
                        if (strStdTsVariant != string.Empty)
                            stdTsVariant = ulong.Parse(strStdTsVariant, NumberStyles.HexNumber);

                        if (testListVariant == stdTsVariant)
                        {
                            // Type 02. 정확히 일치할 경우 
                            rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                        }
                        if (testListVariant > stdTsVariant)
                        {
                            // Type 03. testlist 가 1이 있다는 것은 표현해야할 Variant 가 많다는 뜻이기 때문에 testlist & stdts 가 같으면 
                            ulong operation = stdTsVariant & testListVariant;
                            if (operation == stdTsVariant) rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                            else rst = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
                        }
                        else if (testListVariant < stdTsVariant)
                        {
                            rst = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
                        }
                    }

                    return rst;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to parse variant activation.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
            }

            /// <summary>
            /// 입력된 문자열의 Gate 정보를 Cbn Group1 및 2로 나뉘어서 정의해줌. 
            /// </summary>
            /// <param name="strCrtTestListGate"></param>
            /// <param name="lstGate1"></param>
            /// <param name="lstGate2"></param>
            /// <returns></returns>
            public static bool SplitGate(string strCrtTestListGate, out List<string> lstGate1, out List<string> lstGate2)
            {
                lstGate1 = new List<string>();
                lstGate2 = new List<string>();

                try
                {
                    // 'ALL' is matched exactly and case-sensitively, and fills both groups with
                    // every enum name.
                    if (strCrtTestListGate.Equals("ALL"))
                    {
                        // ALL 일 경우 
                        foreach (string gate in Enum.GetNames(typeof(PsCCSDefineEnumGate1)))
                        {
                            lstGate1.Add(gate);
                        }

                        foreach (string gate in Enum.GetNames(typeof(PsCCSDefineEnumGate2)))
                        {
                            lstGate2.Add(gate);
                        }

                        return true;
                    }

                    string[] vstrOperation = strCrtTestListGate.Split('&');
                    if (vstrOperation.Length == 2)
                    {
                        // Empty pieces are kept here, unlike in MakeStringGate. Example:
                        // '(A|B)&(C)' gives ['', 'A', 'B', ''] and ['', 'C', ''].
                        lstGate1 = vstrOperation[0].Split('|', '(', ')').ToList();
                        lstGate2 = vstrOperation[1].Split('|', '(', ')').ToList();
                    }
                    else if (vstrOperation.Length == 1)
                    {
                        string[] vstrGatesArray = vstrOperation[0].Split('|', '(', ')');
                        // Gate1 에 없는 경우 gROUP 2로 끼워줌
                        foreach (string strGateFactor in vstrGatesArray)
                        {
                            // Only a token exactly equal to an enum name picks the group, so
                            // '!'-prefixed and empty tokens are passed over.
                            if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate1))).Exists(x => x == strGateFactor))
                            {
                                lstGate1 = new List<string>(vstrGatesArray);
                                break;
                            }
                            else if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate2))).Exists(x => x == strGateFactor))
                            {
                                lstGate2 = new List<string>(vstrGatesArray);
                                break;
                            }
                        }
                    }

                    // Returns true even when no group was filled. It returns false only after an
                    // exception, for instance when the input string is null.
                    return true;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to SplitGate in UtilConstrctStruct.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return false;
            }

            /// <summary>
            /// Step 의 Gate 및 Stds Gate 정보를 입력 받아 구조체에 설정해 놓은 Gate 에만 Activate 되도록 한다. 
            /// </summary>
            /// <param name="strCrtTestListGate"></param>
            /// <param name="strStdTsGate1"></param>
            /// <param name="strStdTsGate2"></param>
            /// <returns></returns>
            public static PsCCSDefineEnumVariantAcrivate IsActivateStepByOnlyGate(
                string strCrtTestListGate, List<string> strStdTsGate1, List<string> strStdTsGate2)
            {
                try
                {
                    PsCCSDefineEnumVariantAcrivate rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;

                    // GATE 
                    List<string> lstTestListStepGate1 = new List<string>();
                    List<string> lstTestListStepGate2 = new List<string>();

                    // Parses the gate the same way as SplitGate: empty pieces are kept, there is
                    // no negation handling, and a '!'-prefixed token does not pick a group.
                    string[] vstrOperation = strCrtTestListGate.Split('&');
                    if (vstrOperation.Length == 2)
                    {
                        lstTestListStepGate1 = vstrOperation[0].Split('|', '(', ')').ToList();
                        lstTestListStepGate2 = vstrOperation[1].Split('|', '(', ')').ToList();
                    }
                    else if (vstrOperation.Length == 1)
                    {
                        string[] vstrGatesArray = vstrOperation[0].Split('|', '(', ')');
                        // Gate1 에 없는 경우 gROUP 2로 끼워줌
                        foreach (string strGateFactor in vstrGatesArray)
                        {
                            if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate1))).Exists(x => x == strGateFactor))
                            {
                                lstTestListStepGate1 = new List<string>(vstrGatesArray);
                                break;
                            }
                            else if (new List<string>(Enum.GetNames(typeof(PsCCSDefineEnumGate2))).Exists(x => x == strGateFactor))
                            {
                                lstTestListStepGate2 = new List<string>(vstrGatesArray);
                                break;
                            }
                        }
                    }

                    // Step Gate 1 중 하나라도 Stds Gate 1 에 포함되어 있으면 Activate 
                    bool chk1 = false;
                    // A group is satisfied when the step lists nothing for it, or when any one of
                    // its names appears in the matching std list. An empty std list satisfies only
                    // an empty step group. Example: step group 1 ['A','B'] passes with std ['B']
                    // and fails with std [].
                    if (lstTestListStepGate1.Count == 0) chk1 = true;
                    if (strStdTsGate1.Count != 0)
                    {
                        foreach (string strInsertGate in lstTestListStepGate1)
                        {
                            if (strStdTsGate1.Exists(x => x == strInsertGate))
                            {
                                chk1 = true;
                                break;
                            }
                        }
                    }

                    bool chk2 = false;
                    if (lstTestListStepGate2.Count == 0) chk2 = true;
                    if (strStdTsGate2.Count != 0)
                    {
                        foreach (string strInsertGate in lstTestListStepGate2)
                        {
                            if (strStdTsGate2.Exists(x => x == strInsertGate))
                            {
                                chk2 = true;
                                break;
                            }
                        }
                    }

                    // 'ALL' or an empty gate string activates, whatever the group checks gave.
                    if ((chk1 && chk2) || strCrtTestListGate == "ALL" || strCrtTestListGate == "")
                        rst = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
                    else
                        rst = PsCCSDefineEnumVariantAcrivate.DEACTIVATE;

                    return rst;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Failed to parse variant activation.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return PsCCSDefineEnumVariantAcrivate.DEACTIVATE;
            }
            #endregion
        }
        #endregion [PsCCSEditUtilCheck]

        #region [Search]
        /// <summary>
        /// Holds the lookups over the step list and the alias ranges. None of these methods changes
        /// the file.
        /// </summary>
        public static class PsCCSUtilSearch
        {
            /// <summary>
            /// FnDel 스텝 이전에 가장 가까운 스텝을 찾음.  
            /// </summary>
            /// <param name="DravatixFile"></param>
            /// <param name="nStepNum"></param>
            /// <returns></returns>
            public static PsCCSStdFnBase FindNearTestStep(PsCCS.PsCCSDravatixFile DravatixFile, int nStepNum)
            {
                try
                {
                    // Picks the largest StepNum that is not above nStepNum, which is the step
                    // itself when that number exists. Example: with steps 1, 3 and 7, nStepNum 5
                    // gives step 3 and nStepNum 0 gives null.
                    List<PsCCSStdFnBase> lstStep = DravatixFile.ListTestStep
                    .Where(x => x.StepNum <= nStepNum)
                    .OrderBy(x => x.StepNum).Reverse().ToList();
                    PsCCSStdFnBase fnResult = lstStep.Count > 0 ? lstStep[0] : null;
                    return fnResult;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in UtilTestStepEdit.deleteStep.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            /// <summary>
            /// Stf Function 내부의 Wiring 정보로 동적인 TTNR 내부의 Wiring 정보를 확인
            /// 추가된 Table 의 Wiring 정보 가지고 오기
            /// </summary>
            /// <param name="nStepNum"></param>
            /// <param name="lstAliaseInFull"></param>
            /// <returns></returns>
            public static List<PsCCSStdWiring> GetWiringValue(int nStepNum, List<PsCCSSgAliasBase> lstAliaseInFull)
            {
                try
                {
                    // Collects the wiring of every control range that covers nStepNum, both ends
                    // inclusive, across aliases whose PinAssigned is not NONE. A range 3..8 counts
                    // for both 3 and 8. An alias with several covering ranges contributes one
                    // wiring per range.
                    IEnumerable<PsCCSStdWiring> wiringsInRange =
                        lstAliaseInFull.Where(aliaBase => aliaBase.PinAssigned != PsCCSDefineEnumAliasType.NONE)
                        .SelectMany(aliaBase => aliaBase.ListAliasControls, (aliaBase, aliasCtr) => new { aliaBase, aliasCtr })
                        .Where(e => e.aliasCtr.TStepFrom <= nStepNum) 
                        .Where(e =>  nStepNum <= e.aliasCtr.TStepTo)
                        .Select(e => e.aliasCtr.Wiring);
                    return wiringsInRange.ToList();
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.GetWiringValue.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return new List<PsCCSStdWiring>();
            }

            /// <summary>
            /// 해당 Step 이 범위에 포함되는 Alias 제어 정보를 가지고 온다. 
            /// </summary>
            /// <param name="nStepNum"></param>
            /// <param name="aliasBase"></param>
            /// <returns></returns>
            public static PsAliasControl GetWiringInfoFromPinAlias(int nStepNum, PsCCSSgAliasBase aliasBase)
            {
                try
                {
                    // Returns the first range that covers the step. With none, indexing the empty
                    // list throws, the catch logs it, and null is returned.
                    return aliasBase.ListAliasControls
                        .Where(aliasCtr => aliasCtr.TStepFrom <= nStepNum && nStepNum <= aliasCtr.TStepTo).ToList()[0];
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.GetWiringInfoFromPinAlias.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            /// <summary>
            /// DravatixFile 의 Alias 명칭을 검색해서 해당 Alias 정보를 가지고 온다. 
            /// </summary>
            /// <param name="DravatixFiles"></param>
            /// <param name="strAlias"></param>
            /// <returns></returns>
            public static PsCCSSgAliasBase GetAliasVar(PsCCS.PsCCSDravatixFile DravatixFiles, string strAlias)
            {
                try
                {
                    // The name match is exact and case-sensitive, and the result is null when no
                    // alias has that name.
                    return DravatixFiles.Aliases.ListAliases.Where(x => x.AliasName == strAlias).FirstOrDefault();
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.GetAliasVar.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            /// <summary>
            /// Test Step 에 동적으로 Assign 되었던 Wiring 정보에 대해 파싱해서 가지고 옴.    aliasCtr.TStepFrom <= nStepNum <= aliasCtr.TStepTo
            /// </summary>
            /// <param name="DravatixFiles"></param>
            /// <param name="nStepNum"></param>
            /// <returns></returns>
            public static List<PsCCSSgAliasBase> GetAllCBinWiringRange(PsCCS.PsCCSDravatixFile DravatixFiles, int nStepNum, bool bIncludeDisconn)  // aliasCtr.TStepFrom <= nStepNum <= aliasCtr.TStepTo
            {
                try
                {
                    // The alias is returned once per covering range, so duplicates are possible.
                    // With bIncludeDisconn true, ranges whose wiring has PinPositive '-' are
                    // skipped. With false, every covering range counts.
                    List<PsCCSSgAliasBase> lstAliasBase =
                        bIncludeDisconn == true ? DravatixFiles.Aliases.ListAliases.SelectMany(alias => alias.ListAliasControls, (alias, aliasCtr) => new { alias, aliasCtr })
                            .Where(e => e.aliasCtr.TStepFrom <= nStepNum && nStepNum <= e.aliasCtr.TStepTo && e.aliasCtr.Wiring.PinPositive != "-")
                            .Select(e => e.alias).ToList() :
                        DravatixFiles.Aliases.ListAliases.SelectMany(alias => alias.ListAliasControls, (alias, aliasCtr) => new { alias, aliasCtr })
                            .Where(e => e.aliasCtr.TStepFrom <= nStepNum && nStepNum <= e.aliasCtr.TStepTo)
                            .Select(e => e.alias).ToList();
                    return lstAliasBase;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.GetAllCBinWiringRange.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            /// <summary>
            /// Test Step 에 동적으로 Assign 되었던 Wiring 정보에 대해 파싱해서 가지고 옴.  aliasCtr.TStepFrom <= nStepNum <= aliasCtr.TStepTo
            /// </summary>
            /// <param name="DravatixFiles"></param>
            /// <param name="nStepNum"></param>
            /// <returns></returns>
            public static List<PsCCSStdWiring> GetAllCBinWiring(PsCCS.PsCCSDravatixFile DravatixFiles, int nStepNum, bool bIncludeDisconn)  // aliasCtr.TStepFrom <= nStepNum <= aliasCtr.TStepTo
            {
                try
                {
                    // A null file returns null, not an empty list, so callers must check for it.
                    // The later '?.' therefore never sees a null file.
                    if (DravatixFiles == null)
                        return null;
                    // The false branch writes the upper bound as !(nStepNum > TStepTo), which is
                    // the same as nStepNum <= TStepTo. Both branches therefore use the same
                    // inclusive range and differ only in skipping '-' wirings when bIncludeDisconn
                    // is true.
                    var wiringsInRange =
                    bIncludeDisconn == false ? 
                        DravatixFiles?.Aliases.ListAliases.SelectMany(alias => alias.ListAliasControls, (alias, aliasCtr) => new { alias, aliasCtr })
                                          .Where(e => e.aliasCtr.TStepFrom <= nStepNum && !(nStepNum > e.aliasCtr.TStepTo))
                                          .Select(e => e.aliasCtr.Wiring)
                                          .ToList() :
                        DravatixFiles?.Aliases.ListAliases.SelectMany(alias => alias.ListAliasControls, (alias, aliasCtr) => new { alias, aliasCtr })
                                          .Where(e => e.aliasCtr.TStepFrom <= nStepNum && nStepNum <= e.aliasCtr.TStepTo && e.aliasCtr.Wiring.PinPositive != "-")
                                          .Select(e => e.aliasCtr.Wiring)
                                          .ToList();
                    return wiringsInRange;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.GetAllCBinWiringRange.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            #region [Step 특정 정보로 Step 검색] 
            /// <summary>
            /// 현재 Step 에서 전 스텝 중 Activate 된 Step 의 Index 를 검색함.
            /// </summary>
            /// <param name="nCrtStepIndex"></param>
            /// <param name="listTestSteps"></param>
            /// <returns></returns>
            public static int GetActivatePreviousStepIndex(int nCrtStepIndex, List<PsCCSStdFnBase> listTestSteps)
            {
                try
                {
                    // The search starts at nCrtStepIndex itself, not the step before, and walks
                    // back until a step has both Activate and VariantActivate set to ACTIVATE.
                    // Index 0 is returned when reached, without testing that step. Example: if
                    // index 4 is active, 4 is returned.
                    int vnCrtIndex = nCrtStepIndex;
                    // An index outside the list leaves crt null. Unless the index is 0, the loop
                    // then reads it and throws, and the catch turns that into -1.
                    PsCCSStdFnBase crt = listTestSteps.Count <= nCrtStepIndex || nCrtStepIndex <= -1 ? null : listTestSteps[nCrtStepIndex];

                    // 이전 index 중 active 이고 variant 조건에 맞는 Step 의 index 를 찾는다. 
                    while (vnCrtIndex != 0)
                    {
                        if (crt.Activate == PsCCSDefineEnumActivate.ACTIVATE && crt.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            break;
                        }
                        vnCrtIndex--;
                        crt = listTestSteps[vnCrtIndex];
                    }

                    return vnCrtIndex;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in UtilTestStepEdit.deleteStep.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return -1;
            }

            /// <summary>
            /// 현재 Step 에서 전 스텝 중 Activate 된 Step 을 검색함. 
            /// </summary>
            /// <param name="nCrtStepIndex"></param>
            /// <param name="listTestSteps"></param>
            /// <returns></returns>
            public static PsCCSStdFnBase GetActivatePreviousStep(int nCrtStepIndex, List<PsCCSStdFnBase> listTestSteps)
            {
                try
                {
                    int vnCrtIndex = nCrtStepIndex - 1; // start at the step before the current one
                    // Returns the nearest earlier step that is active on both flags. The loop
                    // stops at index 0 and returns that step untested, so with nCrtStepIndex 5 and
                    // steps 1 to 4 inactive, step 0 comes back. An index of 0 gives null. An index
                    // at or past Count also ends as null, through the catch when the loop reads
                    // the null crt.
                    PsCCSStdFnBase crt = listTestSteps.Count <= nCrtStepIndex || vnCrtIndex <= -1 ? null : listTestSteps[vnCrtIndex];

                    // 이전 index 중 active 이고 variant 조건에 맞는 Step 의 index 를 찾는다. 
                    while (vnCrtIndex > 0)
                    {
                        if (crt.Activate == PsCCSDefineEnumActivate.ACTIVATE && crt.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            break;
                        }
                        vnCrtIndex--;
                        crt = listTestSteps[vnCrtIndex];
                    }

                    return crt;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in UtilTestStepEdit.deleteStep.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }

            /// <summary>
            /// 현재 Step 에서 다음 스텝 중 Activate 된 Step 을 검색함. 
            /// </summary>
            /// <param name="nCrtStepIndex"></param>
            /// <param name="listTestSteps"></param>
            /// <returns></returns>
            public static PsCCSStdFnBase GetActivateNextsStep(int nCrtStepIndex, List<PsCCSStdFnBase> listTestSteps)
            {
                try
                {
                    int vnCrtIndex = nCrtStepIndex;
                    // Gives null for the last index or beyond, since the loop is then skipped.
                    // Otherwise later steps are tested in order, and the first with both flags
                    // ACTIVATE is returned, or the last step once the end is reached.
                    PsCCSStdFnBase crt = listTestSteps.Count - 1 <= nCrtStepIndex ? null : listTestSteps[nCrtStepIndex + 1];

                    // 다음 index 중 active 이고 variant 조건에 맞는 Step 을 찾는다. 
                    while (vnCrtIndex < listTestSteps.Count - 1)
                    {
                        if (crt.Activate == PsCCSDefineEnumActivate.ACTIVATE && crt.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE)
                        {
                            break;
                        }
                        vnCrtIndex++;
                        crt = listTestSteps[vnCrtIndex];
                    }

                    return crt;
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in UtilTestStepEdit.deleteStep.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }

                return null;
            }
            #endregion [Step 특정 정보로 Step 검색]
        }
        #endregion [PsCCSUtilSearch]

        #region [PsCCSUtilCopy]
        /// <summary>
        /// Reconciles wiring around a pasted step. copyFn is the new step and baseFn the step whose
        /// wiring it receives. The nearest steps before and after copyFn are adjusted so that
        /// wiring inherited across the paste point stays as it was.
        /// </summary>
        public static class PsCCSUtilCopy
        {
            /// <summary>
            /// Paste 한 곳에 가까운 것만 가지고 옴.
            /// </summary>
            /// <param name="DravatixFiles"></param>
            /// <param name="baseFn"></param>
            /// <param name="copyFn"></param>
            public static void CopyAllCBinWiringRange(PsCCS.PsCCSDravatixFile DravatixFiles,
                PsCCSStdFnBase baseFn, PsCCSStdFnBase copyFn)
            {
                try
                {
                    IEnumerable<PsCCSStdFnBase> TempFormer = new List<PsCCSStdFnBase>();
                    IEnumerable<PsCCSStdFnBase> TempLatter = new List<PsCCSStdFnBase>();

                    if (copyFn != null)
                    {
                        TempFormer = DravatixFiles.ListTestStep.Where(x => x.StepNum < copyFn.StepNum);
                        TempLatter = DravatixFiles.ListTestStep.Where(x => x.StepNum > copyFn.StepNum);
                    }

                    // The neighbours are the largest StepNum below copyFn's and the smallest above
                    // it. When one side has no step, copyFn's own number is used, so that side
                    // resolves to copyFn itself. A null copyFn makes both numbers 0. Example: with
                    // steps 1 to 5 and the paste at 3, the former is 2 and the latter is 4.
                    int nNearTestStepIndexUp = copyFn == null ? 0 : TempFormer.Count() > 0 ? TempFormer.Max(x => (x.StepNum)) : copyFn.StepNum;
                    int nNearTestStepIndexDown = copyFn == null ? 0 : TempLatter.Count() > 0 ? TempLatter.Min(x => (x.StepNum)) : copyFn.StepNum;

                    PsCCSStdFnBase fnFormer = null;
                    PsCCSStdFnBase fnLatter = null;
                    DravatixFiles.GetTestStepData(nNearTestStepIndexUp, out fnFormer);
                    DravatixFiles.GetTestStepData(nNearTestStepIndexDown, out fnLatter);
                    // If GetTestStepData gives null for either number, CompareNCopyWiring uses an
                    // empty list for that neighbour.
                    CompareNCopyWiring(baseFn, copyFn, fnFormer, fnLatter);
                    List<PsCCSStdFnBase> vFn = DravatixFiles.ListTestStep.Where(x => x.Structure == null).ToList();
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CopyAllCBinWiringRange.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            /// <summary>
            ///  baseFn 에 사용된 Wiring 을 이전 Tablet 의 Wiring 정보와 비교해 가면서 Copy 해준다.    ( 하나의 Tablet 을 표시하는 정보 )
            /// </summary>
            /// <param name="baseFn"></param>
            /// <param name="copyFn"></param>
            /// <param name="fnFormer"></param>
            /// <param name="fnLatter"></param>
            public static void CompareNCopyWiring(PsCCSStdFnBase baseFn, PsCCSStdFnBase copyFn, PsCCSStdFnBase fnFormer, PsCCSStdFnBase fnLatter)
            {
                // The base step's list is taken with GetWiringForControlBlockInRange(false) and
                // the neighbours' lists with true. A null step contributes an empty list.
                try
                {
                    // 2. Range Norm 가져오기 
                    List<PsCCSStdWiring> AllBaseWiring = baseFn != null ? baseFn.GetWiringForControlBlockInRange(false) : new List<PsCCSStdWiring>();

                    // 3. Before Step 에 사용된 Wiring  및 Range Norm 가져오기 
                    List<PsCCSStdWiring> fnFormerWiringBases = fnFormer != null ? fnFormer.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();

                    // 4. After Step 에 사용된 Wiring  및 Range Norm 가져오기 
                    List<PsCCSStdWiring> fnLatterWiringBases = fnLatter != null ? fnLatter.GetWiringForControlBlockInRange(true) : new List<PsCCSStdWiring>();

                    // 5. -( Discoonnection ) 처리 
                    // OnlyPrv : Base에는 X Prv에는 Wiring 있을 경우 ===> copyStep 의 파라미터에 Norm - 강제 Well Wiring Insert
                    // Prv 와 Base 에 서로 조건 체크  1| 2 범위에서 1 , 2  --> 1 또는 2 로 설정이 변경될경우의 케이스 
                    List<PsCCSStdWiring> wiringPrvWiringOnly = fnFormerWiringBases.Where(wiringPrv =>
                            AllBaseWiring.Where(x => x.PinAlias == wiringPrv.PinAlias).ToList().Count == 0).ToList();
                    // Aliases that a neighbour has but the base lacks are gathered for the
                    // disconnection pass, since the copy rule below only visits aliases the base
                    // has. Example: if the former has A and B and the base only A, B goes to the
                    // former-only list.
                    List<PsCCSStdWiring> wiringNxtWiringOnly = fnLatterWiringBases.Where(wiringNxt =>
                            AllBaseWiring.Where(x => x.PinAlias == wiringNxt.PinAlias).ToList().Count == 0).ToList();

                    // 각각의 Base Wiring 에 대해 현재 실행 될 Table 의 Wiring 정보와 이전의 Tablet 의 Wiring 들을 비교 하면서 Copy 
                    foreach (PsCCSStdWiring stdWiringBase in AllBaseWiring)
                    {
                        // Only the first neighbour entry per alias is compared, in list order.
                        PsCCSStdWiring wiringFormer = fnFormerWiringBases.Where(x => x.PinAlias == stdWiringBase.PinAlias).ToList().FirstOrDefault();
                        PsCCSStdWiring wiringLatter = fnLatterWiringBases.Where(x => x.PinAlias == stdWiringBase.PinAlias).ToList().FirstOrDefault();

                        // For each base alias, this decides whether copyFn needs an explicit copy,
                        // whether fnLatter must restore the former value, and whether fnLatter's
                        // own entry is now redundant or needs a '-' disconnection.
                        ProcessWiringCopyRule(copyFn, fnLatter, wiringFormer, wiringLatter, stdWiringBase);
                    }

                    // Disconnection Rule 적용 
                    ProcessWiringDisconnectRule(copyFn, fnLatter, wiringPrvWiringOnly, wiringNxtWiringOnly);
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CompareNCopyWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            public static void ProcessWiringDisconnectRule(PsCCSStdFnBase copyFn, PsCCSStdFnBase fnLatter,
                                List<PsCCSStdWiring> vWiringPrvOnly, List<PsCCSStdWiring> vWiringNxtOnly)
            {
                try
                {
                    // For each alias the former step wires but the base lacks, copyFn gets a
                    // disconnection so that the former's connection stops at the pasted step.
                    // Aliases already disconnected ('-') in the former are skipped.
                    foreach (PsCCSStdWiring wiringFormer in vWiringPrvOnly)
                    {
                        if (wiringFormer.PinPositive == "-")
                            continue;

                        // The same disconnection object is added to both of copyFn's lists, so
                        // later edits to it show in both.
                        PsCCSStdWiring wiringDisconn = PsCCSStdWiring.Copy(wiringFormer);
                        wiringDisconn.PinPositive = "-";
                        wiringDisconn.ValueType = CpSpecDimension.VALUE;
                        copyFn.GetWiringForControlBlock().Add(wiringDisconn);
                        copyFn.GetWiringForTTNR().Add(wiringDisconn);

                        // If the latter step also has the alias and the base does not, the latter
                        // is repaired. An equal wiring, with variant ignored, gets copies of the
                        // former added so the old connection resumes after the pasted step. A
                        // latter entry that is itself '-' is removed by alias, gate and variant.
                        // Example: former A '5' and latter A '5' give copyFn A '-' and copies of A
                        // '5' on the latter.
                        PsCCSStdWiring wiringLatter = vWiringNxtOnly.Find(x => x.PinAlias == wiringFormer.PinAlias);
                        if (wiringLatter != null)
                        {
                            bool bSameWithTwoWiring = PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringFormer, wiringLatter, true);
                            if (bSameWithTwoWiring == true)
                            {
                                fnLatter.GetWiringForControlBlock().Add(PsCCSStdWiring.Copy(wiringFormer));
                                fnLatter.GetWiringForTTNR().Add(PsCCSStdWiring.Copy(wiringFormer));
                            }

                            if (wiringLatter.PinPositive == "-")
                            {
                                fnLatter.GetWiringForControlBlock().RemoveAll(x =>
                                    x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                                fnLatter.GetWiringForTTNR().RemoveAll(x =>
                                    x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                            }
                        }
                    }
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.ProcessWiringDisconnectRule.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }

            public static void ProcessWiringCopyRule(
                                PsCCSStdFnBase copyFn, PsCCSStdFnBase fnLatter,
                                PsCCSStdWiring wiringFormer, PsCCSStdWiring wiringLatter, PsCCSStdWiring stdWiringBase)
            {
                try
                {
                    // All three comparisons ignore variant but treat null as unequal to a wiring.
                    // A missing former entry therefore counts as different from the base, while
                    // two missing neighbours count as equal.
                    bool bFormerSameAsBase = PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringFormer, stdWiringBase, true);
                    bool bLatterSameAsBase = PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringLatter, stdWiringBase, true);
                    bool bWiringLatterAndFormer = PsCCSEditUtil.PsCCSEditUtilCheck.IsSameBetweenTwoWiring(wiringFormer, wiringLatter, true);

                    // The pasted step gets copies of the base wiring only when the former step's
                    // wiring differs. Otherwise the former's value already matches and no entry is
                    // written. Example: former '3' and base '4' give copyFn '4'.
                    if (bFormerSameAsBase == false)
                    {
                        // copyFn --> Base 에 복사해줌 
                        copyFn.GetWiringForControlBlock().Add(PsCCSStdWiring.Copy(stdWiringBase));
                        copyFn.GetWiringForTTNR().Add(PsCCSStdWiring.Copy(stdWiringBase));

                        // If the former and latter agreed, the latter now follows a step with a
                        // different value, so it gets copies of the former wiring to keep its old
                        // connection.
                        if (bWiringLatterAndFormer && wiringFormer != null)
                        {
                            // fnLatter 에 Former 복사해줌 
                            fnLatter.GetWiringForControlBlock().Add(PsCCSStdWiring.Copy(wiringFormer));
                            fnLatter.GetWiringForTTNR().Add(PsCCSStdWiring.Copy(wiringFormer));
                        }
                    }

                    // A latter entry equal to the base repeats what the pasted step supplies, so
                    // its entries with the same alias, gate and variant are removed.
                    if (bLatterSameAsBase == true && wiringLatter != null)
                    {
                        // fnLatter 원본제거 
                        fnLatter.GetWiringForControlBlock().RemoveAll(x =>
                            x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                        fnLatter.GetWiringForTTNR().RemoveAll(x =>
                            x.PinAlias == wiringLatter.PinAlias && x.Gate == wiringLatter.Gate && x.Variant == wiringLatter.Variant);
                    }

                    // When the latter has no entry for this alias, it gets a '-' copy of the base
                    // with ValueType VALUE, so the base wiring ends at the step after the paste.
                    // The PinNegative of the base is kept on that copy.
                    if (wiringLatter == null && fnLatter != null)
                    {
                        // Discoonnection Rule 적용 
                        PsCCSStdWiring wiringIn = PsCCSStdWiring.Copy(stdWiringBase);
                        wiringIn.PinPositive = "-";
                        wiringIn.ValueType = CpSpecDimension.VALUE;
                        fnLatter.GetWiringForControlBlock().Add(wiringIn);
                        fnLatter.GetWiringForTTNR().Add(PsCCSStdWiring.Copy(wiringIn));
                    }
                }
                catch (Exception exConstruct)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "Error in frmCopyTestStep.CopyIfDifferentWiring.", ConsoleColor.Red, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(
                        "\t- Reason : " + exConstruct.ToString(), ConsoleColor.Black, PsCpUtility.CpUtilTextMessageEdit.PrintLogLevel);
                }
            }
        }
        #endregion [PsCCSUtilCopy]
    }
}

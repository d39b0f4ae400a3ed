/*
 * Parses test lists that contain CONTROL macro steps and checks how CpControlManager pairs them
 * and arranges them in a tree. LinkConditionPhrase sets PairControlFnStepNum on the CONTROL steps
 * and fills ConditionList, a root link whose Children_Links hold the top-level blocks. The tests
 * call it before using the Find methods, GetDepth or IsRootItem, which read that tree. The file
 * comes either from the stored control sample or from ParseWithSteps, which wraps the given step
 * text in the sample's areas.
 */
using System.Collections;
using System.IO;
using System.Linq;
using PsCommon.Enum;
using SymeTix.Parser.CtrlMgr;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// Control sequences: CONTROL macros linked into BEGIN/EXIT and IF blocks (CpControlManager).
    /// </summary>
    public class ControlManagerTests
    {
        private static PsCCS.PsCCSDravatixFile ParseControlSample()
        {
            return PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi("data/control.v01b", ParseTests.TtnrVariant1);
        }

        /// <summary>The control sample's areas and macro skeleton, then the given continue blocks.</summary>
        private static PsCCS.PsCCSDravatixFile ParseWithSteps(string strSteps)
        {
            // TakeWhile stops before the end-of-constants marker and drops it, so the marker is
            // added back next; everything after it in the sample is replaced by the given steps.
            ArrayList arLines = new ArrayList(File.ReadLines("data/control.v01b").TakeWhile(x => x != "*   Ende Konstanten").ToList());
            arLines.Add("*   Ende Konstanten");
            // Each '\n' in the step text becomes one line, so a step is written as its number
            // line, the C/L/B/A fields and the macro's parameter lines.
            arLines.AddRange(strSteps.Split('\n'));
            // The step list is closed with a FINAL line after the given steps.
            arLines.Add("FINAL  Continue");
            // The assembled lines themselves are passed to the parser, together with a new
            // skeleton manager.
            return PsCCS.PsCCSDravatixFile.ParseDravatixData("test.v01b", arLines, new PsCCSSkelDefMgr(), ParseTests.TtnrVariant1);
        }

        private static PsCCSStdFnMacroCONTROL Step(PsCCS.PsCCSDravatixFile file, int nStepNum)
        {
            // Single throws when the step number is missing or appears twice, and the cast throws
            // when the step is not a CONTROL macro, so a wrong number fails the test right here.
            return (PsCCSStdFnMacroCONTROL)file.ListTestStep.Single(x => x.StepNum == nStepNum);
        }

        [Fact]
        public void NestedLoopsAndIfBlockArePairedAndTreed()
        {
            PsCCS.PsCCSDravatixFile file = ParseControlSample();
            int[] controlSteps = { 10, 30, 40, 50, 60, 70, 80 };
            // Before linking, every CONTROL step has partner 0, the value the later asserts read
            // as unpaired.
            Assert.All(controlSteps, n => Assert.Equal(0, Step(file, n).PairControlFnStepNum));

            CpControlManager manager = new CpControlManager();
            // Linking reports success for this well-formed sample; an EXIT with nothing open makes
            // it return false, as a later test shows.
            Assert.True(manager.LinkConditionPhrase(file));

            // Steps 10 and 30 open loops, 40 and 50 close them, innermost first, and 60 to 80 form
            // the conditional block.
            Assert.Equal(new[] { eVERZWEIGUNG.BEGIN, eVERZWEIGUNG.BEGIN, eVERZWEIGUNG.EXIT, eVERZWEIGUNG.EXIT, eVERZWEIGUNG.CONTINUE_IF_TRUE, eVERZWEIGUNG.ELSE_CONTINUE_IF_TRUE, eVERZWEIGUNG.EXIT_IF_TRUE },
                         controlSteps.Select(n => Step(file, n).BranchType).ToArray());
            // Outer BEGIN with outer EXIT, inner with inner; the IF with its EXIT_IF_TRUE, each both ways.
            Assert.Equal(new[] { 50, 40, 30, 10, 80, 0, 60 }, controlSteps.Select(n => Step(file, n).PairControlFnStepNum));

            // Step 70 stays unpaired (0) above while 60 and 80 point at each other; the two
            // lookups here return the links of the outer and the inner loop.
            CpControlManager.CONDITION_LINK outer = manager.FindCondition(10);
            CpControlManager.CONDITION_LINK inner = manager.FindControlLink(30);
            // The root holds only the outer loop (10) and the IF (60); the outer loop holds the
            // inner loop (30) and its own EXIT (50), so an EXIT sits as a child of the BEGIN it
            // closes.
            Assert.Equal(new[] { 10, 60 }, manager.ConditionList.Children_Links.Select(x => x.StepNum));
            Assert.Equal(new[] { 30, 50 }, outer.Children_Links.Select(x => x.StepNum));
            // Walking up from the inner EXIT at 40 to the nearest BEGIN finds the inner loop, not
            // the outer one.
            Assert.Same(inner, manager.FindParentCondition(manager.FindCondition(40), eVERZWEIGUNG.BEGIN));
            // Searching down from the outer loop looks among its direct children for the given
            // kind: BEGIN gives the inner loop, EXIT gives step 50.
            Assert.Same(inner, manager.FindChildCondition(outer, eVERZWEIGUNG.BEGIN));
            Assert.Equal(50, manager.FindChildCondition(outer, eVERZWEIGUNG.EXIT).StepNum);
            // The ELSE-type step at 70 escapes to the EXIT_IF_TRUE at 80.
            Assert.Equal(80, manager.FindCondition(70).EscapeCondition.StepNum);
            // Each loop escapes at its own EXIT, the inner one too.
            Assert.Equal(new[] { 50, 40 }, new[] { outer.EscapeCondition.StepNum, inner.EscapeCondition.StepNum });

            // Root, outer loop, inner loop, inner EXIT.
            Assert.Equal(4, manager.GetDepth());
            // Counted from a given link, the depth covers only that link and what lies below it:
            // the inner loop and its EXIT make 2.
            Assert.Equal(2, manager.GetDepth(inner));
            // IsRootItem holds for the root and for its direct children, so the outer loop counts
            // and the nested loop does not.
            Assert.True(manager.IsRootItem(manager.ConditionList));
            Assert.True(manager.IsRootItem(outer));
            Assert.False(manager.IsRootItem(inner));
        }
    
        [Fact]
        public void EndBranchOfALoopEscapesAtItsExit()
        {
            // Builds three CONTROL steps whose $P_0 is BEGIN, END and EXIT in turn; "{0}0" with i
            // + 1 turns the indexes 0, 1, 2 into step numbers 10, 20, 30.
            PsCCS.PsCCSDravatixFile file = ParseWithSteps(string.Join("\n", new[] { "BEGIN", "END", "EXIT" }.Select((x, i) =>
                string.Format("    {0}0 CONTINUE\nC:\nL:\nB:\nA:..\n MAKRO CONTROL\n$POSITION=1\n$P_0={1}\n$P_1=-", i + 1, x))));
            CpControlManager manager = new CpControlManager();

            Assert.True(manager.LinkConditionPhrase(file));
            // The END at 20 escapes at the EXIT at 30 that closes the same loop.
            Assert.Equal(30, manager.FindCondition(20).EscapeCondition.StepNum);
        }

        [Fact]
        public void ExitWithoutBeginFailsTheLink()
        {
            // A single EXIT step with nothing open before it.
            PsCCS.PsCCSDravatixFile file = ParseWithSteps("    10 CONTINUE\nC:\nL:\nB:\nA:..\n MAKRO CONTROL\n$POSITION=1\n$P_0=EXIT\n$P_1=-");

            // The link fails, and the step's partner stays at 0.
            Assert.False(new CpControlManager().LinkConditionPhrase(file));
            Assert.Equal(0, Step(file, 10).PairControlFnStepNum);
        }

        [Fact]
        public void EmptyStepListLinksToAnEmptyTree()
        {
            // The first link fills the manager; clearing the steps afterwards checks that a second
            // link starts from an empty tree instead of keeping the earlier links.
            PsCCS.PsCCSDravatixFile file = ParseControlSample();
            CpControlManager manager = new CpControlManager();
            manager.LinkConditionPhrase(file);
            file.ListTestStep.Clear();

            Assert.True(manager.LinkConditionPhrase(file));
            Assert.Empty(manager.ConditionList.Children_Links);
            Assert.Null(manager.FindCondition(10));
            // An empty tree still has depth 1, for the root.
            Assert.Equal(1, manager.GetDepth());
        }
    }
}

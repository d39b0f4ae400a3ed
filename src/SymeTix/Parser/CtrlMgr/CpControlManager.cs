/*
 * Builds and queries a tree of control-flow markers for a parsed test list. LinkConditionPhrase
 * walks the steps in order and reads the VERZWEIGUNG value of each control step. It keeps a cursor
 * on the innermost open block, hangs every marker under the block it belongs to, and sets the
 * start, linked and escape references between related markers. It then pairs each block-opening
 * step with its closing step by writing the partner's step number into both steps. The Find
 * methods search the resulting tree by step number or command, and GetDepth and IsRootItem report
 * where markers sit; each LinkConditionPhrase call rebuilds the tree, so lookups reflect the last
 * list linked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PsCommon.Enum;

using System.Diagnostics;
using static SymeTix.Parser.PsCCS;
using SymeTix.Parser;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using SymeTix.Parser.PsCCSSTDFn.Module;
using PsCpUtility;
using PsCommon;

namespace SymeTix.Parser.CtrlMgr
{
    public class CpControlManager
    {
        /// <summary>
        /// Root sentinel of the tree: it carries no real step (StepNum 0, default command END) and
        /// only its Children_Links matter. LinkConditionPhrase replaces it with a fresh root,
        /// dropping any earlier tree.
        /// </summary>
        public CONDITION_LINK ConditionList { get; set; } = new CONDITION_LINK();
        public CONDITION_LINK Last_Exe_Cond { get; set; }


        /// <summary>
        /// Searches through the root's FindChildrenLink, which checks each level's direct children
        /// before descending, so its order differs from FindCondition's; returns null when no
        /// marker has that step number.
        /// </summary>
        public CONDITION_LINK FindControlLink(int nStepNum)
        {
            return ConditionList.FindChildrenLink(nStepNum, ConditionList);
        }

        /// <summary>
        /// Returns true once the tree is built and every block start has been paired with its end.
        /// Any exception on the way is logged to the console and yields false, leaving
        /// ConditionList only partly built.
        /// </summary>
        public bool LinkConditionPhrase(PsCCS.PsCCSDravatixFile testlistCP)
        {
            ConditionList = new CONDITION_LINK();

            try
            {
                // Block starts are BEGIN and CONTINUE_IF_TRUE steps; block ends are EXIT and
                // EXIT_IF_TRUE steps. END and the ELSE variants go in neither list, so they are
                // never paired.
                List<PsCCSStdFnMacroCONTROL> lstBlockStartCtrl = new List<PsCCSStdFnMacroCONTROL>();
                List<PsCCSStdFnMacroCONTROL> lstBlockEndCtrl = new List<PsCCSStdFnMacroCONTROL>();

                List<PsCCSStdFnBase> listTestStep = testlistCP.ListTestStep;

                // Cursor on the innermost open block, or on the last middle marker inside it. New
                // markers attach relative to it, and the closing cases move it back to the parent
                // of the block being closed.
                CONDITION_LINK CurrentCondition = this.ConditionList;

                foreach (var stdStep in listTestStep)
                {
                    if (stdStep is PsCCSStdFnMacroCONTROL)
                    {
                        //A single function (one CCL line) may hold several modules.
                        //One function with multipl Module -> First Find CONTROL Module and conduct PareInformation next find First MACRO module. if it fail, Skip this step.

                        //Find a control parameter -> 
                        PsCCSStdFnModuleM_CONTROL Module = (stdStep as PsCCSStdFnMacroCONTROL).GetModuleList().Where(x => x is PsCCSStdFnModuleM_CONTROL).FirstOrDefault() as PsCCSStdFnModuleM_CONTROL;
                        
                        eVERZWEIGUNG eCommand = 0;
                        CONDITION_LINK clCondition = new CONDITION_LINK();

                        // When the step has no M_CONTROL module, Module is null, strValue becomes
                        // null and TryParse fails, so the step is skipped and gets no BranchType.
                        // Enum.TryParse also accepts numeric text, so a number outside the handled
                        // commands reaches the default case.
                        string strValue = Module?.GetValueWithParm("VERZWEIGUNG");
                        if (Enum.TryParse(strValue, out eCommand) == false)
                        {
                            continue;
                        }

                        clCondition.eCommand = eCommand;
                        // StepNum is the key by which FindCondition, FindControlLink and the
                        // pairing loop later find this marker.
                        clCondition.StepNum = stdStep.StepNum;

                        switch (eCommand)
                        {
                            // Opens a loop-style block: the marker is its own start, becomes a
                            // child of the current block and becomes the new cursor, so the
                            // markers that follow nest under it.
                            case eVERZWEIGUNG.BEGIN:
                                clCondition.Parent_Link = CurrentCondition;
                                clCondition.StartCondition = clCondition;
                                clCondition.LinkedCondition = null;
                                CurrentCondition = clCondition;
                                clCondition.Parent_Link.Children_Links.Add(clCondition);
                                lstBlockStartCtrl.Add(stdStep as PsCCSStdFnMacroCONTROL);
                                break;

                            case eVERZWEIGUNG.END:
                                {
                                    // From the cursor, walk up to the enclosing BEGIN. The
                                    // previous marker's LinkedCondition is chained to this END,
                                    // which is stored as a child of the BEGIN and shares the
                                    // cursor's StartCondition. It becomes the cursor, so a later
                                    // EXIT still reaches the BEGIN one step up.
                                    CONDITION_LINK BeginLink = FindParentCondition(CurrentCondition, eVERZWEIGUNG.BEGIN);
                                    CurrentCondition.LinkedCondition = clCondition;
                                    clCondition.StartCondition = CurrentCondition.StartCondition;
                                    clCondition.LinkedCondition = null;
                                    CurrentCondition = clCondition;
                                    clCondition.Parent_Link = BeginLink;
                                    clCondition.Parent_Link.Children_Links.Add(clCondition);
                                }
                                break;

                            case eVERZWEIGUNG.EXIT:
                                {
                                    // Closes the enclosing BEGIN block. The EXIT points back to
                                    // the BEGIN through LinkedCondition and is its own escape, and
                                    // the BEGIN's LinkedCondition is redirected to the EXIT,
                                    // overwriting any link an END set on it.
                                    CONDITION_LINK ParentCondition = FindParentCondition(CurrentCondition, eVERZWEIGUNG.BEGIN);

                                    if (ParentCondition != null)
                                    {
                                        clCondition.StartCondition = ParentCondition;
                                        clCondition.LinkedCondition = ParentCondition;
                                        clCondition.Parent_Link = ParentCondition;

                                        clCondition.EscapeCondition = clCondition;

                                        ParentCondition.LinkedCondition = clCondition;
                                        ParentCondition.EscapeCondition = clCondition;
                                    }
                                    //이븐 Branch에서 EXIT를 발견하면, 완전히 match되는 Pair 조건문을 찾기 위해 Children Link를 뒤져 같은 Start Link를 가진 Link를 찾아 설정한다.
                                    SetEscapeCondition(ParentCondition, clCondition, eVERZWEIGUNG.BEGIN);


                                    // Pops the cursor to the block that held the BEGIN. The EXIT
                                    // joins the BEGIN's children only after SetEscapeCondition has
                                    // run, so that pass reaches the END markers but not this EXIT,
                                    // which already escapes to itself.
                                    CurrentCondition = ParentCondition.Parent_Link;
                                    ParentCondition.Children_Links.Add(clCondition);
                                    // Recorded as a block end; the pairing loop matches it to its
                                    // BEGIN through its StartCondition.
                                    lstBlockEndCtrl.Add(stdStep as PsCCSStdFnMacroCONTROL);
                                }
                                break;

                            // Opens a condition block exactly as BEGIN opens a loop; the ELSE
                            // variants and EXIT_IF_TRUE later find it by this command.
                            case eVERZWEIGUNG.CONTINUE_IF_TRUE:
                                clCondition.Parent_Link = CurrentCondition;
                                clCondition.StartCondition = clCondition;
                                clCondition.LinkedCondition = null;
                                CurrentCondition = clCondition;
                                clCondition.Parent_Link.Children_Links.Add(clCondition);
                                lstBlockStartCtrl.Add(stdStep as PsCCSStdFnMacroCONTROL);
                                break;
                            case eVERZWEIGUNG.ELSE_CONTINUE_IF_TRUE:
                                {
                                    // Walks up from the cursor to the enclosing CONTINUE_IF_TRUE.
                                    // From an earlier ELSE marker this takes one step, because
                                    // that marker's parent is the block start. The previous
                                    // branch's LinkedCondition is chained to this branch, which
                                    // becomes the cursor so blocks nested in it hang under it.
                                    CONDITION_LINK ParentCondition = FindParentCondition(CurrentCondition, eVERZWEIGUNG.CONTINUE_IF_TRUE);
                                    CurrentCondition.LinkedCondition = clCondition;
                                    clCondition.Parent_Link = ParentCondition.StartCondition;
                                    clCondition.StartCondition = ParentCondition.StartCondition;
                                    CurrentCondition = clCondition;
                                    ParentCondition.Children_Links.Add(clCondition);
                                }
                                break;
                            // Linked exactly like the plain ELSE branch; only eCommand tells the
                            // two apart.
                            case eVERZWEIGUNG.ELSE_IF_CONTINUE_IF_TRUE:
                                {
                                    CONDITION_LINK ParentCondition = FindParentCondition(CurrentCondition, eVERZWEIGUNG.CONTINUE_IF_TRUE);
                                    CurrentCondition.LinkedCondition = clCondition;
                                    clCondition.Parent_Link = ParentCondition.StartCondition;
                                    clCondition.StartCondition = ParentCondition.StartCondition;
                                    CurrentCondition = clCondition;
                                    ParentCondition.Children_Links.Add(clCondition);
                                }
                                break;
                            case eVERZWEIGUNG.EXIT_IF_TRUE:
                                {
                                    // Closes the condition block. Unlike the ELSE cases, the
                                    // previous branch's LinkedCondition is left as it was and this
                                    // marker links nowhere. Instead the block start, and through
                                    // SetEscapeCondition every ELSE, ELSE_IF and earlier
                                    // EXIT_IF_TRUE child of it, get this marker as their escape.
                                    CONDITION_LINK ParentCondition = FindParentCondition(CurrentCondition, eVERZWEIGUNG.CONTINUE_IF_TRUE);
                                    clCondition.LinkedCondition = null;
                                    clCondition.Parent_Link = ParentCondition.StartCondition;
                                    clCondition.StartCondition = ParentCondition.StartCondition;

                                    clCondition.EscapeCondition = clCondition;  //Exit condition. make this self

                                    ParentCondition.EscapeCondition = clCondition;
                                    SetEscapeCondition(ParentCondition, clCondition, eVERZWEIGUNG.CONTINUE_IF_TRUE);

                                    ParentCondition.Children_Links.Add(clCondition);
                                    // The cursor returns to the block that enclosed the
                                    // CONTINUE_IF_TRUE.
                                    CurrentCondition = ParentCondition.Parent_Link;
                                    lstBlockEndCtrl.Add(stdStep as PsCCSStdFnMacroCONTROL);
                                }
                                break;


                            // A parsed value with no case still gets its BranchType set below, but
                            // no marker enters the tree.
                            default:
                                Debug.Assert(false);
                                break;
                        }

                        (stdStep as PsCCSStdFnMacroCONTROL).BranchType = eCommand;
                    }
                }

                // Checked only in debug builds. In other builds, a start without a matching end
                // makes Find below return null, and the member access throws into the catch, so
                // the method returns false.
                Debug.Assert(lstBlockStartCtrl.Count == lstBlockEndCtrl.Count);

                //Set pair step number for backward. it is used for searching pair IF-ENDIF or WHIE-ENDWHILE.
                for (int nIndex = 0; nIndex < lstBlockStartCtrl.Count; nIndex++)
                {
                    PsCCSStdFnMacroCONTROL mStart = lstBlockStartCtrl[nIndex];
                    // An end belongs to a start when its tree marker's StartCondition has the
                    // start's step number: for an EXIT that is the BEGIN, for an EXIT_IF_TRUE the
                    // CONTINUE_IF_TRUE. Example: BEGIN at step 10 and EXIT at step 40 give step 10
                    // a PairControlFnStepNum of 40, and step 40 a value of 10.
                    PsCCSStdFnMacroCONTROL mEnd = lstBlockEndCtrl.Find(x => FindCondition(x.StepNum).StartCondition.StepNum == mStart.StepNum); // the end of the same block

                    mStart.PairControlFnStepNum = mEnd.StepNum;
                    mEnd.PairControlFnStepNum = mStart.StepNum;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // Both lines go to the console at the standard log level; the second carries the
                // exception's message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to make a link between 'WHILE'-'ENDWHILE' functions.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_STD);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.Message, ConsoleColor.White, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LOG_LEVEL_STD);
            }

            return false;
        }



        /// <summary>
        /// Depth-first search from the root that compares each child, then searches its whole
        /// subtree before the next sibling. Returns null when no marker has the step number; with
        /// duplicate numbers the first in that order wins.
        /// </summary>
        public CONDITION_LINK FindCondition(int nStepNum)
        {
            return FindCondition(nStepNum, ConditionList);
        }

        private CONDITION_LINK FindCondition(int nStepNum, CONDITION_LINK parentCondtion)
        {
            CONDITION_LINK chkLink = null;

            foreach (CONDITION_LINK item in parentCondtion.Children_Links)
            {
                if (item.StepNum == nStepNum)
                    return item;

                chkLink = FindCondition(nStepNum, item);

                if (chkLink != null) return chkLink;
            }

            return chkLink;
        }


        /// <summary>
        /// Walks Parent_Link upward, starting with CurrentCondition itself, which is returned if it
        /// already has the command. When no ancestor matches, the walk stops at the root, so
        /// callers get the root sentinel rather than null.
        /// </summary>
        public CONDITION_LINK FindParentCondition(CONDITION_LINK CurrentCondition, eVERZWEIGUNG command)
        {
            CONDITION_LINK tmpLink = CurrentCondition;

            while (tmpLink.eCommand != command)
            {
                tmpLink = tmpLink.Parent_Link;
                if (tmpLink.Parent_Link == null)
                {
                    //Root node
                    break;
                }
            }

            return tmpLink;
        }


        /// <summary>
        /// Checks the direct children first. Only when none has the command does it descend into
        /// each child in turn, returning the first match found below, or null if the subtree holds
        /// none.
        /// </summary>
        public CONDITION_LINK FindChildCondition(CONDITION_LINK CurrentCondition, eVERZWEIGUNG command)
        {
            CONDITION_LINK tmpLink = CurrentCondition.Children_Links.Find(x => x.eCommand == command);

            //Walk down: own children first, then theirs
            foreach (CONDITION_LINK item in CurrentCondition.Children_Links)
            {
                if (tmpLink != null)
                {
                    break;
                }
                tmpLink = FindChildCondition(item, command);
            }

            return tmpLink;
        }


        /// <summary>
        /// Starts from CurrentCondition's StartCondition and changes only that node's direct
        /// children. For a CONTINUE_IF_TRUE block, every ELSE, ELSE_IF and EXIT_IF_TRUE child gets
        /// the escape. For a BEGIN block, only END and EXIT children whose StartCondition is that
        /// same BEGIN do; any other command changes nothing.
        /// </summary>
        public void SetEscapeCondition(CONDITION_LINK CurrentCondition, CONDITION_LINK EscapeCondition, eVERZWEIGUNG command)
        {
            CONDITION_LINK tmpLink = CurrentCondition.StartCondition;

            foreach (CONDITION_LINK item in tmpLink.Children_Links)
            {
                if (command == eVERZWEIGUNG.CONTINUE_IF_TRUE)
                {
                    if (item.eCommand == eVERZWEIGUNG.ELSE_CONTINUE_IF_TRUE || 
                        item.eCommand == eVERZWEIGUNG.ELSE_IF_CONTINUE_IF_TRUE || 
                        item.eCommand == eVERZWEIGUNG.EXIT_IF_TRUE)
                        item.EscapeCondition = EscapeCondition;
                }
                else if (command == eVERZWEIGUNG.BEGIN)
                {
                    if ((item.eCommand == eVERZWEIGUNG.END || 
                        item.eCommand == eVERZWEIGUNG.EXIT) && item.StartCondition == tmpLink) // a nested loop keeps its own EXIT
                        item.EscapeCondition = EscapeCondition;
                }
            }
        }

        /// <summary>
        /// 제어문의 깊이를 리턴한다.
        /// </summary>
        /// <returns>제어문의 깊이</returns>
        public int GetDepth()
        {
            return GetDepth(ConditionList);
        }

        /// <summary>
        /// 제어문의 깊이를 리턴한다.
        /// </summary>
        /// <returns>제어문의 깊이</returns>
        public int GetDepth(CONDITION_LINK CurrentCondition)
        {
            // Counts the nodes on the longest path, the root included: a tree with only the root
            // gives 1, and root → BEGIN → EXIT gives 3.
            int nDepth = 0;

            GetDepth(CurrentCondition, ref nDepth);

            return nDepth;
        }

        /// <summary>
        /// 제어문의 깊이를 찾는다.
        /// </summary>
        /// <param name="CurrentCondition"></param>
        /// <param name="nDepth"></param>
        private void GetDepth(CONDITION_LINK CurrentCondition, ref int nDepth)
        {
            // A leaf adds one to the depth handed in. An inner node hands each child its own depth
            // plus one and keeps the largest result, so sibling subtrees never add up.
            if (CurrentCondition.Children_Links.Count <= 0)
                ++nDepth;
            else
            {
                List<int> intList = new List<int>();

                foreach (CONDITION_LINK link in CurrentCondition.Children_Links)
                {
                    int nTempDepth = nDepth + 1; // a child is one level down

                    GetDepth(link, ref nTempDepth);

                    intList.Add(nTempDepth);
                }

                nDepth = intList.Max();
            }
        }

        public bool IsRootItem(CONDITION_LINK cond)
        {
            // True both for the root, which has no parent, and for markers directly under it,
            // whose parent's parent is null, i.e. top-level blocks.
            if (cond.Parent_Link?.Parent_Link == null) // the root itself has no parent
                return true;
            return false;
        }

        /// <summary>
        /// One control marker. StartCondition is the block opener it belongs to (itself for
        /// openers), LinkedCondition the marker chained after it, EscapeCondition the marker that
        /// leaves its block, and Parent_Link with Children_Links the nesting.
        /// </summary>
        public class CONDITION_LINK
        {
            public CONDITION_LINK StartCondition { get; set; }
            public CONDITION_LINK EscapeCondition { get; set; }
            public CONDITION_LINK LinkedCondition { get; set; }
            public List<CONDITION_LINK> Children_Links = new List<CONDITION_LINK>();
            public CONDITION_LINK Parent_Link = null;

            /// <summary>
            /// Default values that the root sentinel keeps; LinkConditionPhrase overwrites both for
            /// every real marker.
            /// </summary>
            public eVERZWEIGUNG eCommand = eVERZWEIGUNG.END;
            public int StepNum = 0;
            public bool LinkTerminated { get; set; }
                        
            /// <summary>
            /// Ignores the instance it is called on and searches parentLink: first its direct
            /// children, then each child's subtree in order, stopping at the first hit; returns
            /// null if none matches.
            /// </summary>
            public CONDITION_LINK FindChildrenLink(int nStepNum, CONDITION_LINK parentLink)
            {
                CONDITION_LINK findedLink;

                findedLink = parentLink.Children_Links.Where(x => x.StepNum == nStepNum).FirstOrDefault();

                if (findedLink != null) return findedLink;

                foreach (CONDITION_LINK item in parentLink.Children_Links)
                {
                    findedLink = item.FindChildrenLink(nStepNum, item);

                    if (findedLink != null) break;
                }

                return findedLink;
            }
        }

    }

    class CPControlFuncSeqMgr
    {
    }
}

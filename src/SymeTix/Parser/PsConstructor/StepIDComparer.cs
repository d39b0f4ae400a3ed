/*
 * Orders step objects by ascending StepNum for sorting. Neither argument is checked for null.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using static SymeTix.Parser.PsCCSStrFlags;

namespace SymeTix.Parser.PsConstructor
{
    // Sorting을 Step번호에 맞게 해주는 클래스
    public class StepIDComparer : IComparer<PsCCSSTDFn.PsCCSStdFnBase>
    {
        public int Compare(PsCCSSTDFn.PsCCSStdFnBase x, PsCCSSTDFn.PsCCSStdFnBase y)
        {
            return x.StepNum.CompareTo(y.StepNum);
        }
    }
}

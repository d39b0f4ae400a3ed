/*
 * Keeps a list of fail-repeat relations and answers lookups over them; each relation ties an
 * inclusive range of step numbers to a target step number and a repeat count. LoadXmlData builds
 * the list from a FailRepeatConfig element, and SaveXmlData writes it back, storing only the
 * numbers. ConstructSteps must run against the step list before the overloads that take a
 * PsCCSStdFnBase are useful, because it is what fills each relation's FailSteps and TargetStep.
 * The int overloads work straight after loading. Relations whose steps cannot be found are removed
 * when ConstructSteps runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn
{
    /// <summary>
    /// For repetitive step fail configuration
    /// </summary>
    public class PsCCSRepetitiveStepCfg
    {
        #region Property
        public List<PsCCSRepetitiveStepRelation> StepDefinition { get; set; } = new List<PsCCSRepetitiveStepRelation>();
        #endregion Property

        #region Method
        /// <summary>
        /// Resolves each relation's numbers to step objects in TestStepList, matching on StepNum
        /// and taking the first match. A relation whose begin, end or target step is missing is
        /// dropped from StepDefinition. The method always returns true, so a caller learns of
        /// dropped relations only by inspecting StepDefinition.
        /// </summary>
        public bool ConstructSteps(List<PsCCSStdFnBase> TestStepList)
        {
            // Missing relations are collected here and removed after the loop, because removing
            // them from StepDefinition while the foreach runs over it would throw
            // InvalidOperationException.
            List<PsCCSRepetitiveStepRelation> failStep = new List<PsCCSRepetitiveStepRelation>();

            foreach (var item in StepDefinition)
            {
                int nBeginStepNo = item.FailStepRange.Item1;
                int nEndStepNo = item.FailStepRange.Item2;
                int nTargetStepNo = item.TargetStepNo;

                PsCCSStdFnBase beginStep = TestStepList.Where(x => x.StepNum == nBeginStepNo).FirstOrDefault();
                PsCCSStdFnBase endStep = TestStepList.Where(x => x.StepNum == nEndStepNo).FirstOrDefault(); ;
                PsCCSStdFnBase targeStep = TestStepList.Where(x => x.StepNum == nTargetStepNo).FirstOrDefault(); ;

                if (beginStep == null || endStep == null || targeStep == null)
                {
                    failStep.Add(item);
                    continue;
                }

                // FailSteps is taken by list position, not by step number, so every step lying
                // between the begin and end steps in TestStepList is included. For steps numbered
                // 10, 20, 30, 40 and a range of (20, 40), the indexes are 1 and 3, the count is 3
                // - 1 + 1 = 3, and steps 20, 30 and 40 are added. The begin step must sit at or
                // before the end step, since GetRange rejects a negative count.
                int nBeginIndex = TestStepList.IndexOf(beginStep);
                int nEndIndex = TestStepList.IndexOf(endStep);

                item.TargetStep = targeStep;
                item.FailSteps.AddRange(TestStepList.GetRange(nBeginIndex, nEndIndex - nBeginIndex + 1));
            }

            failStep.ForEach(x => StepDefinition.Remove(x));

            return true;
        }

        /// <summary>
        /// Load xml repeat config
        /// </summary>
        /// <param name="xRoot"></param>
        /// <returns></returns>
        static public PsCCSRepetitiveStepCfg LoadXmlData(XElement xRoot)
        {
            // Returns an empty configuration when xRoot has no FailRepeatConfig child, but null
            // when anything throws, for example on a null xRoot; callers must tell these two
            // results apart.
            try
            {
                var element = xRoot.Element("FailRepeatConfig");
                PsCCSRepetitiveStepCfg config = new PsCCSRepetitiveStepCfg();
                config.StepDefinition.Clear();

                if (element == null) return config;

                foreach (var xChild in element.Elements())
                {
                    // A child that fails to parse comes back as null and is skipped, so one bad
                    // element does not discard the rest.
                    var repCfg = PsCCSRepetitiveStepRelation.LoadXmlData(xChild);

                    if (repCfg != null)
                        config.StepDefinition.Add(repCfg);
                }

                return config;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }

        /// <summary>
        /// Save xml data
        /// </summary>
        /// <returns></returns>
        public XElement SaveXmlData()
        {
            try
            {
                // Only the numeric fields of each relation are written, and FailSteps and
                // TargetStep are rebuilt by ConstructSteps after a later load. A relation whose
                // own save fails returns null, which XElement.Add ignores, so that relation is
                // left out of the output.
                XElement element = new XElement("FailRepeatConfig");

                foreach (var repCfg in StepDefinition)
                    element.Add(repCfg.SaveXmlData());

                return element;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }

        /// <summary>
        /// Find repeat config by scope
        /// </summary>
        /// <param name="nStepBegin"></param>
        /// <param name="nStepEnd"></param>
        /// <returns></returns>
        public List<PsCCSRepetitiveStepRelation> FindRepeatConfig(int nStepBegin, int nStepEnd)
        {
            // A relation matches when its inclusive range contains either nStepBegin or nStepEnd,
            // so a range lying wholly between them is not matched. For a query of (10, 40), a
            // relation covering (20, 30) contains neither 10 nor 40 and is left out. A relation
            // covering (35, 50) contains 40 and is returned.
            var qrRepeatCfg
            = from x in StepDefinition
              where ((x.FailStepRange.Item1 <= nStepBegin && x.FailStepRange.Item2 >= nStepBegin) || (x.FailStepRange.Item1 <= nStepEnd && x.FailStepRange.Item2 >= nStepEnd))
              select x;

            return qrRepeatCfg.ToList();
        }

        /// <summary>
        /// Find repeat config by step
        /// </summary>
        /// <param name="nStep"></param>
        /// <returns></returns>
        public PsCCSRepetitiveStepRelation FindRepeatConfig(int nStep)
        {
            // Returns the first relation, in StepDefinition order, whose inclusive range contains
            // nStep, or null when none does; for a range of (20, 40), steps 20 and 40 both match.
            var qrRepeatCfg
            = from x in StepDefinition
              where (x.FailStepRange.Item1 <= nStep && x.FailStepRange.Item2 >= nStep)
              select x;

            return qrRepeatCfg.ToList().FirstOrDefault();
        }

        /// <summary>
        /// Find repeat config by step
        /// </summary>
        /// <param name="fnStep"></param>
        /// <returns></returns>
        public PsCCSRepetitiveStepRelation FindRepeatConfig(PsCCSStdFnBase fnStep)
        {
            // Matches by membership in FailSteps, which stays empty until ConstructSteps has run,
            // so before that it returns null for every step.
            var qrRepeatCfg
            = from x in StepDefinition
              where x.FailSteps.Contains(fnStep)
              select x;

            return qrRepeatCfg.ToList().FirstOrDefault();
        }

        /// <summary>
        /// Is this step is fail step
        /// </summary>
        /// <param name="nStep"></param>
        /// <returns></returns>
        public bool IsFailRepeatStep(int nStep)
        {
            // Uses the same inclusive range test as FindRepeatConfig(int nStep), reduced to
            // whether any relation matches.
            var qrRepeatCfg
            = from x in StepDefinition
              where (x.FailStepRange.Item1 <= nStep && x.FailStepRange.Item2 >= nStep)
              select x;

            return qrRepeatCfg.ToList().Count > 0 ? true : false;
        }

        /// <summary>
        /// Is this step is fail step
        /// </summary>
        /// <param name="fnStep"></param>
        /// <returns></returns>
        public bool IsFailRepeatStep(PsCCSStdFnBase fnStep)
        {
            // Depends on FailSteps, so it returns false for every step until ConstructSteps has
            // filled them.
            var qrRepeatCfg
            = from x in StepDefinition
              where x.FailSteps.Contains(fnStep)
              select x;

            return qrRepeatCfg.ToList().Count > 0 ? true : false;
        }

        /// <summary>
        /// Find configs whose target is this step
        /// </summary>
        /// <param name="fnStep"></param>
        /// <returns></returns>
        public List<PsCCSRepetitiveStepRelation> FindTargetStep(PsCCSStdFnBase fnStep)
        {
            // TargetStep is set only by ConstructSteps and is null before that, so only a null
            // argument would match at that point.
            var qrRepeatCfg
            = from x in StepDefinition
              where x.TargetStep == fnStep
              select x;

            return qrRepeatCfg.ToList();
        }

        public List<PsCCSRepetitiveStepRelation> FindTargetStep(int nStep)
        {
            // Compares the stored TargetStepNo, so this works straight after LoadXmlData without
            // any resolved step objects.
            var qrRepeatCfg
            = from x in StepDefinition
              where x.TargetStepNo == nStep
              select x;

            return qrRepeatCfg.ToList();
        }

        /// <summary>
        /// Is this step is target step
        /// </summary>
        /// <param name="fnStep"></param>
        /// <returns></returns>
        public bool IsTargetStep(PsCCSStdFnBase fnStep)
        {
            // Object-based counterpart of IsTargetStep(int); it returns false for every non-null
            // step until ConstructSteps has run.
            var qrRepeatCfg
            = from x in StepDefinition
              where x.TargetStep == fnStep
              select x;

            return qrRepeatCfg.ToList().Count > 0 ? true : false;
        }

        /// <summary>
        /// Is this step is target step
        /// </summary>
        /// <param name="nStep"></param>
        /// <returns></returns>
        public bool IsTargetStep(int nStep)
        {
            var qrRepeatCfg
            = from x in StepDefinition
              where x.TargetStepNo == nStep
              select x;

            return qrRepeatCfg.ToList().Count > 0 ? true : false;
        }

        /// <summary>
        /// Delete fail repeat config
        /// </summary>
        /// <param name="nStepBegin"></param>
        /// <param name="nStepEnd"></param>
        /// <returns></returns>
        public bool DeleteConfig(int nStepBegin, int nStepEnd)
        {
            try
            {
                // Deletes with the same either-endpoint rule as FindRepeatConfig(nStepBegin,
                // nStepEnd), so a relation lying wholly inside the range survives. The matches are
                // materialized into a list first, so removing them does not disturb the query.
                List<PsCCSRepetitiveStepRelation> matchCfg = FindRepeatConfig(nStepBegin, nStepEnd);

                matchCfg.ForEach(x => StepDefinition.Remove(x));

                return true;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed Delete Fail Repeat Config.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return false;
            }
        }
        #endregion Method
    }

    /// <summary>
    /// Class for fail repeat config
    /// </summary>
    public class PsCCSRepetitiveStepRelation
    {
        #region Property
        /// <summary>
        /// Target(Fail) test step begin and end number
        /// </summary>
        public Tuple<int, int> FailStepRange { get; set; }
        /// <summary>
        /// Compared target step number
        /// </summary>
        public int TargetStepNo { get; set; }
        /// <summary>
        /// Repeat count
        /// </summary>
        public int RepeatCount { get; set; }

        /// <summary>
        /// Target(Fail) test step (Not to be seriialized)
        /// </summary>
        public List<PsCCSStdFnBase> FailSteps { get; set; } = new List<PsCCSStdFnBase>();
        /// <summary>
        /// Compared target step (Not to be serialized)
        /// </summary>
        public PsCCSStdFnBase TargetStep { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// Load xml struct
        /// </summary>
        /// <param name="xChild"></param>
        /// <returns></returns>
        static public PsCCSRepetitiveStepRelation LoadXmlData(XElement xChild)
        {
            // When the element is not named FailRepeatElement, this returns a relation with all
            // fields at their defaults, leaving FailStepRange null. A missing attribute, or a
            // value Convert.ToInt32 cannot read, throws inside the try, so the method logs the
            // error and returns null.
            try
            {
                PsCCSRepetitiveStepRelation repFail = new PsCCSRepetitiveStepRelation();

                if (xChild.Name == "FailRepeatElement")
                {
                    string strFailStepRangeBegin = xChild.Attribute("FailStepRangeBegin").Value;
                    string strFailStepRangeEnd = xChild.Attribute("FailStepRangeEnd").Value;
                    string strRepeatCount = xChild.Attribute("RepeatCount").Value;
                    string strTargetStep = xChild.Attribute("TargetStep").Value;

                    int nFailStepRangeBegin = Convert.ToInt32(strFailStepRangeBegin);
                    int nFailStepRangeEnd = Convert.ToInt32(strFailStepRangeEnd);

                    repFail.FailStepRange = new Tuple<int, int>(nFailStepRangeBegin, nFailStepRangeEnd);
                    repFail.RepeatCount = Convert.ToInt32(strRepeatCount);
                    repFail.TargetStepNo = Convert.ToInt32(strTargetStep);
                }

                return repFail;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }

        /// <summary>
        /// Save xml data
        /// </summary>
        /// <returns></returns>
        public XElement SaveXmlData()
        {
            try
            {
                // Writes the four numbers as attributes with the same names LoadXmlData reads, so
                // a saved element loads back with the same values. A null FailStepRange throws
                // here, and the method then returns null.
                XElement element = new XElement("FailRepeatElement");
                element.SetAttributeValue("FailStepRangeBegin", FailStepRange.Item1);
                element.SetAttributeValue("FailStepRangeEnd", FailStepRange.Item2);
                element.SetAttributeValue("RepeatCount", RepeatCount);
                element.SetAttributeValue("TargetStep", TargetStepNo);
                return element;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
                return null;
            }
        }
        #endregion
    }
}

/*
 * Exercises the round trip between the CCS format and the CP-XML document through
 * PsCCS.PsCCSDravatixFile: converting data/sample.v01b, saving it under given and default names,
 * loading it back through three entry points, and comparing steps and whole XML documents. Each
 * test instance owns a GUID-named folder under the system temp path, created in the constructor
 * and deleted recursively in Dispose. Edited makes variants of data/failrepeat.CpXml by applying a
 * change to its root and saving a copy into that folder. Describe flattens a step, including
 * nested module steps, into one string, so whole step lists compare as string sequences. Relative
 * data/ paths resolve against the working directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using SymeTix.Parser.PsCCSSTDFn.Module;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// CP-XML: convert the sample CCS and save it, load it back, make a new list, keep the repeat-on-fail configuration.
    /// Files are written to a temporary folder.
    /// </summary>
    public class CpXmlTests : IDisposable
    {
        /// <summary>
        /// Type test number used by every load unless a test passes another; it is the first of the
        /// two TestList entries in the sample's variant table.
        /// </summary>
        private const string Ttnr = "0261S12345";
        private const string FailRepeat = "data/failrepeat.CpXml";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own GUID folder and no
        /// files are shared between tests.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "CpXmlTests", Guid.NewGuid().ToString("N"));

        public CpXmlTests()
        {
            Directory.CreateDirectory(m_strDir);
        }

        public void Dispose()
        {
            Directory.Delete(m_strDir, true);
        }

        private string Temp(string strName)
        {
            return Path.Combine(m_strDir, strName);
        }

        /// <summary>
        /// Loads with a fresh PsCCSSkelDefMgr and null for both trailing arguments; the TTNR
        /// parameter lets a test choose which variant the steps resolve for.
        /// </summary>
        private static PsCCS.PsCCSDravatixFile Load(string strPath, string strTtnr = Ttnr)
        {
            return PsCCS.PsCCSDravatixFile.LoadCPXmlDocument(strPath, new PsCCSSkelDefMgr(), strTtnr, null, null);
        }

        /// <summary>data/failrepeat.CpXml changed by edit, written to the temporary folder.</summary>
        private string Edited(Action<XElement> edit)
        {
            // The source file is read anew on every call, so an edit never changes it; the fresh
            // GUID name lets several edited copies exist in one test.
            XDocument xDoc = XDocument.Load(FailRepeat);
            edit(xDoc.Root);
            string strPath = Temp(Guid.NewGuid().ToString("N") + ".CpXml");
            xDoc.Save(strPath);
            return strPath;
        }

        private static XElement Step(XElement xRoot, int nIndex)
        {
            // The index is the position among the Test_Steps children, not the step number; in
            // failrepeat.CpXml, index 2 is step 30.
            return xRoot.Element("Test_Steps").Elements().ElementAt(nIndex);
        }

        /// <summary>
        /// Takes a non-generic IEnumerable so any pair collection fits; items are joined by their
        /// ToString, which for a KeyValuePair is "[key, value]".
        /// </summary>
        private static string Pairs(IEnumerable pairs)
        {
            return string.Join(";", pairs.Cast<object>());
        }

        private static IEnumerable<string> Skeletons(PsCCS.PsCCSDravatixFile file)
        {
            // Skeletons are compared as their serialized XML text, so any difference in saved
            // content shows up.
            return file.MacroModuleCoreArea.LstMacroSkel.Select(x => x.SaveXmlData().ToString()).OrderBy(x => x); // the area writes them in its own order
        }

        /// <summary>
        /// Joins the base step fields and every wiring entry with "|". A macro also appends M0, its
        /// parameter pairs, min/max, dimension type, return value, remainder pairs, the skeleton's
        /// STDFunc and the recursive Describe of each child module. A module appends its
        /// Parameter=Value pairs. A difference anywhere in a step's tree therefore changes the
        /// string.
        /// </summary>
        private static string Describe(PsCCSStdFnBase step)
        {
            string strStep = string.Join("|", step.StepNum, step.GetType().Name, step.ParmActivate, step.Activate, step.Traceability,
                step.Parm_L, step.Parm_B, step.Variant, step.Gate, step.VariantActivate,
                // a wiring gate ALL is written as empty (PsCCSStdWiring.SaveXmlData); both mean every gate
                string.Join(",", step.GetWiringForTTNR().Select(w => string.Join("/", w.PinAlias, w.PinPositive, w.PinNegative, w.ValueType, w.Variant, w.Gate == "ALL" ? "" : w.Gate))));
            // The leading empty element makes the macro part start with a "|" after the base
            // fields.
            if (step is PsCCSStdFnMacroMsBase macro)
                strStep += string.Join("|", "", macro.M0, Pairs(macro.ArstdSerialParmsMP), Pairs(macro.ArstdSerialParmsP), macro.PairedParmsMinMax.Min,
                    macro.PairedParmsMinMax.Max, macro.DimType, macro.ReturnValue, Pairs(macro.ArpairRemainderParm), macro.SkelMacro?.STDFunc,
                    string.Join(",", macro.GetModuleList().Select(Describe)));
            else if (step is PsCCSStdFnModuleBase module)
                strStep += "|" + string.Join(",", module.LstParameterWithValue.Select(p => p.Parameter + "=" + p.Value));
            return strStep;
        }

        [Fact]
        public void ConvertedSampleIsSavedWithEveryAreaBesideTheCcsSource()
        {
            string strCcs = Temp("sample.v01e");
            // The copy gets the .v01e extension; the default saves below name their output from
            // it, as sample.CpXv01e and sample.CpXv01f.
            File.Copy("data/sample.v01b", strCcs);
            // Three ways of saving: to an explicit path and name, to the default location, and
            // through SaveFXmlDocument; each runs on its own fresh conversion.
            Func<PsCCS.PsCCSDravatixFile, bool>[] saves = { x => x.SaveXmlDocument(Temp("given.CpXml"), "sample"), x => x.SaveXmlDocument(), x => x.SaveFXmlDocument() };
            foreach (Func<PsCCS.PsCCSDravatixFile, bool> save in saves)
            {
                Assert.True(save(PsCCS.PsCCSDravatixFile.ConvertDravatix2CPXml(strCcs, Ttnr)));
            }

            // Converting and saving must leave the CCS source byte-for-byte as copied.
            Assert.Equal(File.ReadAllText("data/sample.v01b"), File.ReadAllText(strCcs));
            XDocument xGiven = XDocument.Load(Temp("given.CpXml"));
            Assert.True(XNode.DeepEquals(xGiven, XDocument.Load(Temp("sample.CpXv01e"))));
            Assert.True(XNode.DeepEquals(xGiven, XDocument.Load(Temp("sample.CpXv01f"))));

            XElement xRoot = xGiven.Root;
            // The top-level areas must appear in exactly this order, with FailRepeatConfig last.
            Assert.Equal(new[] { "Basic_Information", "Testlist_Information", "Variant_Table", "Global_Variable", "Control_Variable", "Macro_Skeleton", "Test_Steps", "FailRepeatConfig" },
                         xRoot.Elements().Select(x => x.Name.LocalName));
            Assert.Equal("0000ABCD", xRoot.Element("Basic_Information").Element("CheckSum").Value);
            Assert.Equal("485", xRoot.Element("Testlist_Information").Element("Type").Value);
            Assert.Equal(new[] { "0261S12345", "0261S12346" }, xRoot.Element("Variant_Table").Elements().Select(x => x.Attribute("TestList").Value));
            Assert.Equal(new[] { "&GV_DATE", "&GV_RESULT" }, xRoot.Element("Global_Variable").Elements().Select(x => x.Value));
            Assert.Equal(new[] { "K1_UBATT", "RELAIS_ON" }, xRoot.Element("Control_Variable").Elements().Select(x => x.Value));
            Assert.Equal(new[] { "K2000INI", "GETDATE" }, xRoot.Element("Macro_Skeleton").Elements().Select(x => x.Element("Name").Value));
            Assert.Equal(new[] { "10", "20", "30", "40", "50" }, xRoot.Element("Test_Steps").Elements().Select(x => x.Element("FunctionBase").Element("Number").Value));
            // Step 10's first MP parameter carries the global variable name as written.
            Assert.Equal("&GV_DATE", Step(xRoot, 0).Element("Parameters").Element("MP").Element("MP_0").Value);
        }

        [Fact]
        public void SavedSampleLoadsBackIntoTheSameStepsAndSavesTheSameDocument()
        {
            PsCCS.PsCCSDravatixFile file = PsCCS.PsCCSDravatixFile.ConvertDravatix2CPXml(Path.GetFullPath("data/sample.v01b"), Ttnr);
            Assert.True(file.SaveXmlDocument(Temp("sample.CpXml"), "sample"));

            PsCCSSkelDefMgr mgr = new PsCCSSkelDefMgr();
            // Three load routes are checked: by TTNR string, by a KeyValuePair of TTNR and a
            // second string, and through PsCCSPaseDataApi; the first two share one manager.
            PsCCS.PsCCSDravatixFile[] loaded =
            {
                PsCCS.PsCCSDravatixFile.LoadCPXmlDocument(Temp("sample.CpXml"), mgr, Ttnr, null, null),
                PsCCS.PsCCSDravatixFile.LoadCPXmlDocument(Temp("sample.CpXml"), mgr, new KeyValuePair<string, string>(Ttnr, "0000000000000001"), null, null),
                PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Temp("sample.CpXml"), Ttnr),
            };
            foreach (PsCCS.PsCCSDravatixFile back in loaded)
            {
                // Every route must rebuild the same steps, global variables, aliases, variant
                // table and skeletons as the converted file.
                Assert.Equal(file.ListTestStep.Select(Describe), back.ListTestStep.Select(Describe));
                Assert.Equal(file.GlobalVariable.ArstrGlobalVariable, back.GlobalVariable.ArstrGlobalVariable);
                Assert.Equal(file.Aliases.ListAliases.Select(x => x.AliasName + x.PinAssigned), back.Aliases.ListAliases.Select(x => x.AliasName + x.PinAssigned));
                Assert.Equal(Pairs(file.VariantTable.GetStrVariantTable), Pairs(back.VariantTable.GetStrVariantTable));
                Assert.Equal(Skeletons(file), Skeletons(back));
            }
            // Step 20's VariantActivate depends on the TTNR passed at load: DEACTIVATE for
            // 0261S12345 and ACTIVATE for 0261S12346.
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.DEACTIVATE, loaded[0].ListTestStep[1].VariantActivate);
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.ACTIVATE, Load(Temp("sample.CpXml"), "0261S12346").ListTestStep[1].VariantActivate);
            // a module step loaded alone, through the overload that is given no definitions
            PsCCSStdFnModuleM_NOP module = Assert.IsType<PsCCSStdFnModuleM_NOP>(PsCCSStdFnBase.LoadXmlData(file.ListTestStep[2].SaveXmlData()));
            Assert.Equal("&GV_DATE", module.PARA_0);

            Assert.True(loaded[0].SaveXmlDocument(Temp("again.CpXml"), "sample"));
            // Saving a reloaded file reproduces the first save exactly, so loading and then saving
            // loses nothing for this sample.
            Assert.True(XNode.DeepEquals(XDocument.Load(Temp("sample.CpXml")), XDocument.Load(Temp("again.CpXml"))));
        }

        [Fact]
        public void NewTestListKeepsTypeTestNumberAndVariantThroughSaveAndLoad()
        {
            PsCCSSkelDefMgr mgr = new PsCCSSkelDefMgr();
            PsCCS.PsCCSDravatixFile file = PsCCS.PsCCSDravatixFile.PsCCSMakeNewData(Temp("new.CpXml"), mgr, "485", "0261S99999", "02");
            // The parameterless save writes to the path given when the list was made.
            Assert.True(file.SaveXmlDocument());

            PsCCS.PsCCSDravatixFile back = PsCCS.PsCCSDravatixFile.LoadCPXmlDocument(Temp("new.CpXml"), mgr, "0261S99999", null, null);
            Assert.Empty(back.ListTestStep);
            Assert.Equal(new[] { "485", "02", "0261S99999" }, new[] { back.TestListInfo.Type, back.TestListInfo.Variant, back.TestListInfo.PartNum });
            // Only the alias count is compared between the new list and its reload.
            Assert.Equal(file.Aliases.ListAliases.Count, back.Aliases.ListAliases.Count);
        }

        [Fact]
        public void FailRepeatConfigIsResolvedToTheStepsAndWrittenBackUnchanged()
        {
            PsCCS.PsCCSDravatixFile file = Load(FailRepeat);

            List<PsCCSRepetitiveStepRelation> relations = file.FailRepeatRelation.StepDefinition;
            Assert.Equal(2, relations.Count);
            // The range (30, 50) expands to every loaded step whose number lies in it: 30, 40 and
            // 50.
            Assert.Equal(Tuple.Create(30, 50), relations[0].FailStepRange);
            Assert.Equal(new[] { 30, 40, 50 }, relations[0].FailSteps.Select(x => x.StepNum));
            // Targets are the same step objects as in ListTestStep: index 1 is step 20 and index 3
            // is step 40.
            Assert.Same(file.ListTestStep[1], relations[0].TargetStep);
            Assert.Equal(3, relations[0].RepeatCount);
            Assert.Equal(new[] { 10 }, relations[1].FailSteps.Select(x => x.StepNum));
            Assert.Same(file.ListTestStep[3], relations[1].TargetStep);
            Assert.Equal(2, relations[1].RepeatCount);

            Assert.True(file.SaveXmlDocument(Temp("out.CpXml"), "failrepeat"));
            // Saving without changes must give back the source file exactly, FailRepeatConfig
            // included.
            Assert.True(XNode.DeepEquals(XDocument.Load(FailRepeat), XDocument.Load(Temp("out.CpXml"))));
        }

        [Fact]
        public void MacroParameterKeysAndALargeSkeletonVariantAreWrittenAsRead()
        {
            string strPath = Edited(x =>
            {
                // Step 20's P children are put in reverse key order, P_1 before P_0.
                XElement xP = Step(x, 1).Element("Parameters").Element("P");
                xP.ReplaceNodes(new XElement("P_1", "9600"), new XElement("P_0", "COM1"));
                // 4294967296 is one past the largest 32-bit unsigned value, so the variant must be
                // held wider than 32 bits to survive.
                x.Element("Macro_Skeleton").Elements().First().Element("Variant").Value = "4294967296";
            });

            PsCCS.PsCCSDravatixFile file = Load(strPath);
            // Loaded parameters follow the key order: P_0 feeds PARA_0 whatever the element order
            // in the file.
            Assert.Equal(new[] { "PARA_0=COM1", "PARA_1=9600" }, file.ListTestStep[1].GetModuleList()[0].LstParameterWithValue.Select(p => p.Parameter + "=" + p.Value));

            Assert.True(file.SaveXmlDocument(Temp("out.CpXml"), "failrepeat"));
            // The saved document equals the edited one, so both the reversed P order and the large
            // variant are written back as read.
            Assert.True(XNode.DeepEquals(XDocument.Load(strPath), XDocument.Load(Temp("out.CpXml"))));
        }

        [Fact]
        public void StepsAreBuiltWithTheSkeletonDefinitionsPassedIn()
        {
            PsCCSSkelDefMgr mgr = new PsCCSSkelDefMgr();
            // The file is loaded only to clear the shared Skel_Definition; the next load must
            // still build typed steps from mgr.
            Load(FailRepeat).Skel_Definition = null; // shared by all files: as in a process where none was assigned yet (no StdMacro.CpXml)

            PsCCS.PsCCSDravatixFile file = PsCCS.PsCCSDravatixFile.LoadCPXmlDocument(FailRepeat, mgr, Ttnr, null, null);

            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, file.ListTestStep.Select(x => x.StepNum));
            // Step 30 still comes back as an M_NOP module, which needs the definitions passed in.
            Assert.IsType<PsCCSStdFnModuleM_NOP>(file.ListTestStep[2]);
        }

        [Fact]
        public void SaveOfAFileWithoutAnAreaFailsAndWritesNothing()
        {
            PsCCS.PsCCSDravatixFile file = Load(Edited(x => x.Element("Basic_Information").Remove()));
            // Loading does not need Basic_Information: all five steps are still read.
            Assert.Equal(5, file.ListTestStep.Count);

            // The save reports failure and does not create the target file at all.
            Assert.False(file.SaveXmlDocument(Temp("out.CpXml"), "failrepeat"));
            Assert.False(File.Exists(Temp("out.CpXml")));
        }

        [Fact]
        public void MissingFileOrTestStepsGiveNoFile()
        {
            // A missing file, through both load routes, and a file without Test_Steps each give
            // null rather than a partial file.
            Assert.Null(Load(Temp("missing.CpXml")));
            Assert.Null(PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Temp("missing.CpXml"), Ttnr));
            Assert.Null(Load(Edited(x => x.Element("Test_Steps").Remove())));
        }

        [Fact]
        public void MalformedStepIsLeftOutAndTheOthersLoad()
        {
            // Removing Number from step 30 drops only that step; the others keep their order.
            PsCCS.PsCCSDravatixFile file = Load(Edited(x => Step(x, 2).Element("FunctionBase").Element("Number").Remove()));

            Assert.Equal(new[] { 10, 20, 40, 50 }, file.ListTestStep.Select(x => x.StepNum));
        }

        [Fact]
        public void RelationPastTheLastStepIsDropped()
        {
            // The first relation's range end is set to 70, past the last step 50. It is dropped,
            // and only the second relation, (10, 10), remains.
            PsCCS.PsCCSDravatixFile file = Load(Edited(x => x.Element("FailRepeatConfig").Elements().First().SetAttributeValue("FailStepRangeEnd", "70")));

            Assert.Equal(5, file.ListTestStep.Count);
            Assert.Equal(Tuple.Create(10, 10), file.FailRepeatRelation.StepDefinition.Single().FailStepRange);
        }
    }
}

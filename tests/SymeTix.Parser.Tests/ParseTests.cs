/*
 * Parses test lists into typed step objects and checks the result through PsCCSPaseDataApi, which
 * reads the sample from disk, or through ParseDravatixData, which takes lines built in memory by
 * CcsWithSteps. The tests check the header areas, the order and class of the steps, and the
 * per-step properties. They also check that a macro step expands into its skeleton's modules with
 * the macro parameters filled in. The selected part number decides which variant-restricted steps
 * count as active. Two tests redirect Console.Out to capture what the parser logs, and put it back
 * in a finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using PsCommon;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnumUi;
using SymeTix.Parser;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using SymeTix.Parser.PsCCSSTDFn.Module;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// Parsing a CCS test list into typed test steps (PsCCSPaseDataApi / ParseDravatixData).
    /// </summary>
    public class ParseTests
    {
        /// <summary>
        /// The path is relative, so File.ReadAllLines and the parser resolve it against the working
        /// directory of the test run.
        /// </summary>
        internal const string Sample = "data/sample.v01b";
        /// <summary>
        /// Part numbers passed as the selected TTNR. The sample maps the first to one variant and
        /// the second to the variant that step 20 is limited to.
        /// </summary>
        internal const string TtnrVariant1 = "0261S12345";
        internal const string TtnrVariant2 = "0261S12346";

        /// <summary>The areas ahead of the steps, as a CCS file has them, then the given continue blocks.</summary>
        private static ArrayList CcsWithSteps(params string[] arstrSteps)
        {
            // Header lines laid out area by area. The part number in the type line and the only
            // variant row both match TtnrVariant1, and K1_UBATT is the one alias that the wiring
            // lines in the blocks refer to.
            string[] arstrHead =
            {
                "** DRAVATIX Rev. 3.0", "** CVS_Revision: 1.1", "** CVS_Author: t", "** CVS_Date: 2019/03/14", "** Datum   : 14.03.2019",
                "** Checksum: 0", "** Security advice: -", "WE  brabevik", "** Typ: 485 Var.: 01 Erz.: 0261S12345",
                "** PRINT PAV DATA BEGIN", "** PRINT PAV DATA END", "** Variantentabelle", "** 0261S12345 0000000000000001",
                "** Globalvariablen", "** &GV_X", "** Ansteuervariablen", "K1_UBATT", "** Ende Makros",
            };
            ArrayList arLines = new ArrayList(arstrHead);
            // Each step block is a single string with '\n' separators. It is split so that every
            // line becomes its own list entry, as if it had been read from a file.
            foreach (string strStep in arstrSteps)
                arLines.AddRange(strStep.Split('\n'));
            // A closing block is appended after the given blocks, so the last step block is
            // followed by another block header just like every other block.
            arLines.Add("FINAL  Continue");
            return arLines;
        }

        private static PsCCS.PsCCSDravatixFile Parse(ArrayList arLines)
        {
            // A fresh skeleton definition manager is created on each call, so tests do not share
            // one.
            return PsCCS.PsCCSDravatixFile.ParseDravatixData("test.v01b", arLines, new PsCCSSkelDefMgr(), TtnrVariant1);
        }

        [Fact]
        public void SampleParsesIntoTypedStepsAndFollowsTheTtnr()
        {
            // Reads and parses the sample from disk. MissingFileGivesNullAndALoggedMessage shows
            // that this call returns null rather than throwing when the file is missing.
            PsCCS.PsCCSDravatixFile file = PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Sample, TtnrVariant1);

            Assert.Equal("485", file.TestListInfo.Type);
            Assert.Equal("0261S12345", file.TestListInfo.PartNum);
            // Two variant rows, so each of the two part-number constants finds a variant.
            Assert.Equal(2, file.VariantTable.GetStrVariantTable.Count);
            // Entries are trimmed before the comparison, so whitespace kept around the names does
            // not matter.
            Assert.Equal(new[] { "&GV_DATE", "&GV_RESULT" }, file.GlobalVariable.ArstrGlobalVariable.Select(x => x.Trim()));
            Assert.Equal(new[] { "ASSIGNED_TO_PIN", "ASSIGNED_TO_FUNCTION" }, file.Aliases.ListAliases.Select(x => x.PinAssigned.ToString()));

            // Step numbers come from the block headers, in the order of the file.
            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, file.ListTestStep.Select(x => x.StepNum));
            // Each block becomes an instance of the class named after its macro or module, so a
            // step's type alone tells which function it runs.
            Assert.Equal(new[] { typeof(PsCCSStdFnMacroGETDATE), typeof(PsCCSStdFnMacroK2000INI), typeof(PsCCSStdFnModuleM_NOP), typeof(PsCCSStdFnModuleM_CONTROL), typeof(PsCCSStdFnModuleM_AUSWERTUNG) },
                         file.ListTestStep.Select(x => x.GetType()));
            // An unknown function name is recorded instead of failing the parse, and it adds no
            // step: only five steps are listed above.
            Assert.Contains("XX_UNKNOWN", file.UnidentifiedData.GetUnIDModuleList());

            // A macro gets its skeleton's modules, with the macro parameters put in.
            PsCCSStdFnModuleR_CURRENT_DATE date = (PsCCSStdFnModuleR_CURRENT_DATE)file.ListTestStep[0].GetModuleList().Single();
            // The skeleton maps DATE_VAR to $MP_0 (see
            // MacroSkeletonAreaGivesEachMacroItsParametersAndModules). Here it holds the step's
            // value for $MP_0.
            Assert.Equal("&GV_DATE", date.DATE_VAR);
            Assert.Equal("DDMMYYYY", date.DATEFORMAT);
            PsCCSStdFnModuleM_NOP init = (PsCCSStdFnModuleM_NOP)file.ListTestStep[1].GetModuleList().Single();
            Assert.Equal(new[] { "COM1", "9600" }, new[] { init.PARA_0, init.PARA_1 });

            // Module steps: K: switches off, NAME=VALUE sets the properties, the last line included.
            PsCCSStdFnModuleM_NOP nop = (PsCCSStdFnModuleM_NOP)file.ListTestStep[2];
            Assert.Equal(PsCCSDefineEnumActivate.DEACTIVATE, nop.Activate);
            Assert.Equal("ABC", nop.PARA_1);
            // The text of an enum-typed parameter is turned into the matching enum member.
            Assert.Equal(eVERZWEIGUNG.CONTINUE_IF_TRUE, ((PsCCSStdFnModuleM_CONTROL)file.ListTestStep[3]).VERZWEIGUNG);
            PsCCSStdFnModuleM_AUSWERTUNG eval = (PsCCSStdFnModuleM_AUSWERTUNG)file.ListTestStep[4];
            // MIN, MAX and the return value are also stored on module steps, not only on macro
            // steps.
            Assert.Equal(new[] { "11.5", "12.5", "&GV_RESULT" }, new[] { eval.PairedParmsMinMax.Min, eval.PairedParmsMinMax.Max, eval.ReturnValue });
            Assert.Equal("EVAL", eval.Parm_L);

            // Step 20 is for variant 2 only.
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.DEACTIVATE, file.ListTestStep[1].VariantActivate);
            // A second parse of the same file under the other TTNR gives a separate file object,
            // so the first one's state is untouched.
            PsCCS.PsCCSDravatixFile other = PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(Sample, TtnrVariant2);
            Assert.Equal(PsCCSDefineEnumVariantAcrivate.ACTIVATE, other.ListTestStep[1].VariantActivate);
            Assert.Equal("0000000000000002", other.SettingVariant.Value);
        }

        [Fact]
        public void ContinueBlockGivesMacroParametersWiringAndFlags()
        {
            // Step 10 is a macro block with every header line filled in: comment, label, branch, a
            // V: mask and P: gate expression, one wiring line and several $ parameters. Step 20 is
            // a module block switched off by K:.
            PsCCS.PsCCSDravatixFile file = Parse(CcsWithSteps(
                "    10 CONTINUE\nC: comment text\nL: LBL\nB: BR\nA:..V:0000000000000001;P:A|B;\nK1_UBATT=5/GND[V]\n MAKRO GETDATE\n$POSITION=3\n$MO=1\n$MP_0=&GV_X\n$P_0=YYYY\n$MIN=1\n$MAX=9\n$EH=VOLTAGE\n$RETURN_WERT=&GV_X\n$EXTRA=7",
                "    20 CONTINUE\nK: off\nL:\nB:\nA:..\n CALL M_NOP\nPRUEFSCHRITT=20\nPOSITION=4\nPARA_0=X"));

            PsCCSStdFnMacroGETDATE macro = (PsCCSStdFnMacroGETDATE)file.ListTestStep[0];
            // A block without a K: line is active.
            Assert.Equal(PsCCSDefineEnumActivate.ACTIVATE, macro.Activate);
            Assert.Equal(new[] { "comment text", "LBL", "BR" }, new[] { macro.Comment.Trim(), macro.Parm_L, macro.Parm_B });
            Assert.Equal(new[] { "0000000000000001", "A|B" }, new[] { macro.Variant, macro.Gate });
            // The $POSITION parameter sets Position on the macro step.
            Assert.Equal(3, macro.Position);
            // $MO, $MP_n, $P_n, $MIN, $MAX and $RETURN_WERT each go to their own holder. The
            // holders are looked up by the full key, dollar sign included.
            Assert.Equal(new[] { "1", "&GV_X", "YYYY", "1", "9", "&GV_X" },
                         new[] { macro.GetMO(), macro.ArstdSerialParmsMP.GetValueByKey("$MP_0"), macro.ArstdSerialParmsP.GetValueByKey("$P_0"), macro.PairedParmsMinMax.Min, macro.PairedParmsMinMax.Max, macro.ReturnValue });
            // The $EH text VOLTAGE becomes CpSpecDimension.VOLTAGE.
            Assert.Equal(CpSpecDimension.VOLTAGE, macro.GetDimension());
            // A $ name without a slot of its own is kept in the remainder collection rather than
            // dropped.
            Assert.Equal("7", macro.ArpairRemainderParm.GetValueByKey("$EXTRA"));
            // The wiring line reads alias=positive/negative[unit]. 5 and GND are split at the
            // slash, and [V] becomes VOLT, a different member from the step's VOLTAGE.
            PsCCSStdWiring wiring = macro.GetWiringForTTNR().Single(x => x.PinAlias == "K1_UBATT");
            Assert.Equal(new[] { "5", "GND" }, new[] { wiring.PinPositive, wiring.PinNegative });
            Assert.Equal(CpSpecDimension.VOLT, wiring.ValueType);

            // K: switches the step off no matter what text follows it, and POSITION=4 from the
            // module lines sets Position.
            Assert.Equal(PsCCSDefineEnumActivate.DEACTIVATE, file.ListTestStep[1].Activate);
            Assert.Equal(4, file.ListTestStep[1].Position);
            // IsActivate gives the same answer as Activate for both the macro step and the module
            // step.
            Assert.Equal(PsCCSDefineEnumActivate.ACTIVATE, macro.IsActivate());
            Assert.Equal(PsCCSDefineEnumActivate.DEACTIVATE, file.ListTestStep[1].IsActivate());
        }

        [Fact]
        public void BlocksThatGiveNoStepAreLeftOutAndTheOthersStay()
        {
            // 10 has neither MAKRO nor CALL; 20, marked for traceability (O:), calls an unknown function.
            PsCCS.PsCCSDravatixFile file = Parse(CcsWithSteps(
                "    10 CONTINUE\nC:\nL:\nB:\nA:..\nK1_UBATT=5/GND[V]",
                "    20 CONTINUE\nC:\nO:\nL:\nB:\nA:..\n CALL XX_UNKNOWN\nPRUEFSCHRITT=20\nPOSITION=1",
                "    30 CONTINUE\nC:\nO:\nL:\nB:\nA:..\n CALL M_NOP\nPRUEFSCHRITT=30\nPOSITION=2\nPARA_0=X"));

            // A block that yields no step does not stop the blocks after it from being read, so
            // step 30 is still parsed.
            PsCCSStdFnBase step = file.ListTestStep.Single();
            Assert.Equal(30, step.StepNum);
            // An O: line turns traceability on.
            Assert.Equal(PsCCSDefineEnumTraceability.On, step.Traceability);
        }

        [Fact]
        public void MacroSkeletonAreaGivesEachMacroItsParametersAndModules()
        {
            // The skeleton area is built straight from the sample's lines, without a whole file
            // object around it.
            PsCCSAreaMacroModuleSkel area = PsCCSAreaMacroModuleSkel.ParseFromReadData(new ArrayList(File.ReadAllLines(Sample)));
            // The test gives Construct an empty collection of its own for unidentified data before
            // calling it.
            area.UnidentifiedData = new PsCCSDataUnidentifiedFunc();
            area.Construct();

            // Macros are listed in the order the sample defines them.
            Assert.Equal(new[] { "GETDATE", "K2000INI" }, area.LstMacroSkel.Select(x => x.STDFunc.ToString()));
            PsCCSMacroSkel getdate = area.LstMacroSkel[0];
            Assert.Equal("MM", getdate.FunctionType.Trim());
            Assert.Equal(1, getdate.Variant);
            // Parameters keep their $ names, which the modules' parameter values then refer to.
            Assert.Equal(new[] { "$POSITION", "$MP_0", "$P_0" }, getdate.LstMacroParams);
            PsCCSModuleSkel module = getdate.LstModuleChildren.Single();
            Assert.Equal("R_CURRENT_DATE", module.STDIxdalinName);
            // In the skeleton, a module parameter holds the name of a macro parameter, not a
            // value. The value is put in when a step uses the macro, as in the sample test.
            Assert.Contains(new System.Collections.Generic.KeyValuePair<string, string>("DATE_VAR", "$MP_0"), module.PairParmValuesList);
        }

        [Fact]
        public void ModulesOutsideTheSampleParseIntoTypedPropertiesAndShowInTheViews()
        {
            // Two modules the sample does not use: A_RECHNE with an expression, and M_KONSTANTER
            // with an enum value written in lower case.
            PsCCS.PsCCSDravatixFile file = Parse(CcsWithSteps(
                "     5 CONTINUE\nC: power on\nL:\nB:\nA:..\nK1_UBATT=13.5/GND[V]\n CALL A_RECHNE\nPRUEFSCHRITT=5\nPOSITION=1\nBERECHNUNG=&GV_X+1\nERGEBNIS=&GV_X\nFEHLERFLAG=0",
                "    10 CONTINUE\nC: supply\nL:\nB:\nA:..\n CALL M_KONSTANTER\nPRUEFSCHRITT=10\nPOSITION=1\nKON_UNIT=1\nKON_MODE=hold"));

            PsCCSStdFnModuleA_RECHNE calc = (PsCCSStdFnModuleA_RECHNE)file.ListTestStep[0];
            // PRUEFSCHRITT stays a string and holds the 5 from the block.
            Assert.Equal(new[] { "&GV_X+1", "&GV_X", "0", "5" }, new[] { calc.BERECHNUNG, calc.ERGEBNIS, calc.FEHLERFLAG, calc.PRUEFSCHRITT });
            PsCCSStdFnModuleM_KONSTANTER supply = (PsCCSStdFnModuleM_KONSTANTER)file.ListTestStep[1];
            // The lower-case hold still becomes eKON_MODE.HOLD, so the enum match ignores case.
            Assert.Equal(eKON_MODE.HOLD, supply.KON_MODE);
            Assert.Equal("1", supply.KON_UNIT);

            Assert.Equal(new[] { "A_RECHNE", "M_KONSTANTER" }, file.GetDataTable().Rows.Cast<DataRow>().Select(x => x["FUNCTION"]));
            // Each parameter row has four cells: the ID, '-', an empty cell and the value.
            // KON_MODE shows the enum name HOLD, not the text from the file.
            Assert.Equal(new[] { "KON_UNIT|-||1", "KON_MODE|-||HOLD" },
                         supply.GetDataTable(UiKMSDefineEnumGridStepPropertyState.PARAMETER).Rows.Cast<DataRow>().Select(x => string.Join("|", x.ItemArray)));
        }

        [Fact]
        public void EveryModuleClassBuiltByNameHasADefinitionOfEachOfItsProperties()
        {
            // Each name in PsCCSDefineEnumSTDFunction is tried as a module class with the
            // PsCCSStdFnModule prefix. Names without such a class give null and are filtered out.
            PsCCSSkelDefMgr mgr = new PsCCSSkelDefMgr();
            Type[] modules = Enum.GetNames(typeof(PsCCSDefineEnumSTDFunction))
                .Select(x => typeof(PsCCSStdFnModuleBase).Assembly.GetType("SymeTix.Parser.PsCCSSTDFn.Module.PsCCSStdFnModule" + x)).Where(x => x != null).ToArray();

            // The count is pinned, so adding or removing a module class changes this test.
            Assert.Equal(271, modules.Length);
            // Only public instance properties declared on the module class itself are compared.
            // They must match the definition's PARAMETER_DEF IDs element by element, so both the
            // names and their order count.
            Assert.All(modules, t => Assert.Equal(t.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).Select(x => x.Name),
                                                  mgr.GetModuleDef(t.Name.Substring("PsCCSStdFnModule".Length)).PARAMETER_DEF.Select(x => x.ID)));
            // A definition's English name can differ from its ID.
            Assert.Equal("F_CONTROLLER", mgr.GetModuleDef("F_ANSTEUER").NAME_EN);
        }

        [Fact]
        public void EnumParameterOutsideItsMembersIsLoggedAndTakesTheFirstMember()
        {
            // The parser reports bad parameter values on the console, so the output is captured in
            // a StringWriter.
            TextWriter previous = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            PsCCS.PsCCSDravatixFile file;
            try
            {
                file = Parse(CcsWithSteps("    10 CONTINUE\nC:\nL:\nB:\nA:..\n CALL M_CONTROL\nPRUEFSCHRITT=10\nPOSITION=1\nVERZWEIGUNG=SIDEWAYS"));
            }
            finally
            {
                // Restored in finally so that a throwing parse does not leave later code writing
                // into the StringWriter.
                Console.SetOut(previous);
            }

            // A value outside the enum does not fail the parse. The property takes the enum's
            // first member, BEGIN.
            Assert.Equal(eVERZWEIGUNG.BEGIN, ((PsCCSStdFnModuleM_CONTROL)file.ListTestStep.Single()).VERZWEIGUNG);
            Assert.Contains("\"VERZWEIGUNG\" Parameter value \"SIDEWAYS\" doesn't match Dimension.", output.ToString());
        }

        [Fact]
        public void MissingFileGivesNullAndALoggedMessage()
        {
            TextWriter previous = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The file does not exist. The API returns null and logs a message instead of
                // throwing.
                Assert.Null(PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi("data/no-such-file.v01b", TtnrVariant1));
            }
            finally
            {
                Console.SetOut(previous);
            }
            Assert.Contains("Failed to read a file", output.ToString());
        }
    }
}

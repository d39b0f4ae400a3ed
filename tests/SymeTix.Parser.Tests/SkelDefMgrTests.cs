/*
 * Checks PsCCSSkelDefMgr: module, parameter and macro definitions load from a configuration copy
 * and answer lookups by ID, ccs name, en name and dimension. The tests also check that parameter
 * defaults are filled into a module step, that definitions survive a save and reload with backups
 * kept, that the code generator writes its files, and that unresolved parameter definitions come
 * back as null. InCfgCopy points the process-wide working directory at a temp folder for the body
 * and restores it in finally. Dump reduces a manager to a sorted string array so two managers can
 * be compared whole.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsCCSSTDFn;
using Xunit;

namespace SymeTix.Parser.Tests
{
    /// <summary>
    /// PsCCSSkelDefMgr reads ./DravatixCfg/modglobal.xml and ./DravatixCfg/StdMacro.CpXml and saves them back in place,
    /// so each test runs in a temp copy of DravatixCfg whose modglobal.xml comes from data/skeldef/.
    /// </summary>
    public class SkelDefMgrTests
    {
        /// <summary>
        /// Copies the top-level files of ./DravatixCfg, then overwrites modglobal.xml with the
        /// named file from data/skeldef. body receives the copy's folder path so it can inspect the
        /// files.
        /// </summary>
        private static void InCfgCopy(string modglobal, Action<string> body)
        {
            string home = Environment.CurrentDirectory;
            string temp = Path.Combine(Path.GetTempPath(), "skeldef_" + Guid.NewGuid().ToString("N"));
            string cfg = Path.Combine(temp, "DravatixCfg");
            try
            {
                Directory.CreateDirectory(cfg);
                foreach (string file in Directory.GetFiles(Path.Combine(home, "DravatixCfg")))
                    File.Copy(file, Path.Combine(cfg, Path.GetFileName(file)));
                File.Copy(Path.Combine(home, "data", "skeldef", modglobal), Path.Combine(cfg, "modglobal.xml"), true);
                Environment.CurrentDirectory = temp;
                body(cfg);
            }
            finally
            {
                // The directory is restored before deletion even when body throws, so later tests
                // see the original working directory.
                Environment.CurrentDirectory = home;
                if (Directory.Exists(temp))
                    Directory.Delete(temp, true);
            }
        }

        // Every string and string-list property of a definition.
        private static string Fields(object def)
        {
            // Reads public properties by reflection; a List<string> is joined with ":" and any
            // other value is concatenated, so a null shows as "Name=".
            return string.Join("|", def.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(List<string>))
                .Select(p => p.Name + "=" + (p.GetValue(def) is List<string> list ? string.Join(":", list) : p.GetValue(def))));
        }

        private static string[] Dump(PsCCSSkelDefMgr mgr)
        {
            // Combines parameter definitions, module definitions with their parameter IDs, and
            // each macro skeleton with its parameters, child steps and dimension entries into one
            // array, sorted ordinally.
            return mgr.GetAllParmDef().Select(Fields)
                .Concat(mgr.GetlstModuleDef().Select(m => Fields(m) + "|" + string.Join(",", m.PARAMETER_DEF.Select(p => p.ID))))
                .Concat(mgr.STD_MACRO_SKEL.LstMacroSkel.Select(s => s.STDFunc + " " + s.FunctionType + " " + s.Variant + " " + string.Join(",", s.LstMacroParams)
                    + string.Concat(s.LstModuleChildren.Select(m => " " + m.StepNum + m.STDIxdalinName + string.Join(",", m.PairParmValuesList)))
                    + string.Concat(mgr.GetMacroParmDef(s.STDFunc.ToString()).Dimension.Select(d => " " + d.Key + "=" + Fields(d.Value)))))
                .OrderBy(x => x, StringComparer.Ordinal).ToArray(); // SaveMacroSkel writes the macros by name
        }

        [Fact]
        public void DefinitionsAreLoadedQueriedSavedAndLoadedBackEqual()
        {
            InCfgCopy("modglobal.xml", cfg =>
            {
                var mgr = new PsCCSSkelDefMgr();
                // Module definitions keep their order from modglobal.xml.
                Assert.Equal(new[] { "R_CURRENT_DATE", "M_DATE_FMT", "M_CONTROL" }, mgr.GetlstModuleDef().Select(m => m.ID));
                Assert.Equal(new[] { "PRUEFSCHRITT", "POSITION", "DATE_VAR", "DATEFORMAT", "PARAMETER1" },
                             mgr.GetModuleDef("R_CURRENT_DATE").PARAMETER_DEF.Select(p => p.ID));
                Assert.Equal("M_DATE_FMT", mgr.GetModuleDef("DATUM_FORMAT").ID);              // by ccs name
                Assert.Equal("DATE_VAR", mgr.GetParmDef("DATUM_VAR").ID);                    // by ccs name
                Assert.Equal("DATEFORMAT", mgr.GetParmDef("Date format").ID);                // by en name
                // A dimension lookup matches the ccs dim, and also the en dim on the next line.
                Assert.Equal("DATE_VAR", mgr.GetParmDefByDim("TT.MM.JJJJ").ID);
                Assert.Equal("DATEFORMAT", mgr.GetParmDefByDim("text").ID);                  // en dim
                Assert.Equal("dd.mm.yyyy", mgr.GetDimValue("DATE_VAR"));
                // An unknown ID gives "-" rather than null.
                Assert.Equal("-", mgr.GetDimValue("NO_SUCH"));

                // A macro parameter's definition: the en dim, the id of the module parameter it feeds, its default.
                var skel = mgr.STD_MACRO_SKEL.LstMacroSkel.First(x => x.STDFunc == PsCCSDefineEnumSTDFunction.GETDATE);
                Assert.Equal("GETDATE", skel.STDFunc.ToString());
                var dim = mgr.GetMacroParmDef("GETDATE").Dimension;
                // Dimension keys carry a "$" prefix and keep their definition order.
                Assert.Equal(new[] { "$POSITION", "$MP_0", "$P_0" }, dim.Keys);
                Assert.Equal(new[] { "dd.mm.yyyy", "DATE_VAR", "HEUTE" }, new[] { dim["$MP_0"].Dimension, dim["$MP_0"].Description, dim["$MP_0"].Default });
                // Passing the skeleton explicitly must give the same dimension entries as a lookup
                // by name.
                Assert.Equal(dim.Select(d => d.Key + Fields(d.Value)), mgr.GetMacroParmDef("GETDATE", skel).Dimension.Select(d => d.Key + Fields(d.Value)));
                Assert.Null(mgr.GetMacroParmDef("NO_SUCH_MACRO"));

                // The step starts with no module definition; UpdateModuleBase attaches it and
                // fills every parameter with its default, "-" where none applies.
                var step = new PsCCSStdFnModuleBase("R_CURRENT_DATE", string.Empty, 10, 0, (PsCCSSkelModuleDef)null);
                mgr.UpdateModuleBase(ref step);
                Assert.Equal(new[] { "PRUEFSCHRITT=-", "POSITION=0", "DATE_VAR=HEUTE", "DATEFORMAT=DD.MM.YYYY", "PARAMETER1=-" },
                             step.LstParameterWithValue.Select(p => p.Parameter + "=" + p.Value));
                Assert.Same(mgr.GetModuleDef("R_CURRENT_DATE"), step.Module_Definition);
                Assert.Equal("Current date", step.STDBrabevikName);

                // A new module definition starts with exactly the PRUEFSCHRITT and POSITION
                // definitions.
                Assert.Equal(new[] { mgr.GetParmDef("PRUEFSCHRITT"), mgr.GetParmDef("POSITION") }, PsCCSSkelModuleDef.CreateNewModuleDef(mgr).PARAMETER_DEF);

                // Saved in place after a backup copy of each file; loaded back equal, cs included.
                string[] loaded = Dump(mgr);
                string modglobal = File.ReadAllText(Path.Combine(cfg, "modglobal.xml"));
                string stdMacro = File.ReadAllText(Path.Combine(cfg, "StdMacro.CpXml"));
                Assert.True(mgr.SaveModGlobal());
                Assert.True(mgr.SaveMacroSkel());
                // Saving rewrites each file, and the previous content survives as a single backup:
                // modglobal_*.xml and StdMacro_*.xml, the latter with the .xml extension.
                Assert.NotEqual(modglobal, File.ReadAllText(Path.Combine(cfg, "modglobal.xml")));
                Assert.NotEqual(stdMacro, File.ReadAllText(Path.Combine(cfg, "StdMacro.CpXml")));
                Assert.Equal(modglobal, File.ReadAllText(Directory.GetFiles(cfg, "modglobal_*.xml").Single()));
                Assert.Equal(stdMacro, File.ReadAllText(Directory.GetFiles(cfg, "StdMacro_*.xml").Single()));
                // A fresh manager reading the saved files must dump the same as the manager that
                // saved them.
                Assert.Equal(loaded, Dump(new PsCCSSkelDefMgr()));
                Assert.Equal("1", new PsCCSSkelDefMgr().GetParmDef("DATE_VAR").CS_Value);

                // Where a file is missing it is written anew.
                File.Delete(Path.Combine(cfg, "modglobal.xml"));
                File.Delete(Path.Combine(cfg, "StdMacro.CpXml"));
                // The manager writes from its in-memory definitions, so saving still succeeds
                // after the files are deleted.
                Assert.True(mgr.SaveModGlobal());
                Assert.True(mgr.SaveMacroSkel());
                Assert.Equal(loaded, Dump(new PsCCSSkelDefMgr()));
            });
        }

        [Fact]
        public void CodeGeneratedFromTheDefinitionsIsWrittenToTheFilesNamed()
        {
            // This test uses the real DravatixCfg in the working directory, not a copy.
            var mgr = new PsCCSSkelDefMgr();
            string temp = Path.Combine(Path.GetTempPath(), "codegen_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temp);
            try
            {
                // The generator class has no access modifier, so it is internal and is reached by
                // reflection; constructing it writes both files.
                Type codeGen = typeof(PsCCSSkelDefMgr).Assembly.GetType("SymeTix.Parser.MacroModuleSkel.PsCCSSkelStdDefCodeGen");
                Activator.CreateInstance(codeGen, mgr.STD_MACRO_SKEL, mgr.GetlstModuleDef(), mgr.GetAllParmDef(),
                    Path.Combine(temp, "enums.cs"), Path.Combine(temp, "vars.cs"));
                // Only the enum file's existence is checked; the properties file is checked line
                // by line.
                Assert.True(File.Exists(Path.Combine(temp, "enums.cs")));
                string[] vars = File.ReadAllLines(Path.Combine(temp, "vars.cs"));
                Assert.Contains(" //M_KONSTANTER", vars);
                Assert.Contains(" public eKON_MODE KON_MODE { get; set; }", vars);
            }
            finally
            {
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void ParamDefWithoutLangIsLoadedAsNull()
        {
            InCfgCopy("modglobal_nolang.xml", cfg =>
            {
                var mgr = new PsCCSSkelDefMgr();
                // A parameter definition without a language stays in the list as a null entry, but
                // is not found by lookup.
                Assert.Equal(new[] { "PRUEFSCHRITT", "POSITION", null }, mgr.GetAllParmDef().Select(p => p?.ID));
                Assert.Null(mgr.GetParmDef("NO_LANG"));
                // The module refers only to the two known definitions, so its list holds no null.
                Assert.Equal(new[] { "PRUEFSCHRITT", "POSITION" }, mgr.GetModuleDef("M_X").PARAMETER_DEF.Select(p => p.ID));
            });
        }

        [Fact]
        public void ModuleNamingAnUnknownParamDefGetsNullInItsPlace()
        {
            InCfgCopy("modglobal_unknown.xml", cfg =>
            {
                var mgr = new PsCCSSkelDefMgr();
                // A parameter name the module gives that is unknown yields null at its position,
                // and the order is kept.
                Assert.Equal(new[] { "PRUEFSCHRITT", null, "POSITION" }, mgr.GetModuleDef("M_X").PARAMETER_DEF.Select(p => p?.ID));
            });
        }
    }
}

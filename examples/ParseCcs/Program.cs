/*
 * Parses a CCS test list for the TTNR given as the second argument, then prints one line per test
 * step and a line of aliases with their pins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SymeTix.Parser;
using SymeTix.Parser.PsCCSSTDFn;

namespace ParseCcs
{
    /// <summary>
    /// Parses a CCS test list for one TTNR and prints its steps and aliases.
    /// Usage: ParseCcs.exe FILE TTNR
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exit codes: 2 for a wrong argument count, 1 when parsing returns null, 0 on success.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ParseCcs.exe FILE TTNR");
                return 2;
            }
            // Resolved before the current directory changes, so a relative FILE still means the
            // caller's directory.
            string strFile = Path.GetFullPath(args[0]);

            // The parser reads ./DravatixCfg/ from the current directory: the one next to this program.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            PsCCS.PsCCSDravatixFile psFile = PsCCS.PsCCSDravatixFile.PsCCSPaseDataApi(strFile, args[1]);
            if (psFile == null)
            {
                Console.Error.WriteLine("Failed to parse " + strFile);
                return 1;
            }

            foreach (PsCCSStdFnBase step in psFile.ListTestStep)
            {
                // A step is active only when both its variant flag and its own flag are ACTIVATE.
                bool bActive = step.VariantActivate == PsCCSDefineEnumVariantAcrivate.ACTIVATE && step.Activate == PsCCSDefineEnumActivate.ACTIVATE;
                string strParms = string.Empty;
                // Macro steps list MP pairs before P pairs; other step types print no parameters.
                if (step is PsCCSStdFnMacroMsBase macro)
                    strParms = string.Join(" ", macro.ArstdSerialParmsMP.Cast<KeyValuePair<string, string>>().Concat(macro.ArstdSerialParmsP.Cast<KeyValuePair<string, string>>()).Select(x => x.Key + "=" + x.Value));
                else if (step is PsCCSStdFnModuleBase module)
                    strParms = string.Join(" ", module.LstParameterWithValue.Select(x => x.Parameter + "=" + x.Value));
                // Step number right-aligned in 6 columns, name and state left-aligned in 16 and 8.
                Console.WriteLine("{0,6} {1,-16} {2,-8} {3}", step.StepNum, step.STDIxdalinName, bActive ? "active" : "inactive", strParms);
            }
            Console.WriteLine("Aliases: " + string.Join(", ", psFile.Aliases.ListAliases.Select(x => x.AliasName + " (" + x.PinAssigned + ")")));
            return 0;
        }
    }
}

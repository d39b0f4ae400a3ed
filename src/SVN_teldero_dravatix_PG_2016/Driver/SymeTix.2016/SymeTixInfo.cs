/*
 * Gathers version and build details for the running program and for the assembly holding PsCCS,
 * plus display strings from app settings. Build dates come two ways: AppBuildDate decodes the
 * executing assembly's version numbers, while ParserBuildDate and GetBuildDateTime read an
 * assembly file's last-write time. PsVrfChecker uses ParserBuildDate to limit how long the app
 * runs.
 */
using SymeTix.Parser;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace SymeTix.Util
{
    static class PsVrfBuildInfo
    {
        public static string AppVersion
        {
            get
            {
                var fileVersion = System.Windows.Forms.Application.ProductVersion;

                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                return fileVersion;
            }
        }

        public static string ParserVersion
        {
            get
            {
                var version = Assembly.GetAssembly(typeof(PsCCS)).GetName().Version.ToString();
                return version;
            }
        }

        public static DateTime AppBuildDate
        {
            get
            {
                Version Ver = Assembly.GetExecutingAssembly().GetName().Version;
                DateTime BuildDate;
                DateTime First = new DateTime(2000, 1, 1);
                // Build counts days after the base date and Revision counts two-second steps, so
                // Build 10 with Revision 1800 gives ten days plus 3600 seconds.
                First = First.AddDays(Ver.Build);
                BuildDate = First.AddSeconds(Ver.Revision * 2);
                return BuildDate;
            }
        }

        public static DateTime ParserBuildDate
        {
            get
            {
                var assembly = Assembly.GetAssembly(typeof(PsCCS));
                // This is the local last-write time of the file on disk, independent of the
                // assembly's version number.
                DateTime buildDate = File.GetLastWriteTime(assembly.Location);
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                return buildDate;
            }
        }

        public static string GetBuildDateTime
        {
            get
            {
                var assembly = Assembly.GetExecutingAssembly();
                DateTime buildDate = File.GetLastWriteTime(assembly.Location);
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Requires a BuildTime key in the exe's appSettings, since a missing key makes
                // Settings return null and this line throw.
                config.AppSettings.Settings["BuildTime"].Value = buildDate.ToString("yyyy/MM/dd");
                return buildDate.ToString("yyMMdd");
            }
        }

        public static string GetProgrammer
        {
            // Returns null when the key is absent from appSettings.
            get { return ConfigurationManager.AppSettings["Programmer"]; }
        }

        public static string GetCopyRight
        {
            get { return ConfigurationManager.AppSettings["Copyright"]; }
        }

        public static string GetAppName
        {
            get { return ConfigurationManager.AppSettings["AppName"]; }
        }
    }
}

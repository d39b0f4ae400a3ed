/*
 * Decides whether the app may run by checking that the parser assembly's file is at most 730 days
 * old.
 */
using System;

namespace SymeTix.Util
{
    public static class PsVrfChecker
    {
        private const int ValidDays = 730;
        public static bool IsValidApp(string strCode = "")
        {
            if (strCode == string.Empty)
            {
                DateTime todayDay = DateTime.Now;

                DateTime dateTime = PsVrfBuildInfo.ParserBuildDate;
                string version = PsVrfBuildInfo.AppVersion;

                // At exactly 730 days old the check still passes.
                if (dateTime.AddDays(ValidDays) >= todayDay)
                    return true;
            }

            return false;
        }
    }
}

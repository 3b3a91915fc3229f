// Stand-in for the support framework's translation call: a small English table.
using System.Collections.Generic;

namespace HP.SupportFramework.Localization
{
    internal static class CommonUtils
    {
        private static readonly Dictionary<string, string> English = new()
        {
            ["AC_Easy_Fix_Windows_7_Higher_Supported"] = "This Easy Fix needs Windows 7 or later.",
        };

        public static string GetTranslationFor(string key) => English.GetValueOrDefault(key, key);
    }
}

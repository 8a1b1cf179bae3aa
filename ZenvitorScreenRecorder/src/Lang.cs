using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Zenvitor.CommUtilities
{
    /// <summary>
    /// The language tables. Each language is one file "Language\*.ini" beside the program:
    /// a [Language] section (Name, DisplayName, Code) and a [Strings] section of Key=Value lines,
    /// one line each ("[#NewLine#]" stands for a line break). Get looks in the current language,
    /// then in English, and gives the key itself when neither has it.
    /// </summary>
    public static class Lang
    {
        private const string DefaultLanguageName = "English";

        public static LangInfo[] LangInfos { get; private set; }

        public static string CurrentLanguageName { get; set; }

        /// <summary>
        /// Loads every language file of the folder; "" means the Language folder beside the program.
        /// Get loads that folder itself when nothing was loaded before.
        /// </summary>
        public static void Init(string dir, bool loadAll)
        {
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
            }
            LangInfos = !Directory.Exists(dir) ? new LangInfo[0] : Directory.GetFiles(dir, "*.ini").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).Select(Load).ToArray();
        }

        public static string Get(string key)
        {
            if (LangInfos == null)
            {
                Init("", true);
            }
            string value;
            if (TryGet(CurrentLanguageName, key, out value) || TryGet(DefaultLanguageName, key, out value))
            {
                return value;
            }
            return key;
        }

        public static string Get(string key, bool unused1, bool unused2)
        {
            return Get(key);
        }

        /// <summary>
        /// The language's two-letter code, as the web addresses use it; "en" for an unknown name.
        /// </summary>
        public static string GetLangCode(string languageName)
        {
            LangInfo info = Find(languageName);
            return info != null && !string.IsNullOrEmpty(info.Code) ? info.Code : "en";
        }

        private static bool TryGet(string languageName, string key, out string value)
        {
            LangInfo info = Find(languageName);
            value = null;
            return info != null && info.Strings.TryGetValue(key, out value);
        }

        private static LangInfo Find(string languageName)
        {
            return LangInfos == null ? null : LangInfos.FirstOrDefault(i => i.LanguageName == languageName);
        }

        private static LangInfo Load(string file)
        {
            var info = new LangInfo();
            string section = "";
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith(";"))
                {
                    continue;
                }
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                if (section == "Strings")
                {
                    info.Strings[key] = value;
                }
                else if (key == "Name")
                {
                    info.LanguageName = value;
                }
                else if (key == "DisplayName")
                {
                    info.DisplayName = value;
                }
                else if (key == "Code")
                {
                    info.Code = value;
                }
            }
            return info;
        }
    }
}

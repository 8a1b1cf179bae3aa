/*
 * Wraps the GarbeNor.INI read and write calls in typed overloads that all target the one file
 * named by IniFilePath. Each Get falls back to its defaultValue when the stored text is empty or
 * does not parse. Each Write stores the text form that the matching Get parses back.
 */
using System;
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    internal class Ini
    {
        /// <summary>
        /// Shared by every call, so set it before the first Get or Write.
        /// </summary>
        public static string IniFilePath { get; set; }

        public static string Get(string section, string keyName, string defaultValue)
        {
            // Because of the trim, a value made only of spaces counts as empty and yields
            // defaultValue.
            string defaultValue2 = GarbeNor.INI.GetINI(section, keyName, defaultValue, IniFilePath).Trim();
            if (!string.IsNullOrEmpty(defaultValue2))
                return defaultValue2;
            return defaultValue;
        }
        public static int Get(string section, string keyName, int defaultValue)
        {
            int intValue = 0;
            // int.TryParse accepts surrounding spaces by default; text such as "12a" fails and
            // returns defaultValue.
            if (int.TryParse(GarbeNor.INI.GetINI(section, keyName, defaultValue.ToString(), IniFilePath), out intValue))
                return intValue;

            return defaultValue;
        }
        public static float Get(string section, string keyName, float defaultValue)
        {
            float floatValue = 0;
            // Parsing here and ToString in Write both use the current culture, so a value written
            // as "1,5" under a comma-decimal culture reads back only under such a culture.
            if (float.TryParse(GarbeNor.INI.GetINI(section, keyName, defaultValue.ToString(), IniFilePath), out floatValue))
                return floatValue;

            return defaultValue;
        }
        public static bool Get(string section, string keyName, bool defaultValue)
        {
            string str = GarbeNor.INI.GetINI(section, keyName, defaultValue.ToString(), IniFilePath).ToLower().Trim();
            // Only "true", in any letter case, counts as true; any other non-empty text, such as
            // "yes" or "1", returns false.
            if (!string.IsNullOrEmpty(str))
                return str == "true";
            return defaultValue;
        }
        public static Color Get(string section, string keyName, Color defaultValue)
        {
            // An empty fallback is passed so that a missing key reaches defaultValue directly and
            // is never round-tripped through text.
            string str = GarbeNor.INI.GetINI(section, keyName, "", IniFilePath).Trim();
            if (string.IsNullOrEmpty(str))
                return defaultValue;

            int intValue = 0;
            if (int.TryParse(str, out intValue))
                return Color.FromArgb(intValue);

            return defaultValue;
        }

        public static void Write(string section, string keyName, string strValue)
        {
            GarbeNor.INI.WriteINI(section, keyName, strValue, IniFilePath);
        }
        public static void Write(string section, string keyName, bool boolValue)
        {
            GarbeNor.INI.WriteINI(section, keyName, boolValue.ToString(), IniFilePath);
        }
        public static void Write(string section, string keyName, int intValue)
        {
            GarbeNor.INI.WriteINI(section, keyName, intValue.ToString(), IniFilePath);
        }
        public static void Write(string section, string keyName, float floatValue)
        {
            GarbeNor.INI.WriteINI(section, keyName, floatValue.ToString(), IniFilePath);
        }
        public static void Write(string section, string keyName, Color colValue)
        {
            // ToArgb packs alpha, red, green and blue into one signed int, so opaque white is
            // stored as -1, and Color.FromArgb(-1) in Get restores it.
            GarbeNor.INI.WriteINI(section, keyName, colValue.ToArgb().ToString(), IniFilePath);
        }
    }
}

using System.Collections.Generic;
using System.Drawing;

namespace Zenvitor.CommUtilities
{
    /// <summary>
    /// One loaded language: its name (the value kept in AppConfig.AppLanguage), the text the
    /// language menu shows, its web code and its strings. No flag images ship, so Image and
    /// Image2x are null.
    /// </summary>
    public class LangInfo
    {
        public string LanguageName { get; internal set; }
        public string DisplayName { get; internal set; }
        public string Code { get; internal set; }
        public Image Image { get; }
        public Image Image2x { get; }
        internal Dictionary<string, string> Strings { get; } = new Dictionary<string, string>();
    }
}

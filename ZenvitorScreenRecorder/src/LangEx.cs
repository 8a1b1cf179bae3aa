using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The name the Controls files use for Zenvitor.CommUtilities.Lang.
    /// </summary>
    internal static class LangEx
    {
        public static LangInfo[] LangInfos { get { return Lang.LangInfos; } }

        public static string Get(string key)
        {
            return Lang.Get(key);
        }
    }
}

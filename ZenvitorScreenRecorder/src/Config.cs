using System.IO;
using Zenvitor.ScreenRecorder;

namespace Zenvitor.CommUtilities
{
    /// <summary>
    /// Where the shared utilities keep their log: beside the program's own log.
    /// </summary>
    public static class Config
    {
        public static string CommUtilitiesLogFile
        {
            get { return Path.Combine(AppConfig.UserAppDataPath, "CommUtilities.log"); }
        }
    }
}

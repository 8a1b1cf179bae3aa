// Stand-in for powering the machine off (on Windows, "shutdown /s"), which a scheduled task asks
// for when it is set to shut down after its last run. There is no machine to power off here: the
// request is logged and appended, with its time and reason, to shutdown-requests.log in the temp
// folder.
using System;
using System.IO;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    internal static class SystemShutdown
    {
        private static ILog log = LogManager.GetLogger(typeof(SystemShutdown));

        public static void PowerOff(string reason)
        {
            log.InfoFormat("Power off requested: {0}.", reason);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "shutdown-requests.log"), string.Format("{0:s} power off: {1}{2}", DateTime.Now, reason, Environment.NewLine));
        }
    }
}

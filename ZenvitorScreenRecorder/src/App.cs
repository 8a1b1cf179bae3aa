using System;
using System.Reflection;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Product identity and edition switches. This build is the free (trial) edition of the suite,
    /// matching the Suite resource tables ResMgr uses; the licence check stays in force.
    /// </summary>
    internal static class App
    {
        public const string Name = "Zenvitor Screen Recorder";
        public const string CommonName = "Screen Recorder";
        public const string ReportName = "ScreenRecorder";
        public const string LicenseVerifyName = "ScreenRecorder";

        public static readonly string Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static readonly string ShortVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(2);

        public static readonly bool IsFreeVersion = true;
        public static readonly bool IsSuiteVersion = true;
        public static readonly bool IsTelvevioVersion = false;
        public static readonly bool IsIeyesVersion = false;
        public static readonly bool IsVideoPowerVersion = false;
        public static readonly bool IsCHS = false;
        public static readonly bool IsOnlineVersion = false;
        public static readonly bool UsingCommonAppData = false;

        /// <summary>
        /// Started by the sign-in entry AutoRunProcessor writes, which adds "/autoStart".
        /// </summary>
        public static readonly bool StartedWithWindows =
            Array.Exists(Environment.GetCommandLineArgs(), a => string.Equals(a, "/autoStart", StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Usage statistics go to a remote service that is not part of this build: no report.
        /// </summary>
        public static readonly IReport Report = null;

        public interface IReport
        {
            void StartReport(bool start, string email);
            void SaveReport();
        }
    }
}

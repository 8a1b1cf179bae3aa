// Stand-in for the licence server client (Zenvitor.CommUtilities.License). It always refuses: no
// email and code makes it genuine, and no key exists for it. The trial stays in force: its days are
// counted from the first-run date stored in the licence folder.
using System;
using System.Globalization;
using System.IO;

namespace Zenvitor.CommUtilities
{
    public enum enumLicenseState
    {
        lsInvalid,
        lsTrial,
        lsExpired,
        lsGenuine
    }

    public enum enumLicenseLocation
    {
        llCommonAppData,
        llCurrentDir
    }

    public class License
    {
        public interface ILicenseCompare
        {
            bool Compare(string strEmail, string strCode);
        }

        private const string PublicEmail = "public-online@recorder.example";
        private const int TrialDays = 3;
        private readonly string firstRunFile;

        public License(string verifyName, string appType, enumLicenseLocation location, ILicenseCompare compare)
            : this(verifyName, appType, location == enumLicenseLocation.llCommonAppData
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), verifyName)
                : AppDomain.CurrentDomain.BaseDirectory, compare)
        {
        }

        public License(string verifyName, string appType, string dir, ILicenseCompare compare)
        {
            firstRunFile = Path.Combine(dir, verifyName + ".trial");
            State = enumLicenseState.lsInvalid;
        }

        public enumLicenseState State { get; private set; }

        public string RegisteredEmail
        {
            get { return ""; }
        }

        public enumLicenseState Verify()
        {
            State = GetDaysLeft(TrialDays) > 0 ? enumLicenseState.lsTrial : enumLicenseState.lsExpired;
            return State;
        }

        // The licence server cannot be reached: every licence is refused.
        public enumLicenseState Verify(string email, string code)
        {
            return enumLicenseState.lsInvalid;
        }

        public enumLicenseState Verify(string licenseCode)
        {
            return enumLicenseState.lsInvalid;
        }

        public bool IsPublicLicense(string email)
        {
            return string.Equals(email, PublicEmail, StringComparison.OrdinalIgnoreCase);
        }

        public int GetDaysLeft(int maxTrialDays)
        {
            DateTime firstRun;
            if (!File.Exists(firstRunFile) || !DateTime.TryParseExact(File.ReadAllText(firstRunFile).Trim(), "yyyy-MM-dd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out firstRun))
            {
                firstRun = DateTime.Today;
                Directory.CreateDirectory(Path.GetDirectoryName(firstRunFile));
                File.WriteAllText(firstRunFile, firstRun.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            int left = maxTrialDays - (DateTime.Today - firstRun).Days;
            return Math.Max(0, Math.Min(maxTrialDays, left));
        }
    }
}

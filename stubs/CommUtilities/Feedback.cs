// Stand-in for the support service client (Zenvitor.CommUtilities.Feedback): instead of sending,
// it writes the report and copies the attached log files into a folder (ReportFolder).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenvitor.CommUtilities
{
    public enum enumFeedbackType
    {
        Comment,
        Bug
    }

    public class Feedback
    {
        public static string ReportFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Feedback");

        private readonly string reportName, version, lang, appType;
        private readonly List<string> logFiles = new List<string>();

        public Feedback(string reportName, string version, string lang, string appType, bool showContact)
        {
            this.reportName = reportName;
            this.version = version;
            this.lang = lang;
            this.appType = appType;
        }

        public string Contact { get; set; }
        public Form ParentWindow { get; set; }
        public string UrlSupport { get; set; }
        public string UrlForum { get; set; }
        public bool Topmost { get; set; }
        public enumFeedbackType FeedbackType { get; set; }
        public Icon LogoIcon { get; set; }

        public void AddLogFile(string path)
        {
            AddLogFile(path, false);
        }

        public void AddLogFile(string path, bool large)
        {
            logFiles.Add(path);
        }

        // Returns the folder the report was written to.
        public string StartFeedback(bool modal)
        {
            string dir = Path.Combine(ReportFolder, reportName + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss"));
            Directory.CreateDirectory(dir);
            StringBuilder report = new StringBuilder();
            report.AppendLine("Product: " + reportName + " " + version);
            report.AppendLine("Language: " + lang + ", type: " + appType);
            report.AppendLine("Contact: " + Contact);
            report.AppendLine("Feedback: " + FeedbackType);
            foreach (string file in logFiles)
            {
                bool exists = !string.IsNullOrEmpty(file) && File.Exists(file);
                if (exists)
                {
                    File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
                }
                report.AppendLine("Log: " + file + (exists ? "" : " (missing)"));
            }
            File.WriteAllText(Path.Combine(dir, "report.txt"), report.ToString());
            return dir;
        }
    }
}

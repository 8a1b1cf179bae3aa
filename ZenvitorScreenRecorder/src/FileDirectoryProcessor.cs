/*
 * Works out the application's default output and temp folders once, and offers small path helpers:
 * splitting paths and file names, opening Explorer, and checking whether a path's drive is
 * present. The static constructor runs before first use of any member and sets the output folder
 * first, then the temp folder. The output folder always ends with a backslash and falls back to
 * the program's startup folder. The temp folder comes from GetDefaultTempDir, which walks the
 * drives in the order DriveProcessorcs.GetDrivesInfoOrdered gives and falls back to the system
 * temp path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;

namespace Zenvitor.ScreenRecorder
{
    public class FileDirectoryProcessor
    {
        /// <summary>
        /// The folder name depends on App.IsIeyesVersion, and every path GetDefaultTempDir returns
        /// ends in it, whether on a drive root or under the system temp path.
        /// </summary>
        private static readonly string RecTempFolderName = App.IsIeyesVersion ? "Inner Eyes Screen Recorder Temp" : "GalnoLin Temp";
        private static readonly ILog log = LogManager.GetLogger(typeof(FileDirectoryProcessor));
        private FileDirectoryProcessor() { }

        /// <summary>
        /// Empty until the static constructor runs; afterwards it always ends with a backslash,
        /// because the startup-folder fallback adds one too.
        /// </summary>
        private static string defaultOutputDirectory = "";
        public static string DefaultOutputDirectory
        {
            get { return defaultOutputDirectory; }
        }

        /// <summary>
        /// Holds whatever GetDefaultTempDir returned, even if creating that folder then failed;
        /// stays empty only if GetDefaultTempDir itself threw.
        /// </summary>
        private static string defaultTempDirectory = "";
        public static string DefaultTempDirectory
        {
            get { return defaultTempDirectory; }
        }

        /// <summary>
        /// Output runs before temp, but neither depends on the other; each step logs its own
        /// failures, so the constructor does not throw for folder errors.
        /// </summary>
        static FileDirectoryProcessor()
        {
            IntializeDefaultOutputDirectory();
            InitializeDefaultTempDirecotry();
        }

        /// <summary>
        /// An existing targetFile is shown selected in Explorer; otherwise an existing dirPath is
        /// opened; if neither exists nothing happens. Failures to start Explorer are logged, not
        /// thrown.
        /// </summary>
        public static void OpenDirectory(string dirPath, string targetFile = "")
        {
            try
            {
                if (!String.IsNullOrEmpty(targetFile) && File.Exists(targetFile))
                {
                    Process.Start("explorer.exe", String.Format(" /select,\"{0}\"", targetFile));
                }
                else if(Directory.Exists(dirPath))
                {
                    // A closing backslash would escape the closing quote.
                    Process.Start("explorer.exe", String.Format("\"{0}\"", dirPath.TrimEnd('\\')));
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Failed to open dir, {0}, {1}, {2}.", dirPath, targetFile, ex.Message);
            }
        }

        public static bool IsValidDir(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }

        /// <summary>
        /// Splits at the last separator and keeps that separator in dir: "C:\rec\a.mp4" gives dir
        /// "C:\rec\" and name "a.mp4". Both outputs are "" for null or empty input.
        /// </summary>
        public static void GetFileDirAndName(string fullPath, out string dir, out string name)
        {
            dir = "";
            name = "";
            if (String.IsNullOrEmpty(fullPath))
            {
                return;
            }
            int posLastSlash = fullPath.LastIndexOf('\\');
            if (posLastSlash == -1)
            {
                // A forward slash is looked for only when there is no backslash at all, so
                // "C:\x/y" splits at the backslash into "C:\" and "x/y".
                posLastSlash = fullPath.LastIndexOf('/');
            }
            // No separator, or one only at position 0 such as "\a.mp4", makes the whole text the
            // name with an empty dir.
            if (posLastSlash == -1 || posLastSlash == 0)
            {
                name = fullPath;
                return;
            }
            // A trailing separator means a folder path: "C:\rec\" gives dir "C:\rec\" and an empty
            // name.
            if (posLastSlash == fullPath.Length - 1)
            {
                dir = fullPath;
                return;
            }
            dir = fullPath.Substring(0, posLastSlash + 1);
            name = fullPath.Substring(posLastSlash + 1);
        }

        /// <summary>
        /// Splits at the last dot: "clip.tar.gz" gives "clip.tar" and "gz"; "clip." gives "clip"
        /// and ""; ".cfg" gives "" and "cfg"; no dot gives the whole name as title.
        /// </summary>
        public static void GetFileTitleAndExt(string fileName, out string title, out string ext)
        {
            title = "";
            ext = "";
            if (String.IsNullOrEmpty(fileName))
            {
                return;
            }
            int posLastDot = fileName.LastIndexOf('.');
            if(posLastDot == -1)
            {
                title = fileName;
                return;
            }
            if (posLastDot == fileName.Length - 1)
            {
                title = fileName.Substring(0, posLastDot);
                return;
            }
            title = fileName.Substring(0, posLastDot);
            ext = fileName.Substring(posLastDot + 1);
        }

        /// <summary>
        /// Takes the part after the last separator and drops everything from its last dot on:
        /// "C:\rec\clip.v1.mp4" gives "clip.v1". A path ending in a separator gives "".
        /// </summary>
        public static string GetFileTitle(string fullPath)
        {
            string dummy, fileName;
            GetFileDirAndName(fullPath, out dummy, out fileName);
            string title = "";
            if (!String.IsNullOrEmpty(fileName))
            {
                int posLastDot = fileName.LastIndexOf('.');
                if (posLastDot == -1)
                {
                    title = fileName;
                }
                else if (posLastDot == fileName.Length - 1)
                {
                    title = fileName.Substring(0, posLastDot);
                }
                else
                {
                    title = fileName.Substring(0, posLastDot);
                }
            }
            return title;
        }

        /// <summary>
        /// Matches only the first character of path against the root of each ready fixed or
        /// removable drive, so "D:\rec" is true when such a D: drive is ready. Network, optical and
        /// not-ready drives never match. Errors are logged and give false.
        /// </summary>
        public static bool DriveOfPathExist(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }
            try
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                foreach (DriveInfo drive in drives)
                {
                    if (drive == null || !drive.IsReady)
                    {
                        continue;
                    }
                    if (drive.DriveType != DriveType.Fixed && drive.DriveType != DriveType.Removable)
                    {
                        continue;
                    }
                    string root = drive.RootDirectory.FullName;
                    if (String.IsNullOrEmpty(root))
                    {
                        continue;
                    }
                    if (root[0] == path[0])
                    {
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in checking drive of path exists, {0}, {1}.", path, ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds a vendor subfolder under Environment.SpecialFolder.Personal and creates it if
        /// missing; the folder name depends on App.IsIeyesVersion.
        /// </summary>
        private static void IntializeDefaultOutputDirectory()
        {
            if (App.IsIeyesVersion)
            {
                defaultOutputDirectory = String.Format(
                    "{0}\\Brinotix\\Inner Eyes Screen Recorder\\",
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                );
            }
            else
            {
                defaultOutputDirectory = String.Format(
                    "{0}\\Zenvitor\\{1}\\",
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    App.CommonName
                );
            }

            if (!Directory.Exists(defaultOutputDirectory))
            {
                try
                {
                    Directory.CreateDirectory(defaultOutputDirectory);
                    log.InfoFormat("Directory {0} created.", defaultOutputDirectory);
                }
                catch (Exception ex)
                {
                    // Cleared so the check below switches to the startup folder.
                    defaultOutputDirectory = "";
                    log.ErrorFormat("Failed to create {0}, {1}.", defaultOutputDirectory, ex.Message);
                }
            }

            if (defaultOutputDirectory == "")
            {
                defaultOutputDirectory = Application.StartupPath + "\\";
            }
        }

        /// <summary>
        /// Exceptions are logged and leave no fallback, so the property may name a folder that does
        /// not exist.
        /// </summary>
        private static void InitializeDefaultTempDirecotry()
        {
            try
            {
                defaultTempDirectory = GetDefaultTempDir();
                if (!Directory.Exists(defaultTempDirectory))
                {
                    Directory.CreateDirectory(defaultTempDirectory);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in creating temp dir, {0}, {1}.", defaultTempDirectory, ex.Message);
            }
        }

        /// <summary>
        /// Tries the drives in the given order. The first drive whose name starts with the same
        /// letter as the system temp path ends the search with a folder under that temp path.
        /// Before that, a drive's root folder is used if it exists or can be created. For example,
        /// with order [D:, C:] and temp on C:, D:\ is tried first, and C: then yields the system
        /// temp subfolder.
        /// </summary>
        private static string GetDefaultTempDir()
        {
            string sysTemp = Path.GetTempPath();

            List<DriveInfo> drivesOrdered = DriveProcessorcs.GetDrivesInfoOrdered();
            if (drivesOrdered == null)
            {
                // A null list sends everything to the system temp path.
                log.Warn("None avaliable driver info got, using system temp.");
                return Path.Combine(sysTemp, RecTempFolderName);
            }
            foreach (DriveInfo drive in drivesOrdered)
            {
                if (drive == null)
                {
                    continue;
                }
                // This test comes before any root attempt, so the system temp drive never gets a
                // root-level folder.
                if (!String.IsNullOrEmpty(drive.Name) && !String.IsNullOrEmpty(sysTemp) && drive.Name[0] == sysTemp[0])
                {
                    return Path.Combine(sysTemp, RecTempFolderName);
                }

                string dir = Path.Combine(drive.RootDirectory.FullName, RecTempFolderName);
                if (Directory.Exists(dir))
                {
                    return dir;
                }
                try
                {
                    Directory.CreateDirectory(dir);
                    return dir;
                }
                catch (Exception ex)
                {
                    log.InfoFormat("Can't create dir on {0}, {1}.", drive.Name, ex.Message);
                }
            }
            // The returned path may not exist yet; InitializeDefaultTempDirecotry creates it.
            log.Info("None writable drive found, using system temp dir.");
            return Path.Combine(sysTemp, RecTempFolderName);
        }
    }
}

// Stand-in for the plugin package service client (Zenvitor.CommUtilities.AppPlugin). The vendor's
// package server is remote; here the packages come from PackageSource, a local folder or a
// loopback http:// address (setting "PluginPackageSource" in the program's .config). It holds
// <dependencyComp>/<plugin name>.zip and <plugin name>.txt (the version); Download unpacks the
// zip into the program's folder and writes <plugin name>.version beside it.
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;

namespace Zenvitor.CommUtilities
{
    public class AppPlugin
    {
        public delegate void onRequestingEventHandler(object sender, EventArgs e);
        public delegate void onDownloadProgressChangedEventHandler(object sender, DownloadProgressChangedEventArgs e);
        public delegate void onDownloadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
        public delegate void onInstallingEventHandler(object sender, EventArgs e);
        public delegate void onInstallCompletedEventHandler(object sender, bool e);
        public delegate void onErrorEventHandler(object sender, string errMsg);

        public event onRequestingEventHandler onRequesting;
        public event onDownloadProgressChangedEventHandler onDownloadProgressChanged;
        public event onDownloadCompletedEventHandler onDownloadCompleted;
        public event onInstallingEventHandler onInstalling;
        public event onInstallCompletedEventHandler onInstallCompleted;
        public event onErrorEventHandler onError;

        public static string PackageSource = ConfigurationManager.AppSettings["PluginPackageSource"]
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugin-source");

        private readonly string dependencyComp;
        private WebClient client;
        private volatile bool cancelled;

        public AppPlugin(string name, string dependencyComp, string execFile)
        {
            PluginName = name;
            this.dependencyComp = dependencyComp;
            PluginExecFile = execFile;
        }

        public string PluginName { get; private set; }
        public string PluginExecFile { get; private set; }

        private string VersionFile
        {
            get { return Path.Combine(Path.GetDirectoryName(PluginExecFile), PluginName + ".version"); }
        }

        private string SourceUri(string file)
        {
            if (!Uri.IsWellFormedUriString(PackageSource, UriKind.Absolute))
            {
                return Path.Combine(Path.GetFullPath(PackageSource), dependencyComp, file);
            }
            return PackageSource.TrimEnd('/') + "/" + Uri.EscapeDataString(dependencyComp) + "/" + Uri.EscapeDataString(file);
        }

        private Version GetSourceVersion()
        {
            using (WebClient web = new WebClient())
            {
                return new Version(web.DownloadString(SourceUri(PluginName + ".txt")).Trim());
            }
        }

        private Version GetInstalledVersion()
        {
            return File.Exists(VersionFile) ? new Version(File.ReadAllText(VersionFile).Trim()) : new Version(0, 0);
        }

        // An unreachable source keeps the installed plugin.
        public bool NeedUpdate()
        {
            try
            {
                return GetSourceVersion() > GetInstalledVersion();
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Throws when the source cannot be read; false when the installed plugin is the newest.
        public bool CheckUpdate()
        {
            return GetSourceVersion() > GetInstalledVersion();
        }

        public void Download(string dstDir)
        {
            cancelled = false;
            string package = Path.GetTempFileName();
            try
            {
                onRequesting?.Invoke(this, EventArgs.Empty);
                Version version = GetSourceVersion();

                AsyncCompletedEventArgs result = null;
                using (ManualResetEvent done = new ManualResetEvent(false))
                using (client = new WebClient())
                {
                    client.DownloadProgressChanged += (s, e) => onDownloadProgressChanged?.Invoke(this, e);
                    client.DownloadFileCompleted += (s, e) => { result = e; done.Set(); };
                    if (cancelled)
                    {
                        return;
                    }
                    client.DownloadFileAsync(new Uri(SourceUri(PluginName + ".zip")), package);
                    done.WaitOne();
                }
                client = null;
                if (result.Cancelled || cancelled)
                {
                    return;
                }
                if (result.Error != null)
                {
                    throw result.Error;
                }
                onDownloadCompleted?.Invoke(this, result);

                onInstalling?.Invoke(this, EventArgs.Empty);
                Directory.CreateDirectory(dstDir);
                using (ZipArchive zip = ZipFile.OpenRead(package))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string target = Path.Combine(dstDir, entry.FullName);
                        if (entry.FullName.EndsWith("/"))
                        {
                            Directory.CreateDirectory(target);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                }
                File.WriteAllText(VersionFile, version.ToString());
                onInstallCompleted?.Invoke(this, true);
            }
            catch (Exception ex)
            {
                onError?.Invoke(this, ex.Message);
            }
            finally
            {
                File.Delete(package);
            }
        }

        public void Cancel()
        {
            cancelled = true;
            WebClient running = client;
            if (running != null)
            {
                running.CancelAsync();
            }
        }
    }
}

/*
 * Base class for starting an external helper executable that lives beside the main program. A
 * subclass supplies the AppPlugin description and the command line. InterStart installs or updates
 * the helper through PluginManageForm when its executable is missing or NeedUpdate says so, and
 * otherwise runs a logged CheckUpdate. It then starts the process in the program directory,
 * encrypting the argument string first when EncryptArgs is set. PluginType and ReportType depend
 * on App.IsSuiteVersion.
 */
using Zenvitor.CommUtilities;
using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 录屏插件基类
    /// </summary>
    public abstract class BasePlugin
    {
        protected BasePlugin() { }

        #region members
        protected abstract AppPlugin CreatePlugin(string execDir);

        protected abstract string GetArgs(string extArgs);

        protected virtual string PluginType
        {
            get
            {
                return App.IsSuiteVersion ? "screenrecordingsuite" : "screenrecorderpro";
            }
        }

        protected virtual string ReportType
        {
            get
            {
                return App.IsSuiteVersion ? "srs" : "srp";
            }
        }
        #endregion

        #region properties
        protected string DescName { get; set; }

        protected bool EncryptArgs { get; set; }
        #endregion

        #region methods

        protected virtual void InterStart(Form callerForm, string extArgs)
        {
            // Directory of the running executable; it is used both as the plugin location passed
            // to subclasses and as the child process's working directory.
            string execDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            var plugin = CreatePlugin(execDir);
            // A null plugin ends the launch without any message or log entry.
            if (plugin == null)
            {
                return;
            }
            //检查安装
            if (!File.Exists(plugin.PluginExecFile) || plugin.NeedUpdate())
            {
                using (var installForm = new PluginManageForm(plugin, execDir))
                {
                    // DescName is read here, after CreatePlugin has run, so subclasses set it
                    // inside CreatePlugin.
                    installForm.DescTitle = DescName;
                    installForm.ShowDialog(callerForm);
                    // If the install dialog closes without completing, nothing is launched.
                    if (!installForm.Compeleted)
                    {
                        return;
                    }
                }
            }
            else
            {
                //检查更新
                try
                {
                    // A failed update check is only logged, and the already installed executable
                    // is still started.
                    plugin.CheckUpdate();
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error in checking plugin update: {0}, {1}.", plugin.PluginName, ex.Message);
                }
            }

            //启动插件
            string args = GetArgs(extArgs);
            log.DebugFormat("Starting plugin {0}: {1} {2}", plugin.PluginName, plugin.PluginExecFile, args);
            try
            {
                // With EncryptArgs set, the whole argument string goes through the EncryptString
                // extension, so the helper has to decode it before parsing switches.
                string startArgs = EncryptArgs ? args.EncryptString() : args;
                // UseShellExecute is false, so the file is run directly as a program; the returned
                // Process is not kept or waited on.
                Process.Start(new ProcessStartInfo(plugin.PluginExecFile, startArgs)
                {
                    UseShellExecute = false,
                    WorkingDirectory = execDir
                });
            }
            catch (Exception ex)
            {
                log.Error("Error in starting plugin, " + ex.Message);
            }
        }
        #endregion

        private ILog log = LogManager.GetLogger(typeof(BasePlugin));
    }
}

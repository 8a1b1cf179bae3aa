/*
 * Starts the video editor helper through BasePlugin. Start creates an instance and runs
 * InterStart. CreatePlugin points at the editor executable in the program directory, and GetArgs
 * builds a switch-style command line. Because the constructor sets EncryptArgs, that command line
 * is passed encrypted.
 */
using Zenvitor.CommUtilities;
using System;
using System.IO;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 视频转换工具插件
    /// </summary>
    public class VideoEditorPlugin : BasePlugin
    {
        public static void Start(Form callerForm, string extArgs = "")
        {
            var plugin = new VideoEditorPlugin();
            plugin.InterStart(callerForm, extArgs);
        }

        private VideoEditorPlugin() 
        {
            EncryptArgs = true;
        }

        protected override AppPlugin CreatePlugin(string execDir)
        {
            // Set here because InterStart reads DescName for the install dialog only after
            // CreatePlugin returns.
            DescName = Lang.Get("RecordVideoEdit");

            string name = "Zenvitor Video Editor";
            string dependencyComp = PluginType;
            string execFile = Path.Combine(execDir, "Zenvitor Video Editor.exe");
            return new AppPlugin(name, dependencyComp, execFile);
        }

        protected override string GetArgs(string extArgs)
        {
            string productName = "Zenvitor Video Editor";

            // Passes the current process id, language, registered email, report type and a
            // Converter subfolder of the auto-save directory as the output folder; the email,
            // folder and product name are quoted.
            string args = string.Format("/startby:{0} /Language:{1} /RegisteredEmail:\"{2}\" /reporttype:{3} /outdir:\"{4}\" /productname:\"{5}\"",
                System.Diagnostics.Process.GetCurrentProcess().Id, AppConfig.AppLanguage, RegisterMgr.GetRegisteredEmailShownOnUI(), ReportType, 
                Path.Combine(AppConfig.OutputAutoSaveDir,"Converter"), productName);
            // extArgs is appended unchanged after /addfile, without quotes, so callers must quote
            // paths that contain spaces.
            if (!string.IsNullOrEmpty(extArgs))
            {
                args += " /addfile ";
                args += extArgs;
            }

            return args;
        }
    }
}

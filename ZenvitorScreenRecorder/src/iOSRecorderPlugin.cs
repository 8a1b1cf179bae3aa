/*
 * Starts the iOS recorder helper through BasePlugin the same way VideoEditorPlugin starts the
 * editor. The arguments stay unencrypted because EncryptArgs keeps its default of false, and
 * extArgs is ignored.
 */
using Zenvitor.CommUtilities;
using System.IO;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// iOS录屏工具插件
    /// </summary>
    public class iOSRecorderPlugin : BasePlugin
    {       
        public static void Start(Form callerForm, string extArgs = "")
        {
            var plugin = new iOSRecorderPlugin();
            plugin.InterStart(callerForm, extArgs);
        }

        private iOSRecorderPlugin()
        {
        }

        protected override AppPlugin CreatePlugin(string execDir)
        {
            DescName = Lang.Get("iOSRecorder");

            string name = "Zenvitor iOS Recorder";
            string dependencyComp = PluginType;
            string execFile = Path.Combine(execDir,"iOS Recorder.exe");
            return new AppPlugin(name, dependencyComp, execFile);
        }

        protected override string GetArgs(string extArgs)
        {
            // The trailing backslash is trimmed from the output folder because the value sits in
            // quotes: a folder such as C:\out\ would end in \" and the closing quote would be read
            // as a literal character.
            string args = string.Format("-outFolder \"{0}\" -appFolder \"{1}\" -appLang {2} -reportType {3}",
                AppConfig.OutputAutoSaveDir.TrimEnd('\\'), Path.Combine(AppConfig.UserAppDataPath, "ioslog"), AppConfig.AppLanguage, ReportType);
            return args;
        }
    }
}

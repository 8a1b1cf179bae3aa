// Stand-in for the plugin programs the recorder installs and starts ("Zenvitor Video Editor.exe",
// "iOS Recorder.exe"): they are outside programs for Windows. It records that it was started and
// with which arguments (decrypted too, when they were sent encrypted) in "<its own path>.log".
using System;
using System.IO;
using System.Text;
using Zenvitor.CommUtilities;

static class PluginStandIn
{
    static void Main(string[] args)
    {
        string exe = Environment.GetCommandLineArgs()[0];
        StringBuilder log = new StringBuilder("started: " + Path.GetFileName(exe) + "\n");
        foreach (string arg in args)
        {
            log.Append("arg: " + arg + "\n");
        }
        if (args.Length == 1)
        {
            try
            {
                log.Append("decrypted: " + args[0].DecryptString() + "\n");
            }
            catch (FormatException)
            {
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
            }
        }
        File.AppendAllText(exe + ".log", log.ToString());
    }
}

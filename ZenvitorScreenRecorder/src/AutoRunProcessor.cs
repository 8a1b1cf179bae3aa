/*
 * Turns launching at Windows sign-in on or off for the current user by writing or deleting one
 * named value under the HKCU Run key, and reports whether that value exists. SetAutoRun passes the
 * request to EnableAutoRun or DisableAutoRun. All three registry operations catch exceptions, log
 * them and return false instead of throwing. The value name depends on App.IsIeyesVersion, so the
 * two builds keep separate entries.
 */
using log4net;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 开机启动设置类
    /// </summary>
    public class AutoRunProcessor
    {
        /// <summary>
        /// 设置软件开机自动运行
        /// </summary>
        /// <param name="runWhenWinStart">是否开机启动</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool SetAutoRun(bool runWhenWinStart)
        {
            if (!runWhenWinStart)
            {
                //不自动启动,从注册表中删除项
                return DisableAutoRun();
            }
            return EnableAutoRun();
        }

        /// <summary>
        /// 检测是否开机启动
        /// </summary>
        /// <returns>若开机启动,返回true,否则返回false</returns>
        public static bool IsAutoRun()
        {
            try
            {
                // GetValue is given null as its default, so both a missing Run key and a missing
                // value give null. Any stored value counts as enabled; it is not compared with the
                // current executable path.
                object regValue = Registry.GetValue("HKEY_CURRENT_USER\\" + regPath, regKey, null);
                return (regValue != null);
            }
            catch (Exception ex)
            {
                log.Error("Failed to get auto run value, " + ex.Message);
            }
            return false;
        }

        private static bool EnableAutoRun()
        {
            try
            {
                // OpenSubKey returns null when the key cannot be opened; the following call then
                // throws, and the catch turns that into a logged false.
                var rk = Registry.CurrentUser.OpenSubKey(regPath, true);
                // The stored command is the executable path followed by the /autoStart switch, so
                // launches started from the Run key carry that switch.
                rk.SetValue(regKey, Application.ExecutablePath + " /autoStart");
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Failed to enable auto run, " + ex.Message);
            }
            return false;
        }
        private static bool DisableAutoRun()
        {
            try
            {
                var rk = Registry.CurrentUser.OpenSubKey(regPath, true);
                // DeleteValue throws when the value is absent, so disabling an entry that was
                // never set logs an error and returns false.
                rk.DeleteValue(regKey);
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Failed to disable auto run, " + ex.Message);
            }
            return false;
        }

        private const string regPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        /// <summary>
        /// The value name is chosen once, when the type is initialized.
        /// </summary>
        private static readonly string regKey = App.IsIeyesVersion ? "InnerEyesScreenRecorder" : "GalnoLin";
        private static ILog log = LogManager.GetLogger(typeof(AutoRunProcessor));
    }
}

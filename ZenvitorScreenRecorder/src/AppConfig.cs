/*
 * Each setting is a static property whose section is written in its accessor, and whose key is the
 * property's own name, supplied by CallerMemberName. The static constructor points Ini at the file
 * before any accessor runs, unless a path was already set. Getters go to the file on every read
 * and return the listed default when the key is absent. Setters compare with the stored value
 * first, and all change events go out through one shared notifier that callers subscribe to with
 * the Register and Unregister methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The program's settings. Each one is kept in the INI file ScreenRecorder.ini in the user's
    /// app-data folder (through Ini): a getter reads the file, a setter writes it at once and then
    /// announces the change under the property's own name to RegisterPropertyChangedHanler
    /// subscribers. Setting an equal value writes and announces nothing.
    /// </summary>
    internal static class AppConfig
    {
        /// <summary>
        /// A private subclass whose Raise lets the static Set methods call RaisePropertyChanged.
        /// </summary>
        private sealed class Notifier : NotifyPropertyChangedObject
        {
            public void Raise(string propertyName) { RaisePropertyChanged(propertyName); }
        }

        /// <summary>
        /// One instance serves every setting, so a handler hears about all of them and must check
        /// PropertyName.
        /// </summary>
        private static readonly Notifier notifier = new Notifier();

        static AppConfig()
        {
            // A path already assigned to Ini is kept, so code that sets Ini.IniFilePath before
            // AppConfig is first used chooses the file. The static constructor runs before any
            // member here is touched.
            if (string.IsNullOrEmpty(Ini.IniFilePath))
            {
                Ini.IniFilePath = Path.Combine(UserAppDataPath, "ScreenRecorder.ini");
            }
        }

        /// <summary>
        /// The handler gets the property name, for example "RecHotspotSize", as PropertyName. It
        /// stays subscribed until Unregister is called with the same delegate.
        /// </summary>
        public static void RegisterPropertyChangedHanler(PropertyChangedEventHandler handler)
        {
            notifier.PropertyChanged += handler;
        }

        public static void UnregisterPropertyChangedHanler(PropertyChangedEventHandler handler)
        {
            notifier.PropertyChanged -= handler;
        }

        /// <summary>
        /// The folder above Application.UserAppDataPath (which names the version), shared by all
        /// versions: it holds the INI file, the log and RecordList.xml.
        /// </summary>
        public static string UserAppDataPath
        {
            get { return Path.GetDirectoryName(Application.UserAppDataPath.TrimEnd(Path.DirectorySeparatorChar)); }
        }

        /// <summary>
        /// A machine-wide folder under CommonApplicationData, ending in a subfolder named by
        /// App.CommonName. It is the same for every user, unlike UserAppDataPath.
        /// </summary>
        public static string ProgramDataDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zenvitor", App.CommonName); }
        }

        /// <summary>
        /// Every setter writes through to the file, so there is nothing left to flush.
        /// </summary>
        public static void SaveConfig()
        {
        }

        /// <summary>
        /// Kept so that a second instance can find the running one's window and send it
        /// "SHOW_MAIN_WINDOW".
        /// </summary>
        public static void SaveMainWindowHandle(int handle)
        {
            // Goes straight to Ini rather than through Set, so the key is written on every call
            // and no PropertyChanged is raised.
            Ini.Write("App", "MainWindowHandle", handle);
        }

        /// <summary>
        /// Set while the program shuts down; not stored.
        /// </summary>
        public static bool AppExiting { get; set; }

        /// <summary>
        /// The webcam picked in the settings panel; compared by reference, so not stored.
        /// </summary>
        public static GarbeNor.Record.WebCamDevice SelectedWebcam { get; set; }

        /// <summary>
        /// The key is the property name, so this one is stored under [App] as AppLanguage=...
        /// Renaming a property changes its key, and a value saved under the old name is no longer
        /// read.
        /// </summary>
        public static string AppLanguage { get { return Get("App", ""); } set { Set("App", value); } }
        /// <summary>
        /// There is no setter, so this value only comes from the file and is "" when the key is
        /// absent.
        /// </summary>
        public static string AppType { get { return Get("App", ""); } }
        public static bool AppAutoRunWhenWindowsStart { get { return Get("App", false); } set { Set("App", value); } }
        public static bool AppCloseToTray { get { return Get("App", false); } set { Set("App", value); } }
        public static bool AppExitConfirm { get { return Get("App", true); } set { Set("App", value); } }
        public static bool AppHotkeyErrorTip { get { return Get("App", true); } set { Set("App", value); } }

        public static bool CaptureConfirmBeforeUpload { get { return Get("Capture", true); } set { Set("Capture", value); } }
        public static bool CaptureHideInterface { get { return Get("Capture", true); } set { Set("Capture", value); } }
        public static bool CaptureIncludeCursor { get { return Get("Capture", false); } set { Set("Capture", value); } }

        public static bool HotkeyEnabled { get { return Get("Hotkey", true); } set { Set("Hotkey", value); } }
        public static string HotkeyScreenshot { get { return Get("Hotkey", "Ctrl+Q"); } set { Set("Hotkey", value); } }
        public static string HotkeyRecStart { get { return Get("Hotkey", ""); } set { Set("Hotkey", value); } }
        /// <summary>
        /// HotkeyRecStop and HotkeyRecStartStop are separate keys that start from the same default,
        /// so changing one leaves the other at Ctrl+F6 until it is set too.
        /// </summary>
        public static string HotkeyRecStop { get { return Get("Hotkey", "Ctrl+F6"); } set { Set("Hotkey", value); } }
        public static string HotkeyRecStartStop { get { return Get("Hotkey", "Ctrl+F6"); } set { Set("Hotkey", value); } }
        public static string HotkeyRecPauseResume { get { return Get("Hotkey", "Ctrl+F7"); } set { Set("Hotkey", value); } }
        public static string HotkeyRecToolbarShowHide { get { return Get("Hotkey", "Ctrl+Alt+E"); } set { Set("Hotkey", value); } }

        public static string OutputAutoSaveDir { get { return Get("Output", ""); } set { Set("Output", value); } }
        public static string OutputTempDir { get { return Get("Output", ""); } set { Set("Output", value); } }
        public static string OutputVideoFileFormat { get { return Get("Output", "WMV"); } set { Set("Output", value); } }

        public static bool RecAnimateButtonEnabled { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecAnimateClickEnabled { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecHotspotEnabled { get { return Get("Rec", false); } set { Set("Rec", value); } }
        /// <summary>
        /// Colors go through Ini's Color overloads; the default applies only when the key is
        /// absent.
        /// </summary>
        public static Color RecAnimateLeftColor { get { return Get("Rec", Color.Yellow); } set { Set("Rec", value); } }
        public static Color RecAnimateRightColor { get { return Get("Rec", Color.Red); } set { Set("Rec", value); } }
        public static Color RecHotspotColor { get { return Get("Rec", Color.Yellow); } set { Set("Rec", value); } }
        public static int RecHotspotSize { get { return Get("Rec", 40); } set { Set("Rec", value); } }
        public static string RecAudioInput { get { return Get("Rec", ""); } set { Set("Rec", value); } }
        public static string RecAudioQuality { get { return Get("Rec", ""); } set { Set("Rec", value); } }
        public static string RecVideoCodec { get { return Get("Rec", ""); } set { Set("Rec", value); } }
        public static int RecVideoBitrate { get { return Get("Rec", 0); } set { Set("Rec", value); } }
        public static float RecVideoFrameRate { get { return Get("Rec", 0f); } set { Set("Rec", value); } }
        public static string RecPriority { get { return Get("Rec", "Balance"); } set { Set("Rec", value); } }
        public static bool RecBeepOnStartStop { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecShowBoundary { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecShowCountdown { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecShowRecordingToolbar { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecShowHotkeyReminder { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecRecordOnStart { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecIncludeMouse { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecHideInterface { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecEditQuick { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecEnableMoveRegion { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecDisableScreenSaver { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecHideDesktopIcons { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecHideSystemTaskbar { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecCompatibleMode { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static bool RecDeleteTempFile { get { return Get("Rec", true); } set { Set("Rec", value); } }
        public static bool RecDeleteFromDisk { get { return Get("Rec", false); } set { Set("Rec", value); } }
        public static int RecLastRecordType { get { return Get("Rec", 0); } set { Set("Rec", value); } }
        public static string RecLastRecordRegion { get { return Get("Rec", ""); } set { Set("Rec", value); } }
        public static string RecLastRecordAudioFormat { get { return Get("Rec", "MP3"); } set { Set("Rec", value); } }

        public static string UploadYouTubeClientID { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static string UploadYouTubePassword { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static string UploadFtpUrl { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static string UploadFtpPort { get { return Get("Upload", "21"); } set { Set("Upload", value); } }
        public static string UploadFtpUserName { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static string UploadFtpPassword { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static string UploadFtpRemoteDir { get { return Get("Upload", ""); } set { Set("Upload", value); } }
        public static bool UploadYouTubeOpenWeb { get { return Get("Upload", true); } set { Set("Upload", value); } }
        public static bool UploadShowVideoInfo { get { return Get("Upload", true); } set { Set("Upload", value); } }
        public static bool UploadShowYoutubeAudioWarning { get { return Get("Upload", true); } set { Set("Upload", value); } }
        public static bool UploadYoutubeAudio { get { return Get("Upload", false); } set { Set("Upload", value); } }

        /// <summary>
        /// The overload is picked by the type of the default. The compiler fills in name with the
        /// calling property's name, so each getter passes only its section and its default.
        /// </summary>
        private static string Get(string section, string defaultValue, [CallerMemberName] string name = null) { return Ini.Get(section, name, defaultValue); }
        private static bool Get(string section, bool defaultValue, [CallerMemberName] string name = null) { return Ini.Get(section, name, defaultValue); }
        private static int Get(string section, int defaultValue, [CallerMemberName] string name = null) { return Ini.Get(section, name, defaultValue); }
        private static float Get(string section, float defaultValue, [CallerMemberName] string name = null) { return Ini.Get(section, name, defaultValue); }
        private static Color Get(string section, Color defaultValue, [CallerMemberName] string name = null) { return Ini.Get(section, name, defaultValue); }

        // The value is in the file before listeners hear of it, so they read the new value.
        private static void Set(string section, string value, [CallerMemberName] string name = null) { if (Ini.Get(section, name, "") != (value ?? "").Trim()) { Ini.Write(section, name, value); notifier.Raise(name); } }
        /// <summary>
        /// The default is the opposite of value, so an absent key always compares as different and
        /// the first set writes. For example, with the key absent, setting false reads back true,
        /// true != false, and false is written.
        /// </summary>
        private static void Set(string section, bool value, [CallerMemberName] string name = null) { if (Ini.Get(section, name, !value) != value) { Ini.Write(section, name, value); notifier.Raise(name); } }
        /// <summary>
        /// Uses the same idea with value + 1 as the default. At int.MaxValue the sum wraps to
        /// int.MinValue in the default unchecked context and still differs from value.
        /// </summary>
        private static void Set(string section, int value, [CallerMemberName] string name = null) { if (Ini.Get(section, name, value + 1) != value) { Ini.Write(section, name, value); notifier.Raise(name); } }
        private static void Set(string section, float value, [CallerMemberName] string name = null) { if (Ini.Get(section, name, value + 1) != value) { Ini.Write(section, name, value); notifier.Raise(name); } }
        /// <summary>
        /// Colors count as equal when their ARGB values match, so a named color and FromArgb of the
        /// same value are treated as unchanged. An absent key reads as Color.Empty, whose ARGB is
        /// 0, so setting a color with ARGB 0 on a missing key writes nothing.
        /// </summary>
        private static void Set(string section, Color value, [CallerMemberName] string name = null) { if (Ini.Get(section, name, Color.Empty).ToArgb() != value.ToArgb()) { Ini.Write(section, name, value); notifier.Raise(name); } }
    }
}

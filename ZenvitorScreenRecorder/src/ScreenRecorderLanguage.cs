/*
 * Exposes each user-interface string of the recorder as a static property whose name chooses the
 * translation key, so every read fetches the text for the current language from the shared table.
 * Get turns a lowercase prefix on the property name into the key's prefix and leaves other names
 * as they are. The class also re-raises the shared language-change notification so that forms can
 * refresh their texts after a switch.
 */
using System.Runtime.CompilerServices;

namespace Zenvitor.ScreenRecorderLanguage
{
    /// <summary>
    /// The Forms/ and Processors/ files' view of the language tables: one property per string,
    /// read from Zenvitor.CommUtilities.Lang under the key its name gives ("btn" stands for
    /// "Button", "comm" for "Comm", "reg" for "Register"). LanguageChanged follows
    /// LangProcessor.LanguageChanged.
    /// </summary>
    internal static class Lang
    {
        /// <summary>
        /// Handlers take no arguments. They only learn that the language changed, and they read the
        /// new texts through the properties.
        /// </summary>
        public delegate void LanguageChangedEventHandler();
        /// <summary>
        /// Starting with an empty delegate means that raising the event never meets a null
        /// invocation list, even when there are no subscribers.
        /// </summary>
        public static event LanguageChangedEventHandler LanguageChanged = delegate { };

        /// <summary>
        /// A static constructor runs before the first use of any member of the class, including a
        /// subscription to LanguageChanged, so the forwarding is always in place before anyone can
        /// listen.
        /// </summary>
        static Lang()
        {
            // The lambda reads LanguageChanged when it runs, not when it is created, so handlers
            // added later still receive every change.
            Zenvitor.ScreenRecorder.LangProcessor.LanguageChanged += () => LanguageChanged();
        }

        /// <summary>
        /// CallerMemberName fills name with the calling property's name, so each property calls Get
        /// with no argument and its own name becomes the key.
        /// </summary>
        private static string Get([CallerMemberName] string name = null)
        {
            // The checks are case-sensitive, and only the first matching prefix is replaced while
            // the rest is kept: btnCancel becomes ButtonCancel, commDefault becomes CommDefault
            // and regTips becomes RegisterTips. RecordPause passes through unchanged because its
            // capital R does not match "reg".
            if (name.StartsWith("btn"))
                name = "Button" + name.Substring(3);
            else if (name.StartsWith("comm"))
                name = "Comm" + name.Substring(4);
            else if (name.StartsWith("reg"))
                name = "Register" + name.Substring(3);
            // Nothing is cached here, so the first read after a language switch already returns
            // the new text.
            return Zenvitor.CommUtilities.Lang.Get(name);
        }

        /// <summary>
        /// Names that start with an uppercase letter, like this Options group, are used as keys
        /// exactly as written: OptionsBeep looks up OptionsBeep. Renaming such a property also
        /// renames the key it reads, so each name must stay in step with the table.
        /// </summary>
        public static string OptionsAccessibleMode { get { return Get(); } }
        public static string OptionsAdvVideoSettings { get { return Get(); } }
        public static string OptionsAdvanced { get { return Get(); } }
        public static string OptionsAnimateMouseButtons { get { return Get(); } }
        public static string OptionsAnimateMouseClicks { get { return Get(); } }
        public static string OptionsAudioInputSettings { get { return Get(); } }
        public static string OptionsAudioQuality { get { return Get(); } }
        public static string OptionsAutoStart { get { return Get(); } }
        public static string OptionsBeep { get { return Get(); } }
        public static string OptionsBitrate { get { return Get(); } }
        public static string OptionsChooseOutputFolder { get { return Get(); } }
        public static string OptionsChooseTempFolder { get { return Get(); } }
        public static string OptionsCodec { get { return Get(); } }
        public static string OptionsConfirmQuit { get { return Get(); } }
        public static string OptionsDefaultOutputDir { get { return Get(); } }
        public static string OptionsDeleteTempFile { get { return Get(); } }
        public static string OptionsDisableScreenSaver { get { return Get(); } }
        public static string OptionsFormat { get { return Get(); } }
        public static string OptionsFrameRate { get { return Get(); } }
        public static string OptionsGeneral { get { return Get(); } }
        public static string OptionsHideDesktopIcons { get { return Get(); } }
        public static string OptionsHideInterface { get { return Get(); } }
        public static string OptionsHideTaskbar { get { return Get(); } }
        public static string OptionsHotkeyEnable { get { return Get(); } }
        public static string OptionsHotkeyPauseRecording { get { return Get(); } }
        public static string OptionsHotkeyScreenshot { get { return Get(); } }
        public static string OptionsHotkeyShowRecToolbar { get { return Get(); } }
        public static string OptionsHotkeyStartRecording { get { return Get(); } }
        public static string OptionsHotkeyStopRecording { get { return Get(); } }
        public static string OptionsIncludeCursor { get { return Get(); } }
        public static string OptionsLeftMouseClickColor { get { return Get(); } }
        public static string OptionsMicrophone { get { return Get(); } }
        public static string OptionsMouseHotspotColor { get { return Get(); } }
        public static string OptionsMouseHotspotSize { get { return Get(); } }
        public static string OptionsMouseStyleSettings { get { return Get(); } }
        public static string OptionsOpenSoundDialog { get { return Get(); } }
        public static string OptionsOptimizeVideo { get { return Get(); } }
        public static string OptionsRecordOnStart { get { return Get(); } }
        public static string OptionsRecording { get { return Get(); } }
        public static string OptionsRightMouseClickColor { get { return Get(); } }
        public static string OptionsShowBoundary { get { return Get(); } }
        public static string OptionsShowCountdown { get { return Get(); } }
        public static string OptionsShowMouseHotspot { get { return Get(); } }
        public static string OptionsShowToolbar { get { return Get(); } }
        public static string OptionsSystemSound { get { return Get(); } }
        public static string OptionsTempDir { get { return Get(); } }
        public static string OptionsTempFiles { get { return Get(); } }
        public static string OptionsVideoFormat { get { return Get(); } }
        /// <summary>
        /// The Record keys also pass through unchanged. Only the lowercase prefix "reg" is ever
        /// rewritten, never the "Rec" at the start of these names.
        /// </summary>
        public static string RecordAudioQualityHigh { get { return Get(); } }
        public static string RecordAudioQualityLow { get { return Get(); } }
        public static string RecordAudioQualityStandard { get { return Get(); } }
        public static string RecordConnectCameraTip { get { return Get(); } }
        public static string RecordMicrophone { get { return Get(); } }
        public static string RecordOutputResolution { get { return Get(); } }
        public static string RecordPause { get { return Get(); } }
        public static string RecordResume { get { return Get(); } }
        public static string RecordSelectCamera { get { return Get(); } }
        public static string RecordStart { get { return Get(); } }
        public static string RecordStop { get { return Get(); } }
        public static string RecordSystemSound { get { return Get(); } }
        public static string RecordVolume { get { return Get(); } }
        /// <summary>
        /// Every SchedulerTask property below reads a key equal to its own name, except
        /// SchedulertaskSaturday further down.
        /// </summary>
        public static string SchedulerTaskAction { get { return Get(); } }
        public static string SchedulerTaskCreate { get { return Get(); } }
        public static string SchedulerTaskCreateTask { get { return Get(); } }
        public static string SchedulerTaskDaily { get { return Get(); } }
        public static string SchedulerTaskDailyTime { get { return Get(); } }
        public static string SchedulerTaskDelete { get { return Get(); } }
        public static string SchedulerTaskDuration { get { return Get(); } }
        public static string SchedulerTaskFriday { get { return Get(); } }
        public static string SchedulerTaskIntervalWarn { get { return Get(); } }
        public static string SchedulerTaskMonday { get { return Get(); } }
        public static string SchedulerTaskNoScheduleTask { get { return Get(); } }
        public static string SchedulerTaskRecFullscreen { get { return Get(); } }
        public static string SchedulerTaskRecOnlyAudio { get { return Get(); } }
        public static string SchedulerTaskRecRegion { get { return Get(); } }
        public static string SchedulerTaskRegionWarn { get { return Get(); } }
        public static string SchedulerTaskRepeatRec { get { return Get(); } }
        public static string SchedulerTaskRepeatTimes { get { return Get(); } }
        public static string SchedulerTaskRunning { get { return Get(); } }
        public static string SchedulerTaskSelectRegion { get { return Get(); } }
        public static string SchedulerTaskShutdown { get { return Get(); } }
        public static string SchedulerTaskShutdownAfterFinish { get { return Get(); } }
        public static string SchedulerTaskStartTime { get { return Get(); } }
        public static string SchedulerTaskStartTimeWarn { get { return Get(); } }
        public static string SchedulerTaskStop { get { return Get(); } }
        public static string SchedulerTaskStopManually { get { return Get(); } }
        public static string SchedulerTaskStopTime { get { return Get(); } }
        public static string SchedulerTaskStopTimeWarn { get { return Get(); } }
        public static string SchedulerTaskStopped { get { return Get(); } }
        public static string SchedulerTaskSunday { get { return Get(); } }
        public static string SchedulerTaskTaskList { get { return Get(); } }
        public static string SchedulerTaskTaskName { get { return Get(); } }
        public static string SchedulerTaskTaskNameWarn { get { return Get(); } }
        public static string SchedulerTaskThursday { get { return Get(); } }
        public static string SchedulerTaskTitle { get { return Get(); } }
        public static string SchedulerTaskTrigger { get { return Get(); } }
        public static string SchedulerTaskTuesday { get { return Get(); } }
        public static string SchedulerTaskWaiting { get { return Get(); } }
        public static string SchedulerTaskWednesday { get { return Get(); } }
        public static string SchedulerTaskWeekly { get { return Get(); } }
        /// <summary>
        /// This property's name differs in case from its key, and Get would look up
        /// SchedulertaskSaturday as written. So the key SchedulerTaskSaturday is passed straight to
        /// the shared table.
        /// </summary>
        public static string SchedulertaskSaturday { get { return Zenvitor.CommUtilities.Lang.Get("SchedulerTaskSaturday"); } }
        /// <summary>
        /// From here on, names begin with lowercase prefixes that Get rewrites: btnOK reads the key
        /// ButtonOK, and btnResetWarnings reads ButtonResetWarnings.
        /// </summary>
        public static string btnCancel { get { return Get(); } }
        public static string btnEvaluate { get { return Get(); } }
        public static string btnOK { get { return Get(); } }
        public static string btnRegister { get { return Get(); } }
        public static string btnResetWarnings { get { return Get(); } }
        public static string btnYes { get { return Get(); } }
        /// <summary>
        /// The comm prefix becomes Comm, so commResetWarnings reads CommResetWarnings, a different
        /// key from the ButtonResetWarnings read by btnResetWarnings.
        /// </summary>
        public static string commDefault { get { return Get(); } }
        public static string commError { get { return Get(); } }
        public static string commOptions { get { return Get(); } }
        public static string commPurchase { get { return Get(); } }
        public static string commReady { get { return Get(); } }
        public static string commResetWarnings { get { return Get(); } }
        public static string commStatus { get { return Get(); } }
        /// <summary>
        /// The reg prefix becomes Register, giving keys such as RegisterChangeLicense and
        /// RegisterRegistredFor. The spelling after the prefix is kept as written because it forms
        /// the rest of the key.
        /// </summary>
        public static string regChangeLicense { get { return Get(); } }
        public static string regEmailAddress { get { return Get(); } }
        public static string regInvalidEmail { get { return Get(); } }
        public static string regInvalidLicense { get { return Get(); } }
        public static string regLicenseCode { get { return Get(); } }
        public static string regNote { get { return Get(); } }
        public static string regRegistredFor { get { return Get(); } }
        public static string regRegistredVersionBenefits { get { return Get(); } }
        /// <summary>
        /// Numbered properties keep their digit in the key: regRegistredVersionBenefits1 reads
        /// RegisterRegistredVersionBenefits1, which is separate from the unnumbered
        /// RegisterRegistredVersionBenefits.
        /// </summary>
        public static string regRegistredVersionBenefits1 { get { return Get(); } }
        public static string regRegistredVersionBenefits2 { get { return Get(); } }
        public static string regRegistredVersionBenefits3 { get { return Get(); } }
        public static string regRegistredVersionBenefits4 { get { return Get(); } }
        public static string regRegistredVersionBenefits5 { get { return Get(); } }
        public static string regThankYou { get { return Get(); } }
        public static string regTips { get { return Get(); } }
        /// <summary>
        /// The text is returned exactly as the table holds it, because Get does no formatting or
        /// substitution on any text.
        /// </summary>
        public static string regTrialDaysLeft { get { return Get(); } }
        public static string regTrialExpired { get { return Get(); } }
        public static string regTrialVersion { get { return Get(); } }
        public static string regTrialVersionLimits { get { return Get(); } }
        /// <summary>
        /// The same rule applies here: regTrialVersionLimits2 reads RegisterTrialVersionLimits2.
        /// </summary>
        public static string regTrialVersionLimits1 { get { return Get(); } }
        public static string regTrialVersionLimits2 { get { return Get(); } }
        /// <summary>
        /// Like every property here, this one has no setter, so the texts change only through the
        /// table behind Zenvitor.CommUtilities.Lang.
        /// </summary>
        public static string regTrialVersionReminder { get { return Get(); } }
    }
}

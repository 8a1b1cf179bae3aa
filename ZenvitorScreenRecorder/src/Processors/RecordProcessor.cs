/*
 * Coordinates one screen recording at a time through static state. StartRecording claims the
 * recording flag and current record, applies the unregistered limits and the hotkey reminder, then
 * asks the record to begin; pause, resume and stop requests go straight to the Rec engine. The
 * engine's events, hooked up in the static constructor, move the flags back: OnRecStart maps the
 * session identity to the current record so GetOutputFilePath can find it later, OnRecStopping
 * marks stopping and stores the final output path, and OnRecStopped or OnRecError reset everything
 * to idle and restore the main form through PostRecording. Webcam previews are tracked by device
 * index under their own lock, so StopAll can shut down whichever are still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using log4net;

using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorder.Forms;
using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Processors
{
    /// <summary>
    /// Static, so every caller shares one recording state; only knownRecords and runningWebcams are
    /// guarded by locks, each with its own lock object.
    /// </summary>
    internal static class RecordProcessor
    {
        /// <summary>
        /// Record currently being run; set by StartRecording and cleared when starting fails or
        /// when the engine reports stop or error.
        /// </summary>
        private static IRecord curRecord = null;
        private static bool recording = false;
        private static bool paused = false;
        /// <summary>
        /// True from the engine's stopping event until its stopped or error event; while set,
        /// start, pause, resume and further stop requests are ignored.
        /// </summary>
        private static bool stopping = false;
        /// <summary>
        /// Maps engine session identities to the record that was current when that session started;
        /// nothing here removes entries, so output paths stay queryable after the recording ends.
        /// </summary>
        private static Dictionary<string, IRecord> knownRecords = new Dictionary<string, IRecord>();
        private static object recordMutexObj = new object();
        /// <summary>
        /// Webcams with an active preview, keyed by device index, so at most one device per index
        /// is counted as running.
        /// </summary>
        private static Dictionary<int, WebCamDevice> runningWebcams = new Dictionary<int, WebCamDevice>();
        private static object webcamMutexObj = new object();
        private static readonly ILog log = LogManager.GetLogger(typeof(RecordProcessor));

        /// <summary>
        /// Runs before the first use of any member, so the engine events are hooked before
        /// StartRecording can begin a recording.
        /// </summary>
        static RecordProcessor()
        {
            Rec.onStart += new Rec.onStartEventHandler(OnRecStart);
            Rec.onError += new Rec.onErrorEventHandler(OnRecError);
            Rec.onStopping += new Rec.onStoppingEventHandler(OnRecStopping);
            Rec.onStopped += new Rec.onStoppedEventHandler(OnRecStopped);
            Rec.onPaused += new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume += new Rec.onResumeEventHandler(OnRecResume);
        }

        public static bool IsRecording
        {
            get
            {
                return RecordProcessor.recording;
            }
        }

        /// <summary>
        /// Returns true only if the record's DoRecording reports success; a busy state, a null
        /// record, a false result or an exception all leave the processor idle and return false.
        /// </summary>
        public static bool StartRecording(IRecord record)
        {
            if (recording || stopping)
            {
                log.ErrorFormat("Failed to start recording, a record is {0}.", recording ? "rcording" : "stopping");
                return false;
            }
            if (record == null)
            {
                return false;
            }
            // The flags are claimed before the setup work so a second call during setup is
            // rejected; they are rolled back at the end if starting fails.
            recording = true;
            curRecord = record;
            try
            {
                // Applied before DoRecording so the watermark and duration cap are already in the
                // options when the record starts.
                SetTrialVersionLimit(curRecord);
                ShowHotkeyReminder(curRecord);
                if (curRecord.DoRecording())
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed in record do recording, {0}, {1}.", record.RecOptions.RecordType.ToString(), e.Message);
            }
            curRecord = null;
            recording = false;
            return false;
        }

        /// <summary>
        /// Only forwards to the engine; the paused flag changes later, when OnRecPaused fires.
        /// </summary>
        public static void PauseRecording()
        {
            if (recording && !stopping)
            {
                try
                {
                    Rec.Pause();
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Error while pausing recording, {0}.", e.Message);
                }
            }
        }

        public static void ResumeRecording()
        {
            if (recording && !stopping)
            {
                try
                {
                    Rec.Resume();
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Error while resuing recording, {0}.", e.Message);
                }
            }
        }

        /// <summary>
        /// Checks the engine status rather than the local flags, so it only logs unless the engine
        /// is starting or recording; this overload never waits.
        /// </summary>
        public static void StopRecording()
        {
            if (Rec.Status == enumRecStatus.Starting || Rec.Status == enumRecStatus.Recording)
            {
                StopRecording(false);
            }
            else
            {
                log.ErrorFormat("Trying to stop recording while rec {0}.", Rec.Status.ToString());
            }
        }

        /// <summary>
        /// Rec.Stop runs on a new thread so the caller is not blocked; with wait set, the caller
        /// blocks up to 10000 ms for that thread and then continues even if stopping has not
        /// finished. The flags are not changed here; OnRecStopping and OnRecStopped update them.
        /// </summary>
        public static void StopRecording(bool wait)
        {
            if (recording && !stopping)
            {
                Thread th = new Thread((ThreadStart)delegate
                {
                    try
                    {
                        Rec.Stop(false);

                    }
                    catch (Exception e)
                    {
                        log.ErrorFormat("Error while stopping recording, {0}.", e.Message);
                    }
                });
                th.Start();
                if (wait)
                {
                    th.Join(10000);
                }
            }
        }

        /// <summary>
        /// Waits up to 10 seconds for a running recording to stop, then stops the preview of each
        /// environment webcam that is listed in runningWebcams.
        /// </summary>
        public static void StopAll()
        {
            if (recording)
            {
                StopRecording(true);
            }

            foreach (WebCamDevice device in RecordEnv.WebCamDevices)
            {
                if (device != null)
                {
                    bool running = false;
                    // The lock is held only for the lookup and released before
                    // StopWebcamDevicePreview, which takes it again for the removal.
                    lock (webcamMutexObj)
                    {
                        if (runningWebcams.ContainsKey(device.Index))
                        {
                            running = true;
                        }
                    }
                    if (running)
                    {
                        StopWebcamDevicePreview(device);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses by the paused flag that the engine events maintain, so two calls before the
        /// engine reports the pause both call PauseRecording.
        /// </summary>
        public static void PauseOrResume()
        {
            if (paused)
            {
                ResumeRecording();
            }
            else
            {
                PauseRecording();
            }
        }

        #region 关于录屏工具栏的函数

        /// <summary>
        /// Flips the current record's toolbar visibility; does nothing when no record is running or
        /// the record has no toolbar.
        /// </summary>
        public static void ShowOrHideToolbar()
        {
            if (curRecord != null && curRecord.HasToolbar)
            {
                try
                {
                    curRecord.ShowToolbar(!curRecord.ToolbarVisible);
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Error in show toolbar for current record, {0}, {1}",
                        curRecord.GetType().FullName, e.Message);
                }
            }
        }

        #endregion

        #region 关于录制输出文件查询的函数

        /// <summary>
        /// Looks up by engine session identity, so it only finds sessions that raised OnRecStart;
        /// an unknown identity yields an empty string. The path may have been replaced by the one
        /// OnRecStopping received.
        /// </summary>
        public static string GetOutputFilePath(string identity)
        {
            IRecord record = GetUnkonwRecord(identity);
            if (record == null)
            {
                return "";
            }
            return record.RecOptions.OutputFile;
        }

        #endregion

        #region 可用于控制健侧 / 令操作的函数

        // 返回是否具有工具栏
        public static bool CanShowToolbar
        {
            get
            {
                return curRecord != null && curRecord.HasToolbar;
            }
        }

        // 是否显示工具栏
        public static void ShowToolbar(bool show)
        {
            if (curRecord != null && curRecord.HasToolbar)
            {
                try
                {
                    curRecord.ShowToolbar(show);
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Error in show toolbar for current record, {0}, {1}",
                        curRecord.GetType().FullName, e.Message);
                }
            }
        }

        // 设置热键
        public static string CurrentRecordHotkeyStr { get; set; }

        #endregion

        #region 关于摄像头

        /// <summary>
        /// If this index is already running, the old device is stopped first so the later Add does
        /// not throw on a duplicate key.
        /// </summary>
        public static void StartWebcamDevicePreview(WebCamDevice device)
        {
            if (device == null)
            {
                return;
            }

            WebCamDevice stopDevice = null;
            lock (webcamMutexObj)
            {
                if (runningWebcams.ContainsKey(device.Index))
                {
                    stopDevice = runningWebcams[device.Index];
                }
            }
            if (stopDevice != null)
            {
                StopWebcamDevicePreview(stopDevice);
            }

            try
            {
                // Registered only after PreviewStart succeeds, so a device that failed to start is
                // not counted as running.
                device.PreviewStart();
                lock (webcamMutexObj)
                {
                    runningWebcams.Add(device.Index, device);
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to start webcam device, {0}, {1}, {2}.", device.Name, device.Index, e.Message);
            }
        }

        /// <summary>
        /// If PreviewStop throws, the index stays in runningWebcams and a later StopAll tries it
        /// again.
        /// </summary>
        public static void StopWebcamDevicePreview(WebCamDevice device)
        {
            if (device == null)
            {
                return;
            }

            try
            {
                device.PreviewStop();
                lock (webcamMutexObj)
                {
                    runningWebcams.Remove(device.Index);
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to stop webcam device, {0}, {1}, {2}.", device.Name, device.Index, e.Message);
            }
        }

        #endregion

        #region 工具函数

        // 录制开始前的操作
        public static void PreRecording(IRecord record)
        {
            // 读取界面的状态
            if (record != null)
            {
                // Remembers whether the main form was visible before it may be hidden, so
                // PostRecording reshows it only if it had been shown.
                record.ResotoreInterface = RecorderMainForm.Instance.Visible;
            }

            if (AppConfig.RecHideInterface)
            {
                RecorderMainForm.HideForm();
            }
        }

        // 录制结束后的操作
        public static void PostRecording(IRecord record)
        {
            // Skipped while the application is exiting so the form is not reshown during shutdown.
            if (!AppConfig.AppExiting && record != null && record.ResotoreInterface)
            {
                RecorderMainForm.ShowForm();
            }
        }

        // 获取录制文件的默认文件名
        public static string GetDefaultOutputFileName(string prefix = "", string fileFormat = "")
        {
            // The format falls back to the configured video format, then to wmv, and is
            // lowercased. Example: prefix "Demo" with no format and a configured format of "MP4"
            // gives "Demo_", the generated date-time name and ".mp4" inside the auto-save
            // directory.
            if (string.IsNullOrEmpty(fileFormat))
            {
                fileFormat = AppConfig.OutputVideoFileFormat;
            }
            // Checked again because the configured format may itself be empty.
            if (fileFormat == "")
            {
                fileFormat = "wmv";
            }

            if (string.IsNullOrEmpty(prefix))
            {
                return Path.Combine(AppConfig.OutputAutoSaveDir,
                    string.Format("{0}.{1}", FileNameProcessor.GenerateFileName(FileNameRule.Datetime), fileFormat.ToLower()));
            }
            else
            {
                string fileName = FileNameProcessor.RemoveErrorChars(prefix);
                return Path.Combine(AppConfig.OutputAutoSaveDir,
                    string.Format("{0}_{1}.{2}", FileNameProcessor.RemoveErrorChars(fileName), FileNameProcessor.GenerateFileName(FileNameRule.Datetime), fileFormat.ToLower()));
            }
        }

        #endregion

        #region 观察者的处理

        /// <summary>
        /// Stores the current record only the first time an identity appears; a repeated start
        /// event for the same identity keeps the earlier mapping.
        /// </summary>
        private static void OnRecStart(string identify)
        {
            log.InfoFormat("OnRecStart:{0}", identify);
            lock (recordMutexObj)
            {
                if (!knownRecords.ContainsKey(identify))
                {
                    knownRecords.Add(identify, curRecord);
                }
            }
        }

        /// <summary>
        /// An error resets all state to idle and calls PostRecording, so a hidden main form is
        /// restored on this path too.
        /// </summary>
        private static void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            log.ErrorFormat("Rec error: {0}, {1}, {2}.", identify, erroCode.ToString(), message);
            paused = false;
            recording = false;
            stopping = false;
            PostRecording(curRecord);
            curRecord = null;
        }

        /// <summary>
        /// Only marks stopping; recording stays true until OnRecStopped. A non-empty output path
        /// from the engine overwrites the record's options, so later lookups by identity return
        /// that file.
        /// </summary>
        private static void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            log.InfoFormat("OnRecStopping, {0}, {1}, {2}, {3}.", sessionID, stopType.ToString(), outputFile, millisecond);
            stopping = true;
            if (curRecord != null && !string.IsNullOrEmpty(outputFile))
            {
                curRecord.RecOptions.OutputFile = outputFile;
            }
        }

        /// <summary>
        /// Flags are reset before PostRecording so the form is shown with the processor already
        /// idle; curRecord is cleared last because PostRecording reads it.
        /// </summary>
        private static void OnRecStopped(string identify, enumRecStopType stopType, string outputFile)
        {
            log.InfoFormat("OnRecStopped, {0}, {1}, {2}.", identify, stopType.ToString(), outputFile);

            recording = false;
            paused = false;
            stopping = false;

            PostRecording(curRecord);

            curRecord = null;
        }

        /// <summary>
        /// Sets the flag that PauseOrResume reads.
        /// </summary>
        private static void OnRecPaused(string identify, long millisecond)
        {
            log.DebugFormat("OnRecStopping, {0}, {1}.", identify, millisecond);
            paused = true;
        }

        private static void OnRecResume(string identify)
        {
            log.DebugFormat("OnRecResume, {0}.", identify);
            paused = false;
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// Returns null for an identity that never raised OnRecStart.
        /// </summary>
        private static IRecord GetUnkonwRecord(string identify)
        {
            lock (recordMutexObj)
            {
                if (knownRecords.ContainsKey(identify))
                {
                    return knownRecords[identify];
                }
            }
            return null;
        }

        // 设置未注册限制
        private static void SetTrialVersionLimit(IRecord record)
        {
            if (record == null)
            {
                return;
            }
            // Registered copies keep their options untouched.
            if (RegisterMgr.IsRegistered)
            {
                return;
            }

            record.RecOptions.WatermarkText = string.Format("{0} - {1}", App.Name, Lang.regTrialVersion);
            // Caps unregistered recordings at 180 * 1000 = 180000 ms: a record set to stop
            // manually, or by a duration of 300000 ms, is switched to stop by duration at 180000
            // ms, while one already set to stop by duration at 60000 ms keeps it.
            if (record.RecOptions.StopType != enumRecStopType.Duration || record.RecOptions.StopForDuration > 180 * 1000)
            {
                record.RecOptions.StopType = enumRecStopType.Duration;
                record.RecOptions.StopForDuration = 180 * 1000;
            }
        }

        // 显示一个友善的快捷键提醒
        private static void ShowHotkeyReminder(IRecord record)
        {
            // Skipped for records that don't ask for a reminder, for background records, when
            // reminders are turned off, or when hotkeys are disabled.
            if (record == null || !record.NeedShowHotkeyReminder || record.RunInBackground || !AppConfig.RecShowHotkeyReminder)
            {
                return;
            }

            if (!AppConfig.HotkeyEnabled)
            {
                return;
            }

            StringBuilder remainder = new StringBuilder();
            // Each configured hotkey adds a label, a space and its key text; empty ones are left
            // out, and if all three are empty no dialog is shown.
            if (AppConfig.HotkeyRecPauseResume != "")
            {
                remainder.Append(Lang.OptionsHotkeyPauseRecording);
                remainder.Append(" ");
                remainder.Append(AppConfig.HotkeyRecPauseResume);
                remainder.Append("\n");
            }

            if (AppConfig.HotkeyRecStop != "")
            {
                remainder.Append(Lang.OptionsHotkeyStopRecording);
                remainder.Append(" ");
                remainder.Append(AppConfig.HotkeyRecStop);
                remainder.Append("\n");
            }

            if (AppConfig.HotkeyRecToolbarShowHide != "")
            {
                remainder.Append(Lang.OptionsHotkeyShowRecToolbar);
                remainder.Append(" ");
                remainder.Append(AppConfig.HotkeyRecToolbarShowHide);
            }

            string mess = remainder.ToString();
            if (mess == "")
            {
                return;
            }

            // 如果用户选择了不再显示了
            bool checkState = false;
            // The dialog's checkbox comes back through checkState; ticking it and pressing OK
            // turns future reminders off, while any other result leaves the setting as it was.
            if (MessageBoxForm.Show(mess, App.Name, MessageBoxButtons.OK, MessageBoxIcon.Information, true, ref checkState)
                == DialogResult.OK)
            {
                AppConfig.RecShowHotkeyReminder = !checkState;
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using GarbeNor.Record;
using log4net;
using System.Threading;
using Zenvitor.Net.Upload;
using System.IO;
using System.Xml.Serialization;

namespace Zenvitor.ScreenRecorder {
    /// <summary>
    /// Static front end over the Rec engine: keeps its own recording, paused and stopping flags in
    /// step with Rec events, and holds the one current record. Only one record can be active at a
    /// time.
    /// </summary>
    internal static class RecordProcessor {
        /// <summary>
        /// Get current record.
        /// </summary>
        public static IRecord CurRecord {
            get {
                return RecordProcessor.curRecord;
            }
        }
        /// <summary>
        /// Get if we a recording procedure is running.
        /// </summary>
        public static bool IsRecording {
            get {
                return RecordProcessor.recording;
            }
        }

        /// <summary>
        /// The text of current record hotkey.
        /// </summary>
        public static string CurrentRecordHotkeyStr {
            get;
            set;
        }

        /// <summary>
        /// If record stopped manually.
        /// </summary>
        public static bool ManualStopped {
            get;
            private set;
        }

        /// <summary>
        /// When a record starting, triggers this.
        /// </summary>
        public static event RecStartingEventHandler StartingRec = delegate { };

        /// <summary>
        /// Set by StartRecording and cleared when Rec reports stopped or error, or when starting
        /// fails.
        /// </summary>
        private static IRecord curRecord = null;
        /// <summary>
        /// These flags are written by Rec event handlers and by the public methods without a lock,
        /// so readers may briefly see stale values.
        /// </summary>
        private static bool recording = false, paused = false, stopping = false;

        /// <summary>
        /// Maps the identity Rec reports on start to the record that was current then, so
        /// GetOutputFilePath still works after curRecord is cleared. Entries are never removed
        /// here.
        /// </summary>
        private static Dictionary<string, IRecord> knownRecords = new Dictionary<string, IRecord>();
        private static object recordMutexObj = new object();

        private static Dictionary<int, WebCamDevice> runningWebcams = new Dictionary<int, WebCamDevice>();
        private static object webcamMutexObj = new object();

        private static ILog log = LogManager.GetLogger(typeof(RecordProcessor));

        /// <summary>
        /// Subscribing in the static constructor means the handlers are attached once, the first
        /// time any member of this class is used.
        /// </summary>
        static RecordProcessor() {
            Rec.onStart += new Rec.onStartEventHandler(OnRecStart);
            Rec.onError += new Rec.onErrorEventHandler(OnRecError);
            Rec.onStopping += new Rec.onStoppingEventHandler(OnRecStopping);
            Rec.onStopped += new Rec.onStoppedEventHandler(OnRecStopped);
            Rec.onPaused += new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume += new Rec.onResumeEventHandler(OnRecResume);
        }

        #region Public methods.
        /// <summary>
        /// Start some sort of recording.
        /// </summary>
        public static bool StartRecording(IRecord record) {
            // Refuses to start while a record is running or still finishing its stop, so curRecord
            // is never replaced under a live session.
            if (recording || stopping) {
                log.ErrorFormat("Failed to start recording, a record is {0}.", recording ? "rcording" : "stopping");
                return false;
            }

            if (record == null) return false;

            // The flag is set before the starting event and DoRecording, so a second call made
            // from inside them is refused. Every failure path below must reset it.
            recording = true;
            curRecord = record;
            try {

                //Set trial version limit.
                SetTrialVersionLimit(curRecord);

                //Trigger the record starting event.
                RecStartingEventArgs evArg = new RecStartingEventArgs();
                StartingRec(null, evArg);
                // A listener that sets Cancel, a false return from DoRecording or an exception all
                // end at the reset below, leaving no current record.
                if (!evArg.Cancel && curRecord.DoRecording()) {
                    ManualStopped = false;
                    return true;
                }
            } catch (Exception ex) {
                log.ErrorFormat("Failed in record do recording, {0}, {1}.", record.RecOptions.RecordType.ToString(), ex.Message);
            }

            curRecord = null;
            recording = false;
            return false;
        }

        /// <summary>
        /// Pause current recording procedure.
        /// </summary>
        public static void PauseRecording() {
            if (recording && !stopping) {
                try {
                    Rec.Pause();
                } catch (Exception ex) {
                    log.ErrorFormat("Error while pausing recording, {0}.", ex.Message);
                }
            }
        }

        /// <summary>
        /// Resume current recording procedure.
        /// </summary>
        public static void ResumeRecording() {
            // The gripper is hidden even when the resume itself is skipped because nothing is
            // recording.
            if(curRecord != null) curRecord.HideMovingGripper();
            if (recording && !stopping) {
                try {
                    Rec.Resume();
                } catch (Exception ex) {
                    log.ErrorFormat("Error while resuing recording, {0}.", ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Stop current recording procedure.
        /// </summary>
        public static void StopRecording() {
            // Goes by the engine's own status rather than the local flags, and logs a warning
            // instead of stopping when Rec is in any other state.
            if (Rec.Status == enumRecStatus.Recording || Rec.Status == enumRecStatus.Pausing) {
                StopRecording(false);
                return;
            }

            log.WarnFormat("Trying to stop recording while rec {0}.", Rec.Status.ToString());
        }

        /// <summary>
        /// Stop current recording procedure, and wait till it kill (at most 10s).
        /// </summary>
        /// <param name="wait">If waiting for the killing.</param>
        public static void StopRecording(bool wait) {
            //Only in recording procedure can do stop.
            if (recording && !stopping) {
                // Rec.Stop runs on a worker thread so the caller is not blocked. Only the overload
                // with wait=true joins it, and even then for at most 10 seconds, after which it
                // returns while the stop may still be running.
                Thread thread = new Thread(delegate() {
                    try {
                        // Set before Rec.Stop is called, so it is already true by the time the
                        // stop events fire.
                        ManualStopped = true;
                        Rec.Stop(false);
                    } catch (Exception ex) {
                        log.ErrorFormat("Error while stopping recording, {0}.", ex.Message);
                    }
                });

                thread.Start();
                if (wait) thread.Join(10 * 1000);
            }
        }

        /// <summary>
        /// Stop rec, webcam, etc, which casues app can't exit.
        /// </summary>
        public static void StopAll() {
            if (recording && !stopping) {
                StopRecording(true);
            }

            // Only devices recorded as running are stopped, so devices this class never started
            // are left alone.
            foreach (WebCamDevice device in RecordEnv.WebCamDevices) {
                if(device == null) continue;

                bool isRunning = false;
                lock(webcamMutexObj) {
                    if(runningWebcams.ContainsKey(device.Index)) isRunning = true;
                }

                if(isRunning) StopWebcamDevicePreview(device);
            }
        }

        /// <summary>
        /// Cancel current recording procedure.
        /// </summary>
        public static void CancelRecording() {
            if (recording && !stopping) {
                try {
                    Rec.Cancel();
                } catch (Exception ex) {
                    log.ErrorFormat("Error in canceling rec, {0}.", ex.Message);
                }
            }
        }

        /// <summary>
        /// Use specified hotkey to pause or resume recording.
        /// </summary>
        public static void PauseOrResume() {
            // Depends on paused, which only the Rec pause and resume events change, so a repeated
            // hotkey press before the event arrives toggles the same way again.
            if (paused) ResumeRecording();
            else PauseRecording();
        }

        /// <summary>
        /// Use specified hotkey to show toolbar when it has one.
        /// </summary>
        public static void ShowOrHideToolbar() {
            if (curRecord != null && curRecord.HasToolbar) {
                try {
                    curRecord.ShowToolbar(!curRecord.ToolbarVisible);
                } catch (Exception ex) {
                    log.ErrorFormat("Error in show toolbar for current record, {0}, {1}", curRecord.GetType().FullName, ex.Message);
                }
            }
        }

        /// <summary>
        /// Get the output file path of a finished record.
        /// </summary>
        /// <param name="identity">Record identity, got from Rec.onStop event.</param>
        /// <returns></returns>
        public static string GetOutputFilePath(string identity) {
            IRecord record = GetUnkonwRecord(identity);
            // Unknown identities give an empty string, not null.
            if(record == null) return "";

            return record.RecOptions.OutputFile;
        }

        /// <summary>
        /// Check if current record has a toolbar.
        /// </summary>
        public static bool CanShowToolbar {
            get {
                return curRecord != null && curRecord.HasToolbar;
            }
        }

        /// <summary>
        /// Show or hide toolbar for current record.
        /// </summary>
        /// <param name="show">True for show.</param>
        public static void ShowToolbar(bool show) {
            if (curRecord != null && curRecord.HasToolbar)
            {
                try
                {
                    curRecord.ShowToolbar(show);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error in show toolbar for current record, {0}, {1}", curRecord.GetType().FullName, ex.Message);
                }
            }
        }

        /// <summary>
        /// Start a webcam device preview.
        /// </summary>
        public static void StartWebcamDevicePreview(WebCamDevice device, bool inPicture = false) {
            if(device == null) return;

            //First stop same device if current running.
            WebCamDevice sameDevice = null;
            lock(webcamMutexObj) {
                // Devices are keyed by Index, so at most one preview per index is tracked.
                if(runningWebcams.ContainsKey(device.Index)) sameDevice = runningWebcams[device.Index];
            }

            //There is a case, when web was disconnected, and sameDevice can't been stopped, not close preview view, and the new device can't been started.
            if(sameDevice != null) {
                // If stopping the old device throws, its entry stays in the dictionary, and the
                // Add below then throws for the duplicate key. The new preview is already started
                // at that point but is not tracked.
                StopWebcamDevicePreview(sameDevice);
            }

            try {
                device.PreviewStart(inPicture);
                lock(webcamMutexObj) {
                    // The device is added only after PreviewStart succeeds, so a failed start is
                    // never tracked as running.
                    runningWebcams.Add(device.Index, device);
                }
            } catch(Exception ex) {
                log.ErrorFormat("Failed to start webcam device, {0}, {1}, {2}.", device.Name, device.Index, ex.Message);
            }
        }

        /// <summary>
        /// Stop a webcam device preview.
        /// </summary>
        public static void StopWebcamDevicePreview(WebCamDevice device) {
            if(device == null) return;

            try {
                device.PreviewStop();
                lock(webcamMutexObj) {
                    // Same rule as starting: if PreviewStop throws, the entry stays and the device
                    // still counts as running.
                    runningWebcams.Remove(device.Index);
                }
            } catch(Exception ex) {
                log.ErrorFormat("Failed to stop webcam device, {0}, {1}, {2}.", device.Name, device.Index, ex.Message);
            }
        }

        public static void StartWebcamRecordWithForm(WebCamDevice device, string tag, int duration) {
            if(device == null) {
                log.Error("Failed to start webcam record, null device.");
                return;
            }

            WebcamRecordForm.WebcamToAutoRecord = device;
            WebcamRecordForm.AutoRecTag = tag;
            WebcamRecordForm.AutoRecDuration = duration;
            WebcamRecordForm.ShowForm();
        }

        /// <summary>
        /// Do anything before record.
        /// </summary>
        public static void PreRecording(IRecord record) {
            // Records whether the main window was visible before it is hidden, so PostRecording
            // restores it only if it was shown.
            if (record != null) record.ResotoreInterface = RecorderMainForm.Instance.Visible;
            
            //Hide app interface while recording.
            if(AppConfig.RecHideInterface) RecorderMainForm.HideForm();
        }

        /// <summary>
        /// Do anything after record.
        /// </summary>
        public static void PostRecording(IRecord record) {
            //If app is not exiting restore interface.
            if (!AppConfig.AppExiting && record != null && record.ResotoreInterface) {
                RecorderMainForm.ShowForm();
            }
        }

        /// <summary>
        /// Get a default output file name.
        /// </summary>
        /// <param name="prefix">File name prefix</param>
        /// <param name="fileFormat">File format</param>
        public static string GetDefaultOutputFileName(string prefix = "", string fileFormat = "") {
            if(string.IsNullOrEmpty(fileFormat)) fileFormat = AppConfig.OutputVideoFileFormat;
            // Two steps of fallback: an empty argument takes the configured format, and an empty
            // configured format becomes mp4.
            if(fileFormat == "") fileFormat = "mp4";

            //Check if drive of output dir exists.
            if (!FileDirectoryProcessor.DriveOfPathExist(AppConfig.OutputAutoSaveDir)) {
                log.WarnFormat("Drive of output dir not exists, setting to default: {0}.", AppConfig.OutputAutoSaveDir);
                // This changes the stored config as a side effect, so later calls use the default
                // directory too.
                AppConfig.OutputAutoSaveDir = FileDirectoryProcessor.DefaultOutputDirectory;
            }

            if(string.IsNullOrEmpty(prefix)) {
                // Gives "<dir>\<datetime name>.<format>". With a prefix, the form is
                // "<dir>\<prefix>_<datetime name>.<format>", and the extension is always
                // lowercased, for example "MP4" becomes "mp4".
                return Path.Combine(AppConfig.OutputAutoSaveDir, string.Format("{0}.{1}", FileNameProcessor.GenerateFileName(FileNameRule.Datetime), fileFormat.ToLower()));
            } else {
                string validPrefix = FileNameProcessor.RemoveErrorChars(prefix);
                return Path.Combine(AppConfig.OutputAutoSaveDir, string.Format("{0}_{1}.{2}", FileNameProcessor.RemoveErrorChars(validPrefix), FileNameProcessor.GenerateFileName(FileNameRule.Datetime), fileFormat.ToLower()));
            }
        }
        #endregion

        #region Events handlers.
        static void OnRecStart(string identify) {
            log.DebugFormat("OnRecStart:{0}", identify);
            lock (recordMutexObj) {
                // Keeps the first record seen for an identity, and ignores a repeated start event
                // with the same identity.
                if (!knownRecords.ContainsKey(identify)) knownRecords.Add(identify, curRecord);
            }
        }

        static void OnRecError(string identify, enumErrorCode erroCode, string message) {
            log.DebugFormat("Rec error: {0}, {1}, {2}.", identify, erroCode.ToString(), message);

            // An error resets all state and calls PostRecording, so the interface hidden by
            // PreRecording is restored on this path too.
            paused = false;
            recording = false;
            stopping = false;
            PostRecording(curRecord);
            curRecord = null;
        }

        static void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond) {
            log.DebugFormat("OnRecStopping, {0}, {1}, {2}, {3}.", sessionID, stopType.ToString(), outputFile, millisecond);

            // From here until stopped or error, pause, resume, stop, cancel and new starts are all
            // refused.
            stopping = true;
            if (curRecord != null && !string.IsNullOrEmpty(outputFile)) {
                // A non-empty output path from the engine replaces the planned one, so
                // GetOutputFilePath reports the real file.
                curRecord.RecOptions.OutputFile = outputFile;
            }
        }

        static void OnRecStopped(string identify, enumRecStopType stopType, string outputFile) {
            log.DebugFormat("OnRecStopped, {0}, {1}, {2}.", identify, stopType.ToString(), outputFile);

            recording = false;
            paused = false;
            stopping = false;

            //Interacts with other objects.
            PostRecording(curRecord);

            curRecord = null;
        }

        static void OnRecPaused(string identify, long millisecond) {
            log.DebugFormat("OnRecStopping, {0}, {1}.", identify, millisecond);
            paused = true;
        }

        static void OnRecResume(string identify) {
            log.DebugFormat("OnRecResume, {0}.", identify);
            paused = false;
        }
        #endregion

        #region Help methods.
        static IRecord GetUnkonwRecord(string identify) {
            lock (recordMutexObj) {
                if (knownRecords.ContainsKey(identify)) return knownRecords[identify];
            }

            return null;
        }

        /// <summary>
        /// Set trial version limit.
        /// </summary>
        static void SetTrialVersionLimit(IRecord record) {
            if (record == null) return;
            
            //If registered remove watermark, and return.
            if (RegisterMgr.IsRegistered) {
                record.RecOptions.WatermarkText = "";
                return;
            }

            //Add watermark and duration limit.
            record.RecOptions.WatermarkText = string.Format("{0} - {1}", App.Name, Lang.Get("RegisterTrialVersion", false, false));
            // Unregistered copies are held to 180000 ms, which is 3 minutes. Any stop type other
            // than Duration, or a longer duration, is forced to that limit, and a shorter duration
            // limit is kept.
            if (record.RecOptions.StopType != enumRecStopType.Duration || record.RecOptions.StopForDuration > 180000L) {
                record.RecOptions.StopType = enumRecStopType.Duration;
                record.RecOptions.StopForDuration = 180000L;
            }
        }
        #endregion

        public delegate void RecStartingEventHandler(object sender, RecStartingEventArgs e);
    }
}

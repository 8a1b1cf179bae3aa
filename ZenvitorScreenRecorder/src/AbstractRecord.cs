/*
 * Base class for the recorder's record types. It owns one Rec.Option, fills it from the
 * application settings, checks that the engine can take a new recording, and hands the options to
 * Rec.Start. UpdateSelfRecOptions reads RecordType, so the type has to be set before it runs for a
 * full-screen rectangle to be filled. Failures are logged through log4net and reported as false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GarbeNor.Record;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Base of every record: holds the engine options, fills them from the settings and starts
    /// the engine.
    /// </summary>
    internal abstract class AbstractRecord : IRecord
    {
        protected ILog log;

        protected AbstractRecord()
        {
            // The logger is named after the concrete subclass.
            log = LogManager.GetLogger(GetType());
            // One options object lasts for the record's lifetime; each update overwrites the
            // settings fields in place.
            RecOptions = new Rec.Option();
        }

        public Rec.Option RecOptions { get; private set; }

        public string FileFormat { get; set; }

        public string ScreenDevice { get; set; }

        public bool HasToolbar { get; set; }

        public virtual bool ToolbarVisible
        {
            get { return false; }
        }

        public virtual bool IntersectInterface
        {
            get { return false; }
        }

        public virtual bool NeedShowHotkeyReminder
        {
            get { return false; }
        }

        public bool RunInBackground { get; set; }

        public bool ResotoreInterface { get; set; }

        public abstract bool DoRecording();

        public virtual void ShowToolbar(bool show)
        {
        }

        public virtual void HideMovingGripper()
        {
        }

        /// <summary>
        /// Copies the recording settings into the engine options.
        /// </summary>
        protected void UpdateSelfRecOptions()
        {
            // In compatible mode the preferred codec for the configured output format replaces the
            // chosen one; the engine then checks it again against the format.
            RecOptions.VideoCodec = AppConfig.RecCompatibleMode ? CodecProcessor.GetPreferredCodec(AppConfig.OutputVideoFileFormat) : AppConfig.RecVideoCodec;
            RecOptions.Bitrate = AppConfig.RecVideoBitrate;
            RecOptions.FrameRate = AppConfig.RecVideoFrameRate;
            RecOptions.CompatibleMode = AppConfig.RecCompatibleMode;
            RecOptions.AudioInput = RecordEnv.UsingAudioInput;
            RecOptions.AudioQuality = RecordEnv.UsingAudioQuality;
            RecOptions.SystemSoundDevice = RecordEnv.UsingSystemSoundDevice;
            RecOptions.MicrophoneDevice = RecordEnv.UsingMicrophoneDevice;
            RecOptions.IncludeMouse = AppConfig.RecIncludeMouse;
            RecOptions.HotspotEnabled = AppConfig.RecHotspotEnabled;
            RecOptions.HotspotColor = AppConfig.RecHotspotColor;
            RecOptions.HotspotSize = AppConfig.RecHotspotSize;
            RecOptions.AnimateClick = AppConfig.RecAnimateClickEnabled;
            RecOptions.AnimateButtons = AppConfig.RecAnimateButtonEnabled;
            RecOptions.LeftClickColor = AppConfig.RecAnimateLeftColor;
            RecOptions.RightClickColor = AppConfig.RecAnimateRightColor;
            // An empty configured temp folder falls back to the environment's default.
            RecOptions.TempDir = string.IsNullOrEmpty(AppConfig.OutputTempDir) ? RecordEnv.DefaultTempDir : AppConfig.OutputTempDir;
            RecOptions.DeleteTempFile = AppConfig.RecDeleteTempFile;
            // Only full-screen takes its rectangle from the chosen screen's bounds; other types
            // keep whatever the subclass set.
            if (RecOptions.RecordType == enumRecType.FullScreen)
            {
                RecOptions.RecordRect = GetChosenScreen().Bounds;
            }
        }

        /// <summary>
        /// False when the engine is busy, the output folder cannot be made or the webcam is missing.
        /// </summary>
        protected bool CheckStatusBeforeDoRecording()
        {
            // Any status other than Stopped, Pausing included, refuses.
            if (Rec.Status != enumRecStatus.Stopped)
            {
                log.ErrorFormat("Rec is {0}.", Rec.Status);
                return false;
            }
            if (RecOptions.RecordType == enumRecType.Webcam && RecOptions.WebcamDevice == null)
            {
                log.Error("No webcam device to record.");
                return false;
            }
            try
            {
                // A null output path or a bare file name gives no directory, so CreateDirectory
                // throws, and that counts as a failure here.
                Directory.CreateDirectory(Path.GetDirectoryName(RecOptions.OutputFile));
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Can't make output dir of {0}, {1}.", RecOptions.OutputFile, ex.Message);
                return false;
            }
            return true;
        }

        protected bool StartRecording()
        {
            if (!Rec.Start(RecOptions))
            {
                // Rec writes the exact reason for the refusal to its own log file, which is named
                // here.
                log.ErrorFormat("Rec refused to start {0}, see {1}.", RecOptions.RecordType, Config.LogFile);
                return false;
            }
            return true;
        }

        protected Screen GetChosenScreen()
        {
            // When no screen is found for the device name, the primary screen is used.
            return ScreenProcessor.GetScreenByDeviceName(ScreenDevice) ?? Screen.PrimaryScreen;
        }
    }
}

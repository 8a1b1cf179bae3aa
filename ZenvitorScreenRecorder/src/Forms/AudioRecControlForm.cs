/*
 * Shows a small always-on-top toolbar for an audio-only recording, with pause/resume and stop
 * buttons that forward to RecordProcessor and one volume trackbar per active audio source.
 * Recorder callbacks from Rec drive the rest: a start enables the buttons, pause and resume set
 * the inherited Paused flag, progress updates LastUpdateTime, and an error or stop closes the form
 * through DoClose. The Rec handlers are attached in OnLoad and detached in OnFormClosing when the
 * close is not cancelled, so the two calls come as a pair. Trackbar scrolling writes device volume
 * through RecAudio, and language changes refresh button texts and tooltips.
 */
using System;
using System.Windows.Forms;

using log4net;

using GarbeNor.Record;

using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.Resource;

using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Forms
{
    internal partial class AudioRecControlForm : RecControlBaseForm
    {
        #region Properties

        /// <summary>
        /// Returns the picFeedback picture box that fills pnlPicbox; nothing in this form draws
        /// into it.
        /// </summary>
        public PictureBox AudioFeedbackControl
        {
            get { return picFeedback; }
        }

        #endregion

        #region Variables

        private ILog log = LogManager.GetLogger(typeof(AudioRecControlForm));

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because every following line touches designer-created
        /// controls such as tsRecCtrl and the toolbar buttons.
        /// </summary>
        public AudioRecControlForm()
        {
            InitializeComponent();
            
            this.Font = Fonts.Font12;
            tsRecCtrl.Renderer = new RecControlToolStripRender();
            DisableUserClose = true;

            tsRecCtrl.MouseEnter += (sender, e) => pnlToolbar.Focus();
            AdjustToolStripItemSizes(tsRecCtrl, true);

            LoadVisualStyle();

            Lang.LanguageChanged += OnLanguageChanged;
        }

        #endregion

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            // Rec handlers are bound here rather than in the constructor so they pair with the
            // unbinding in OnFormClosing; OnLanguageChanged runs last to set the initial texts.
            base.OnLoad(e);

            BindRecEvents();
            InitVolumeTrackbars();

            OnLanguageChanged();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // When another handler cancels the close, the form stays open and keeps its recorder
            // and language subscriptions.
            if (!e.Cancel)
            {
                UnBindRecEvents();

                Lang.LanguageChanged -= OnLanguageChanged;
            }
        }

        /// <summary>
        /// The close button only hides the form, so the Rec handlers stay attached; the form really
        /// closes through DoClose on a recorder error or stop.
        /// </summary>
        protected override void OnCloseButtonClicked()
        {
            this.Visible = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Flips the local Paused flag and asks RecordProcessor to match it; OnRecPaused and
        /// OnRecResumed set the same flag again when the recorder confirms.
        /// </summary>
        private void tsbtnPause_Click(object sender, EventArgs e)
        {
            if (Paused)
            {
                Paused = false;
                RecordProcessor.ResumeRecording();
            }
            else
            {
                Paused = true;
                RecordProcessor.PauseRecording();
            }
        }

        private void tsbtnStop_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before stopping so a second click cannot send another stop
            // request; the form then closes from OnRecStopping.
            tsbtnPause.Enabled = tsbtnStop.Enabled = false;
            RecordProcessor.StopRecording();
        }

        private void btnSetClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void tkbSystemSound_Scroll(object sender, EventArgs e)
        {
            // The false argument selects the system sound device; the trackbar value goes straight
            // to SetAudioVolume.
            SetAudioVolume(tkbSystemSound.Value, false);
        }

        private void tkbMicrophone_Scroll(object sender, EventArgs e)
        {
            SetAudioVolume(tkbMicrophone.Value, true);
        }

        #endregion

        #region Recording events

        private void BindRecEvents()
        {
            Rec.onStart += OnRecStart;
            Rec.onError += OnRecError;
            Rec.onRecording += OnRecRecording;
            Rec.onPaused += OnRecPaused;
            Rec.onResume += OnRecResumed;
            Rec.onStopping += OnRecStopping;
        }

        private void UnBindRecEvents()
        {
            Rec.onStart -= OnRecStart;
            Rec.onError -= OnRecError;
            Rec.onRecording -= OnRecRecording;
            Rec.onPaused -= OnRecPaused;
            Rec.onResume -= OnRecResumed;
            Rec.onStopping -= OnRecStopping;
        }

        /// <summary>
        /// Pause and stop start out disabled in the designer and become usable only once the
        /// recorder reports a start.
        /// </summary>
        private void OnRecStart(string identify)
        {
            log.InfoFormat("OnRecStart: {0}.", identify);
            tsbtnPause.Enabled = tsbtnStop.Enabled = true;
        }

        private void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            log.ErrorFormat("OnRecError: {0}, {1}, {2}.", identify, erroCode.ToString(), message);
            DoClose();
        }

        private void OnRecRecording(string identify, long millisecond)
        {
            // Keeps the recorder's millisecond count in the inherited LastUpdateTime.
            LastUpdateTime = millisecond;
        }

        private void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            log.InfoFormat("OnRecStopping {0}, {1}, {2}, {3}.", sessionID, stopType, outputFile, millisecond);
            // Paused is reset so the pause button returns to its pause state, and any exception is
            // logged and swallowed because this runs inside a recorder callback.
            try
            {
                Paused = false;

                DoClose();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in OnRecStopping, {0}.", ex.Message);
            }
        }

        private void OnRecResumed(string identify)
        {
            log.DebugFormat("OnRecResumed: {0}.", identify);
            Paused = false;
        }

        private void OnRecPaused(string identify, long millisecond)
        {
            log.DebugFormat("OnRecPaused: {0}, {1}.", identify, millisecond);
            Paused = true;

            LastUpdateTime = millisecond;
        }

        #endregion

        #region Control

        protected override void OnPausedChanged()
        {
            base.OnPausedChanged();

            // While paused the button offers Resume with the Start24 icon; otherwise it offers
            // Pause with the Pause24 icon.
            if (this.Paused)
            {
                tsbtnPause.Text = Lang.RecordResume;
                tsbtnPause.Image = ResourceMgr.ResourceTable.Start24;
            }
            else
            {
                tsbtnPause.Text = Lang.RecordPause;
                tsbtnPause.Image = ResourceMgr.ResourceTable.Pause24;
            }
            UpdateLayout();
        }

        void LoadVisualStyle()
        {
            tsbtnPause.Image = ResourceMgr.ResourceTable.Pause24;
            tsbtnStop.Image = ResourceMgr.ResourceTable.Stop24;

            pnlVolume.BackColor = pnlPicbox.BackColor = picFeedback.BackColor = ResourceMgr.ResourceTable.VideoRecordBackColor;
        }

        #region Volume

        private void InitVolumeTrackbars()
        {
            // System shows only the system sound bar, Microphone shows only the microphone bar,
            // Both shows both, and any other value hides both.
            tkbSystemSound.Visible = tkbSystemSound.Enabled = RecordEnv.UsingAudioInput == enumAudioInput.System || RecordEnv.UsingAudioInput == enumAudioInput.Both;
            tkbMicrophone.Visible = tkbMicrophone.Enabled = RecordEnv.UsingAudioInput == enumAudioInput.Microphone || RecordEnv.UsingAudioInput == enumAudioInput.Both;

            if (tkbSystemSound.Enabled)
            {
                SetVolueTrackbarValue(tkbSystemSound, GetAudioVolume(false));
            }
            else
            {
                // A hidden bar's width is removed from pnlVolume. With the designer's 94-pixel
                // panel and 45-pixel bars, microphone-only leaves 49 pixels and no audio leaves 4.
                pnlVolume.Width -= tkbSystemSound.Width;
            }
            if (tkbMicrophone.Enabled)
            {
                SetVolueTrackbarValue(tkbMicrophone, GetAudioVolume(true));
            }
            else
            {
                pnlVolume.Width -= tkbMicrophone.Width;
            }
        }

        /// <summary>
        /// Clamps the volume into the trackbar's range with a warning, so 120 on a 0–100 bar
        /// becomes 100. A null trackbar is ignored.
        /// </summary>
        private void SetVolueTrackbarValue(VolumeTrackbar trackbar, int volume)
        {
            if (trackbar == null)
            {
                return;
            }

            if (volume < trackbar.Minimum)
            {
                log.WarnFormat("Volume got is smaller than min, {0}, {1}, {2}.", volume, trackbar.Minimum, trackbar.Name);
                trackbar.Value = trackbar.Minimum;
            }
            else if (volume > trackbar.Maximum)
            {
                log.WarnFormat("Volume got is larger than min, {0}, {1}, {2}.", volume, trackbar.Maximum, trackbar.Name);
                trackbar.Value = trackbar.Maximum;
            }
            else
            {
                trackbar.Value = volume;
            }
        }

        /// <summary>
        /// Returns 0 when the requested source is not being recorded. Otherwise a muted device is
        /// unmuted as a side effect before its volume is read.
        /// </summary>
        private int GetAudioVolume(bool getMicrophone)
        {
            if ((RecordEnv.UsingAudioInput == enumAudioInput.NoAudio)
                || (getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.System)
                || (!getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.Microphone))
            {
                return 0;
            }

            enumAudioDeviceType deviceType = getMicrophone ? enumAudioDeviceType.Microphone : enumAudioDeviceType.System;
            RecAudio.AudioDevice device = getMicrophone ? RecordEnv.UsingMicrophoneDevice : RecordEnv.UsingSystemSoundDevice;

            if (RecAudio.MuteGet(deviceType, device))
            {
                RecAudio.MuteSet(deviceType, false, device);
            }

            return RecAudio.VolumeGet(deviceType, device);
        }

        private void SetAudioVolume(int volume, bool setMicrophone)
        {
            // Values outside 0–100 are ignored, which matches the trackbars' Maximum of 100.
            if (volume < 0 || volume > 100)
            {
                return;
            }

            // Writes only to a source that is part of the current recording, using the same input
            // test as GetAudioVolume.
            if ((RecordEnv.UsingAudioInput == enumAudioInput.NoAudio)
                || (setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.System)
                || (!setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.Microphone))
            {
                return;
            }

            try
            {
                if (setMicrophone)
                {
                    RecAudio.VolumeSet(enumAudioDeviceType.Microphone, volume, RecordEnv.UsingMicrophoneDevice);
                }
                else
                {
                    RecAudio.VolumeSet(enumAudioDeviceType.System, volume, RecordEnv.UsingSystemSoundDevice);
                }
            }
            catch (Exception ex)
            {
                // Failures from RecAudio are logged instead of thrown, so a bad device does not
                // break the scroll handler.
                log.ErrorFormat("Error in setting volume, {0}.", ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Empty; it is called after pause-state and language changes.
        /// </summary>
        void UpdateLayout()
        {
        }

        #endregion

        #region Language

        private void OnLanguageChanged()
        {
            // Refreshes the inherited recording-time display first, then picks the pause text from
            // Paused so it matches OnPausedChanged.
            UpdateRecordingTime();

            tsbtnPause.Text = Paused ? Lang.RecordResume : Lang.RecordPause;
            tsbtnStop.Text = Lang.RecordStop;

            toolTip.SetToolTip(tkbSystemSound, Lang.RecordSystemSound);
            toolTip.SetToolTip(tkbMicrophone, Lang.RecordMicrophone);

            toolTip.ToolTipTitle = Lang.RecordVolume;

            UpdateLayout();
        }

        #endregion
    }
}

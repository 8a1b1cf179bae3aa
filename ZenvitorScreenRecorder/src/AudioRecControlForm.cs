/*
 * A small always-on-top control window for an audio recording session. Its pause/resume and stop
 * buttons call RecordProcessor, and the static Rec events raised during recording flow back into
 * handlers that enable the buttons, set Paused and LastUpdateTime, or close the window. Control
 * updates from those handlers go through FormExt.SafeInvokeCallback. The handlers are attached in
 * OnLoad and detached only when a close is not cancelled. Up to two volume trackbars are shown,
 * depending on RecordEnv.UsingAudioInput; they are seeded from GetAudioVolume and written back
 * through SetAudioVolume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using GarbeNor.Record;
using GarbeNor.Record.Processors;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Paused, LastUpdateTime, DoClose and the volume helpers used below are not declared here;
    /// OnPausedChanged is overridden from RecControlBaseForm.
    /// </summary>
    internal class AudioRecControlForm : RecControlBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlToolbar;
        private System.Windows.Forms.Panel pnlPicbox;
        private System.Windows.Forms.PictureBox picFeedback;
        private System.Windows.Forms.Panel pnlVolume;
        private Zenvitor.ScreenRecorder.Controls.ToolStripEx tsRecCtrl;
        private System.Windows.Forms.ToolStripButton tsbtnPause;
        private System.Windows.Forms.ToolStripButton tsbtnStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Both trackbars have Maximum 100 and start disabled in the designer; InitVolumeTrackbars
        /// decides which ones become visible and usable.
        /// </summary>
        private Zenvitor.ScreenRecorder.Controls.VolumeTrackbar tkbMicrophone;
        private Controls.VolumeTrackbar tkbSystemSound;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Gives other code access to the feedback picture box; this form only sets its back
        /// colour.
        /// </summary>
        public PictureBox AudioFeedbackControl { get { return picFeedback; } }

        private ILog log = LogManager.GetLogger(typeof(AudioRecControlForm));

        public AudioRecControlForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the font set by the designer.
            this.Font = Fonts.Font12;

            this.tsRecCtrl.Renderer = new Zenvitor.ScreenRecorder.Controls.RecCtrlEditToolStripRender();
            this.DisableUserClose = true;
            AdjustToolStripItemSizes(this.tsRecCtrl, true);

            // Must follow InitializeComponent, because it assigns images and colours to controls
            // that the designer creates.
            LoadVisualStyle();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
 
            // Rec events are static, so these subscriptions keep this form reachable until
            // UnBindRecEvents runs.
            BindRecEvents();
            InitVolumeTrackbars();

            // Runs after InitVolumeTrackbars, so the tooltips go onto trackbars that are already
            // configured.
            this.OnLanguageChanged();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // A cancel set by the base class or by other handlers leaves the subscriptions in
            // place, so the window still reacts to the recorder.
            if (!e.Cancel)
            {
                UnBindRecEvents();
            }
        }

        protected override void OnCloseButtonClicked()
        {
            // Hides rather than closes, which keeps the Rec subscriptions alive; the window closes
            // itself through DoClose on error or stop.
            this.Visible = false;
        }

        #region ToolStrip handlers

        private void tsbtnPause_Click(object sender, EventArgs e)
        {
            // Flips local state first, then tells the processor; OnRecPaused and OnRecResumed
            // later set the same value when the recorder reports back.
            if (this.Paused)
            {
                this.Paused = false;
                RecordProcessor.ResumeRecording();
            }
            else
            {
                this.Paused = true;
                RecordProcessor.PauseRecording();
            }
        }

        private void tsbtnStop_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before stopping, so a second click cannot send another
            // stop; only OnRecStart enables them again.
            tsbtnPause.Enabled = tsbtnStop.Enabled = false;
            RecordProcessor.StopRecording();
        }

        private void btnSetClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void tkbSystemSound_Scroll(object sender, EventArgs e)
        {
            // false selects system sound and true the microphone, matching the GetAudioVolume
            // calls in InitVolumeTrackbars.
            SetAudioVolume(tkbSystemSound.Value, false, log);
        }

        private void tkbMicrophone_Scroll(object sender, EventArgs e)
        {
            SetAudioVolume(tkbMicrophone.Value, true, log);
        }

        #endregion

        #region process events

        private void BindRecEvents()
        {
            Rec.onStart += new Rec.onStartEventHandler(OnRecStart);
            Rec.onError += new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording += new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused += new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume += new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping += new Rec.onStoppingEventHandler(OnRecStopping);
        }

        private void UnBindRecEvents()
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            Rec.onStart -= new Rec.onStartEventHandler(OnRecStart);
            Rec.onError -= new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording -= new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused -= new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume -= new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping -= new Rec.onStoppingEventHandler(OnRecStopping);
        }

        private void OnRecStart(string identify)
        {
            log.DebugFormat("OnRecStart: {0}.", identify);
            // The buttons stay disabled from the designer until the recorder reports that it has
            // started.
            FormExt.SafeInvokeCallback(this, delegate()
            {
                tsbtnPause.Enabled = tsbtnStop.Enabled = true;  
            });
        }

        private void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            log.DebugFormat("OnRecError: {0}, {1}, {2}.", identify, erroCode.ToString(), message);
            FormExt.SafeInvokeCallback(this, delegate()
            {
                // Any recording error closes the control window.
                this.DoClose(); 
            });
        }

        private void OnRecRecording(string identify, long millisecond)
        { 
            // Called repeatedly with elapsed milliseconds; it sets LastUpdateTime directly,
            // without SafeInvokeCallback.
            LastUpdateTime = millisecond;
        }

        private void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            log.DebugFormat("OnRecStopping {0}, {1}, {2}, {3}.", sessionID, stopType, outputFile, millisecond);
            FormExt.SafeInvokeCallback(this, delegate()
            {
                // Paused is cleared before DoClose, so the window does not close in a paused
                // state.
                this.Paused = false;
                this.DoClose();
            });
        }

        private void OnRecResumed(string identify)
        {
            log.DebugFormat("OnRecResumed: {0}.", identify);
            FormExt.SafeInvokeCallback(this, delegate()
            {
                this.Paused = false;
            });
        }

        private void OnRecPaused(string identify, long millisecond)
        {
            log.DebugFormat("OnRecPaused: {0}, {1}.", identify, millisecond);
            FormExt.SafeInvokeCallback(this, delegate()
            {
                this.Paused = true;
                LastUpdateTime = millisecond;
            });
        }

        protected override void OnPausedChanged()
        {
            base.OnPausedChanged();

            if (this.Paused)
            {
                // While paused, the button offers resume and shows the start icon instead of the
                // pause icon.
                tsbtnPause.Text = Lang.Get("RecordResume");
                tsbtnPause.Image = ResMgr.Table.Start24;
            }
            else
            {
                tsbtnPause.Text = Lang.Get("RecordPause");
                tsbtnPause.Image = ResMgr.Table.Pause24;
            }

            UpdateLayout();
        }

        #endregion

        #region volume trackbar

        private void InitVolumeTrackbars()
        {
            // HostAudio shows only the system-sound bar, Microphone shows only the microphone bar,
            // and HostAudio_And_Microphone shows both.
            tkbSystemSound.Visible = tkbSystemSound.Enabled = RecordEnv.UsingAudioInput == enumAudioInput.HostAudio
                                                            || RecordEnv.UsingAudioInput == enumAudioInput.HostAudio_And_Microphone;

            tkbMicrophone.Visible = tkbMicrophone.Enabled = RecordEnv.UsingAudioInput == enumAudioInput.Microphone
                                                          || RecordEnv.UsingAudioInput == enumAudioInput.HostAudio_And_Microphone;

            if (tkbSystemSound.Enabled)
            {
                SetVolueTrackbarValue(tkbSystemSound, GetAudioVolume(false));
            }
            else
            {
                // pnlVolume is docked left, so each hidden 45 px bar narrows it and the filled
                // feedback area grows. With both bars hidden, 94 - 45 - 45 leaves 4 px.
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
        /// Clamps the volume into Minimum..Maximum and logs a warning when it does. For example,
        /// 130 becomes 100 under the designer's Maximum of 100. A null trackbar is ignored.
        /// </summary>
        private void SetVolueTrackbarValue(VolumeTrackbar trackbar, int volume)
        {
            if (trackbar == null)
            {
                return;
            }

            //make sure the volume has reasonable value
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

        #endregion

        private void LoadVisualStyle()
        {
            // Toolbar images come from ResMgr at runtime; the designer sets none.
            tsbtnPause.Image = ResMgr.Table.Pause24;
            tsbtnStop.Image = ResMgr.Table.Stop24;

            // Replaces the fixed 248 grey that the designer gives these three controls with the
            // themed record colour.
            pnlVolume.BackColor =
                pnlPicbox.BackColor =
                picFeedback.BackColor = ResMgr.Table.VideoRecordBackColor;
        }

        private void UpdateLayout()
        {

        }

        private void OnLanguageChanged()
        {
            // Refreshes the recording-time display so it uses the current language.
            UpdateRecordingTime();

            // Chooses the button text from Paused, using the same texts as OnPausedChanged, so a
            // language change made while paused still offers resume.
            tsbtnPause.Text = Paused ? Lang.Get("RecordResume") : Lang.Get("RecordPause");
            tsbtnStop.Text = Lang.Get("RecordStop");

            toolTip.SetToolTip(tkbSystemSound, Lang.Get("RecordSystemSound"));
            toolTip.SetToolTip(tkbMicrophone, Lang.Get("RecordMicrophone"));
            toolTip.ToolTipTitle = Lang.Get("RecordVolume");

            UpdateLayout();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The tooltip was created with components as its container, so disposing components
            // also disposes the tooltip.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlToolbar = new System.Windows.Forms.Panel();
            this.pnlPicbox = new System.Windows.Forms.Panel();
            this.picFeedback = new System.Windows.Forms.PictureBox();
            this.pnlVolume = new System.Windows.Forms.Panel();
            this.tkbMicrophone = new Zenvitor.ScreenRecorder.Controls.VolumeTrackbar();
            this.tkbSystemSound = new Zenvitor.ScreenRecorder.Controls.VolumeTrackbar();
            this.tsRecCtrl = new Zenvitor.ScreenRecorder.Controls.ToolStripEx();
            this.tsbtnPause = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlToolbar.SuspendLayout();
            this.pnlPicbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFeedback)).BeginInit();
            this.pnlVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMicrophone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbSystemSound)).BeginInit();
            this.tsRecCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.pnlToolbar.Controls.Add(this.pnlPicbox);
            this.pnlToolbar.Controls.Add(this.pnlVolume);
            this.pnlToolbar.Controls.Add(this.tsRecCtrl);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 64);
            this.pnlToolbar.Margin = new System.Windows.Forms.Padding(4);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(500, 36);
            this.pnlToolbar.TabIndex = 7;
            // 
            // pnlPicbox
            // 
            this.pnlPicbox.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.pnlPicbox.Controls.Add(this.picFeedback);
            this.pnlPicbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPicbox.Location = new System.Drawing.Point(271, 0);
            this.pnlPicbox.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPicbox.Name = "pnlPicbox";
            this.pnlPicbox.Padding = new System.Windows.Forms.Padding(6);
            this.pnlPicbox.Size = new System.Drawing.Size(229, 36);
            this.pnlPicbox.TabIndex = 2;
            // 
            // picFeedback
            // 
            this.picFeedback.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.picFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFeedback.Location = new System.Drawing.Point(6, 6);
            this.picFeedback.Margin = new System.Windows.Forms.Padding(0);
            this.picFeedback.Name = "picFeedback";
            this.picFeedback.Size = new System.Drawing.Size(217, 24);
            this.picFeedback.TabIndex = 8;
            this.picFeedback.TabStop = false;
            // 
            // pnlVolume
            // 
            this.pnlVolume.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.pnlVolume.Controls.Add(this.tkbMicrophone);
            this.pnlVolume.Controls.Add(this.tkbSystemSound);
            this.pnlVolume.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVolume.Location = new System.Drawing.Point(177, 0);
            this.pnlVolume.Name = "pnlVolume";
            this.pnlVolume.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.pnlVolume.Size = new System.Drawing.Size(94, 36);
            this.pnlVolume.TabIndex = 1;
            // 
            // tkbMicrophone
            // 
            this.tkbMicrophone.Dock = System.Windows.Forms.DockStyle.Right;
            this.tkbMicrophone.Enabled = false;
            this.tkbMicrophone.Location = new System.Drawing.Point(49, 2);
            this.tkbMicrophone.Maximum = 100;
            this.tkbMicrophone.Name = "tkbMicrophone";
            this.tkbMicrophone.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tkbMicrophone.Size = new System.Drawing.Size(45, 32);
            this.tkbMicrophone.TabIndex = 1;
            this.tkbMicrophone.TabStop = false;
            this.tkbMicrophone.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tkbMicrophone.Value = 10;
            this.tkbMicrophone.Scroll += new System.EventHandler(this.tkbMicrophone_Scroll);
            // 
            // tkbSystemSound
            // 
            this.tkbSystemSound.Dock = System.Windows.Forms.DockStyle.Left;
            this.tkbSystemSound.Enabled = false;
            this.tkbSystemSound.Location = new System.Drawing.Point(0, 2);
            this.tkbSystemSound.Maximum = 100;
            this.tkbSystemSound.Name = "tkbSystemSound";
            this.tkbSystemSound.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tkbSystemSound.Size = new System.Drawing.Size(45, 32);
            this.tkbSystemSound.TabIndex = 0;
            this.tkbSystemSound.TabStop = false;
            this.tkbSystemSound.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tkbSystemSound.Value = 10;
            this.tkbSystemSound.Scroll += new System.EventHandler(this.tkbSystemSound_Scroll);
            // 
            // tsRecCtrl
            // 
            this.tsRecCtrl.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsRecCtrl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRecCtrl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsRecCtrl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnPause,
            this.tsbtnStop,
            this.toolStripSeparator4});
            this.tsRecCtrl.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsRecCtrl.Location = new System.Drawing.Point(0, 0);
            this.tsRecCtrl.Name = "tsRecCtrl";
            this.tsRecCtrl.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tsRecCtrl.Size = new System.Drawing.Size(177, 36);
            this.tsRecCtrl.TabIndex = 0;
            // 
            // tsbtnPause
            // 
            this.tsbtnPause.AutoSize = false;
            this.tsbtnPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPause.Enabled = false;
            this.tsbtnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPause.Margin = new System.Windows.Forms.Padding(4, 1, 2, 2);
            this.tsbtnPause.Name = "tsbtnPause";
            this.tsbtnPause.Size = new System.Drawing.Size(65, 65);
            this.tsbtnPause.Text = "Pause";
            this.tsbtnPause.Click += new System.EventHandler(this.tsbtnPause_Click);
            // 
            // tsbtnStop
            // 
            this.tsbtnStop.AutoSize = false;
            this.tsbtnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnStop.Enabled = false;
            this.tsbtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStop.Name = "tsbtnStop";
            this.tsbtnStop.Size = new System.Drawing.Size(65, 65);
            this.tsbtnStop.Text = "Stop";
            this.tsbtnStop.Click += new System.EventHandler(this.tsbtnStop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // AudioRecControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(500, 100);
            this.Controls.Add(this.pnlToolbar);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximumSize = new System.Drawing.Size(11520, 6880);
            this.Name = "AudioRecControlForm";
            this.Padding = new System.Windows.Forms.Padding(0, 64, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AudioRecControlForm";
            this.TopMost = true;
            this.pnlToolbar.ResumeLayout(false);
            this.pnlToolbar.PerformLayout();
            this.pnlPicbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFeedback)).EndInit();
            this.pnlVolume.ResumeLayout(false);
            this.pnlVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMicrophone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbSystemSound)).EndInit();
            this.tsRecCtrl.ResumeLayout(false);
            this.tsRecCtrl.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

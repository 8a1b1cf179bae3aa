/*
 * Shows a single-instance popup for setting the recording volume of system sound and microphone.
 * Each source has a 0–100 track bar. ShowForm reuses the open form or builds one owned by the
 * caller. OnLoad shows only the group boxes that match RecordEnv.UsingAudioInput, sizes the form,
 * loads the sliders and subscribes to RecordEnv's volume-change events. Slider moves write into
 * RecordEnv, and RecordEnv events write back onto the sliders, so both directions share
 * RecordEnv's volume properties. Closing unsubscribes and clears the static instance.
 */
using System;
using System.Windows.Forms;

using Zenvitor.CommUtilities;
using GarbeNor.Record;

using log4net;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    public class VolumeSettingForm : PopupFrameForm
    {
        /// <summary>
        /// Non-null while a form is open. OnClosing resets it to null, so the next ShowForm builds
        /// a fresh form.
        /// </summary>
        private static VolumeSettingForm instance = null;
        public static void ShowForm(Form ownerFrm)
        {
            // Reuse path: an open form is restored and raised rather than a second window being
            // created.
            if (instance != null)
            {
                if (!instance.Visible)
                {
                    instance.Show();
                }
                if (instance.WindowState == FormWindowState.Minimized)
                {
                    instance.WindowState = FormWindowState.Normal;
                }
                instance.BringToFront();
            }
            else
            {
                instance = new VolumeSettingForm();
                instance.Owner = ownerFrm;
                instance.Show();
                instance.BringToFront();
            }
        }

        private ILog log = LogManager.GetLogger(typeof(VolumeSettingForm));

        private VolumeSettingForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to controls created there.
            OnlanguageChanged();
        }

        #region event

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // BOTH shows both boxes, and NONE shows neither.
            this.gpbSysSound.Visible = (RecordEnv.UsingAudioInput == enumAudioInput.SYSTEM_ONLY 
                                        || RecordEnv.UsingAudioInput == enumAudioInput.BOTH);
            this.gpbMike.Visible = (RecordEnv.UsingAudioInput == enumAudioInput.MICROPHONE_ONLY
                                    || RecordEnv.UsingAudioInput == enumAudioInput.BOTH);

            if (this.gpbSysSound.Visible)
            {
                // ValueChanged handlers are only attached further down, so this first assignment
                // neither writes back to RecordEnv nor updates the label.
                this.tkbSysSound.Value = GetAudioVolume(false);
            }
            if (this.gpbMike.Visible)
            {
                this.tkbMike.Value = GetAudioVolume(true);
            }

            // 284 matches the designer ClientSize with both boxes. With one box, the form shrinks
            // to 188 before DPI scaling.
            this.Height = (this.gpbSysSound.Visible && this.gpbMike.Visible) ? DpiProcessor.GetScaledValue(284, ScaleXY.Y) : DpiProcessor.GetScaledValue(188, ScaleXY.Y);
            if (!this.gpbSysSound.Visible)
            {
                // Moves the microphone box into the system box's slot so no gap is left above it.
                this.gpbMike.Top = this.gpbSysSound.Top;
            }

            this.tkbMike.ValueChanged += new EventHandler(tkbMike_ValueChanged);
            this.tkbSysSound.ValueChanged += new EventHandler(tkbSysSound_ValueChanged);

            if (this.gpbSysSound.Visible)
            {
                // Runs the handler once so the label shows the current volume instead of the
                // designer's "0" before any event arrives.
                this.OnRecordEnvSystemVolumeChanged();
                RecordEnv.SystemVolumeChanged += OnRecordEnvSystemVolumeChanged;
            }
            if (this.gpbMike.Visible)
            {
                this.OnRecordEnvMicrophoneVolumeChanged();
                RecordEnv.MicrophoneVolumeChanged += OnRecordEnvMicrophoneVolumeChanged;
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

			// Unsubscribing only when the close is not cancelled keeps a still-open form listening
			// for volume changes.
			if (!e.Cancel)
            {
                if (this.gpbSysSound.Visible)
                {
                    RecordEnv.SystemVolumeChanged -= OnRecordEnvSystemVolumeChanged;
                }
                if (this.gpbMike.Visible)
                {
                    RecordEnv.MicrophoneVolumeChanged -= OnRecordEnvMicrophoneVolumeChanged;
                }

                // Clearing the static field lets ShowForm create a new form after this one closes.
                instance.Visible = false;
                instance = null;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            this.CenterToParent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Volumes are applied as the slider moves, so OK only closes.
            this.DoClose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }

        private void tkbSysSound_ValueChanged(object sender, EventArgs e)
        {
            this.lblSysSound.Text = tkbSysSound.Value.ToString();
            // Every slider step is pushed into RecordEnv immediately.
            SetAudioVolume(tkbSysSound.Value, false);
        }

        private void tkbMike_ValueChanged(object sender, EventArgs e)
        {
            this.lblMike.Text = tkbMike.Value.ToString();
            SetAudioVolume(tkbMike.Value, true);
        }

        private void OnRecordEnvSystemVolumeChanged()
        {
            // Setting TrackBar.Value raises ValueChanged only when the value differs. So when this
            // event was caused by the slider's own write, the same value comes back and no
            // write-back loop starts. A value outside 0–100 would make the TrackBar throw.
            this.SafeInvokeCallback(delegate
            {
                this.tkbSysSound.Value = RecordEnv.SystemVolume;
                this.lblSysSound.Text = tkbSysSound.Value.ToString();
            });
        }

        private void OnRecordEnvMicrophoneVolumeChanged()
        {
            this.SafeInvokeCallback(delegate
            {
                this.tkbMike.Value = RecordEnv.MicrophoneVolume;
                this.lblMike.Text = tkbMike.Value.ToString();
            });
        }

        #endregion

        #region method

        /// <summary>
        /// Returns 0 for a source not in use. For example, with MICROPHONE_ONLY and getMicrophone
        /// false, the result is 0 and RecordEnv.SystemVolume is not read.
        /// </summary>
        private int GetAudioVolume(bool getMicrophone)
        {
            if (RecordEnv.UsingAudioInput == enumAudioInput.NONE
                || (getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.SYSTEM_ONLY)
                || (!getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.MICROPHONE_ONLY))
            {
                return 0;
            }

            if (!getMicrophone)
            {
                return RecordEnv.SystemVolume;
            }
            else
            {
                return RecordEnv.MicrophoneVolume;
            }
        }

        private void SetAudioVolume(int volume, bool setMicrophone)
        {
            // The range matches the track bars' 0–100. Values outside it are dropped without
            // logging.
            if (volume < 0 || volume > 100)
            {
                return;
            }

            // Uses the same in-use rule as GetAudioVolume, so a source that is not recorded is
            // never written.
            if (RecordEnv.UsingAudioInput == enumAudioInput.NONE
                || (setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.SYSTEM_ONLY)
                || (!setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.MICROPHONE_ONLY))
            {
                return;
            }

            // Setter errors are logged and swallowed. The slider then keeps its new position even
            // if RecordEnv did not take the value.
            try
            {
                if (setMicrophone)
                {
                    RecordEnv.MicrophoneVolume = volume;
                }
                else
                {
                    RecordEnv.SystemVolume = volume;
                }
            }
            catch (Exception ex)
            {
                if (this.log != null)
                {
                    this.log.ErrorFormat("Error in setting volume, {0}: {1}.", setMicrophone ? "microphone" : "system sound", ex.Message);
                }
            }
        }
        #endregion

        private void OnlanguageChanged()
        {
            this.Text = Lang.Get("RecordVolume");
            this.gpbSysSound.Text = Lang.Get("RecordSystemSound");
            this.gpbMike.Text = Lang.Get("RecordMicrophone");

            this.btnOk.Text = Lang.Get("ButtonOK");
        }

        #region designer

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBottom;
        private ImageButtonEx btnOk;
        private System.Windows.Forms.TrackBar tkbSysSound;
        private System.Windows.Forms.GroupBox gpbSysSound;
        private System.Windows.Forms.GroupBox gpbMike;
        private System.Windows.Forms.TrackBar tkbMike;
        private System.Windows.Forms.Label lblSysSound;
        private System.Windows.Forms.Label lblMike;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group boxes sit at tops 44 and 142 inside a 412x284 client area,
        /// with the OK panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOk = new ImageButtonEx();
            this.tkbSysSound = new System.Windows.Forms.TrackBar();
            this.gpbSysSound = new System.Windows.Forms.GroupBox();
            this.lblSysSound = new System.Windows.Forms.Label();
            this.gpbMike = new System.Windows.Forms.GroupBox();
            this.lblMike = new System.Windows.Forms.Label();
            this.tkbMike = new System.Windows.Forms.TrackBar();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbSysSound)).BeginInit();
            this.gpbSysSound.SuspendLayout();
            this.gpbMike.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMike)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 242);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(412, 42);
            this.pnlBottom.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.Icon = null;
            this.btnOk.Location = new System.Drawing.Point(312, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 26);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tkbSysSound
            // 
            this.tkbSysSound.LargeChange = 10;
            this.tkbSysSound.Location = new System.Drawing.Point(20, 28);
            this.tkbSysSound.Maximum = 100;
            this.tkbSysSound.Name = "tkbSysSound";
            this.tkbSysSound.Size = new System.Drawing.Size(316, 45);
            this.tkbSysSound.TabIndex = 16;
            this.tkbSysSound.TickFrequency = 5;
            // 
            // gpbSysSound
            // 
            this.gpbSysSound.Controls.Add(this.lblSysSound);
            this.gpbSysSound.Controls.Add(this.tkbSysSound);
            this.gpbSysSound.Location = new System.Drawing.Point(16, 44);
            this.gpbSysSound.Name = "gpbSysSound";
            this.gpbSysSound.Size = new System.Drawing.Size(380, 80);
            this.gpbSysSound.TabIndex = 17;
            this.gpbSysSound.TabStop = false;
            this.gpbSysSound.Text = "System sound";
            // 
            // lblSysSound
            // 
            this.lblSysSound.AutoSize = true;
            this.lblSysSound.Location = new System.Drawing.Point(344, 28);
            this.lblSysSound.Name = "lblSysSound";
            this.lblSysSound.Size = new System.Drawing.Size(14, 15);
            this.lblSysSound.TabIndex = 19;
            this.lblSysSound.Text = "0";
            // 
            // gpbMike
            // 
            this.gpbMike.Controls.Add(this.lblMike);
            this.gpbMike.Controls.Add(this.tkbMike);
            this.gpbMike.Location = new System.Drawing.Point(16, 142);
            this.gpbMike.Name = "gpbMike";
            this.gpbMike.Size = new System.Drawing.Size(380, 80);
            this.gpbMike.TabIndex = 18;
            this.gpbMike.TabStop = false;
            this.gpbMike.Text = "Microphone";
            // 
            // lblMike
            // 
            this.lblMike.AutoSize = true;
            this.lblMike.Location = new System.Drawing.Point(344, 28);
            this.lblMike.Name = "lblMike";
            this.lblMike.Size = new System.Drawing.Size(14, 15);
            this.lblMike.TabIndex = 20;
            this.lblMike.Text = "0";
            // 
            // tkbMike
            // 
            this.tkbMike.LargeChange = 10;
            this.tkbMike.Location = new System.Drawing.Point(20, 28);
            this.tkbMike.Maximum = 100;
            this.tkbMike.Name = "tkbMike";
            this.tkbMike.Size = new System.Drawing.Size(316, 45);
            this.tkbMike.TabIndex = 16;
            this.tkbMike.TickFrequency = 5;
            // 
            // VolumeSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(412, 284);
            this.Controls.Add(this.gpbMike);
            this.Controls.Add(this.gpbSysSound);
            this.Controls.Add(this.pnlBottom);
            this.Name = "VolumeSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VolumeSettingForm";
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tkbSysSound)).EndInit();
            this.gpbSysSound.ResumeLayout(false);
            this.gpbSysSound.PerformLayout();
            this.gpbMike.ResumeLayout(false);
            this.gpbMike.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMike)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

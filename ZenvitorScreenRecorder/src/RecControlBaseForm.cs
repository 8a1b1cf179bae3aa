/*
 * Serves as the base for recording control windows, showing the recording state and elapsed time
 * in the window title. Derived forms set LastUpdateTime and Paused. Each real change runs a
 * virtual hook, which by default rebuilds the title through UpdateRecordingTime. The audio helpers
 * read, unmute or set the volume of the microphone or system-sound device. They do nothing when
 * that source is not part of the current audio input setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarbeNor.Record;
using Zenvitor.CommUtilities;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    public class RecControlBaseForm : PopupFrameForm
    {
        private IContainer components;

        /// <summary>
        /// Any negative value, starting with -1, means no time has been reported yet, and the title
        /// then shows DefaultText.
        /// </summary>
        private long lastUpdateTime = -1;
        protected long LastUpdateTime
        {
            get { return lastUpdateTime; }
            set
            {
                // Only a different value triggers the hook, so reporting the same time again does
                // not rebuild the title.
                if (lastUpdateTime != value)
                {
                    lastUpdateTime = value;
                    OnLastUpdateTimeChanged();
                }
            }
        }

        bool paused;
        protected bool Paused
        {
            get { return paused; }
            set
            {
                if (paused != value)
                {
                    paused = value;
                    OnPausedChanged();
                }
            }
        }

        protected string DefaultText { get; set; }

        public RecControlBaseForm()
        {
            InitializeComponent();
            DefaultText = "";
        }

        protected void UpdateRecordingTime()
        {
            // With a time at or above zero, the three parts are zero-padded. Parts 1, 2 and 3 give
            // the paused or recording label followed by "01:02:03".
            string text = DefaultText;
            if (lastUpdateTime >= 0)
            {
                long hour, minute, second;
                TimeProcessor.MillisecondToHourMinSec(lastUpdateTime, out hour, out minute, out second);

                text = string.Format("{0} {1:d2}:{2:d2}:{3:d2}",
                    Paused ? Lang.Get("RecordPaused") : Lang.Get("RecordRecording"), hour, minute, second);
            }
            // The text is fully built first, and setting the title is the only step passed to
            // SafeInvokeCallback.
            this.SafeInvokeCallback(() =>
            {
                this.Text = text;
            });
        }

        /// <summary>
        /// An override that does not call the base method stops the title from updating on time
        /// changes.
        /// </summary>
        protected virtual void OnLastUpdateTimeChanged()
        {
            UpdateRecordingTime();
        }

        protected virtual void OnPausedChanged()
        {
            UpdateRecordingTime();
        }

        protected void AdjustToolStripItemSizes(ToolStrip toolstrip, bool imageScalingSize)
        {
            // Nothing is scaled when DPI adjustment is off or no tool strip is given. Items with
            // AutoSize set size themselves and are skipped.
            if (!DpiProcessor.NeedDpiAdjust || toolstrip == null)
            {
                return;
            }
            if (imageScalingSize)
            {
                toolstrip.ImageScalingSize = DpiProcessor.GetScaledSize(toolstrip.ImageScalingSize);
            }
            foreach (ToolStripItem item in toolstrip.Items)
            {
                if (!item.AutoSize)
                {
                    item.Size = DpiProcessor.GetScaledSize(item.Size);
                }
            }
        }

        protected int GetAudioVolume(bool getMicrophone)
        {
            // 录屏时获取音量大小之前，必须检查音频输出设置、麦克风设备是否可用等等
            if (RecordEnv.UsingAudioInput == enumAudioInput.NONE || 
                (getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.sys) || 
                (!getMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.mic))
            {
                return 0;
            }

            enumAudioDeviceType deviceType = getMicrophone ? enumAudioDeviceType.Microphone : enumAudioDeviceType.SystemSound;
            RecAudio.AudioDevice device = getMicrophone
                                              ? RecordEnv.UsingMicrophoneDevice
                                              : RecordEnv.UsingSystemSoundDevice;
            // Reading the volume has a side effect: a muted device is unmuted before its volume is
            // returned.
            if (RecAudio.MuteGet(deviceType, device))
            {
                // 如果静音，那么取消静音操作
                RecAudio.MuteSet(deviceType, false, device);
            }

            return RecAudio.VolumeGet(deviceType, device);
        }

        protected void SetAudioVolume(int volume, bool setMicrophone, ILog log)
        {
            // Values outside 0 to 100 are ignored without logging; both 0 and 100 are accepted.
            if (volume < 0 || volume > 100)
            {
                return;
            }

            if (RecordEnv.UsingAudioInput == enumAudioInput.NONE || 
                (setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.sys) || 
                (!setMicrophone && RecordEnv.UsingAudioInput == enumAudioInput.mic))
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
                    RecAudio.VolumeSet(enumAudioDeviceType.SystemSound, volume, RecordEnv.UsingSystemSoundDevice);
                }
            }
            catch (Exception ex)
            {
                // A failed volume change is never rethrown. It is logged only when a logger is
                // passed in, and otherwise dropped.
                if (log != null)
                {
                    log.ErrorFormat("Error in setting volume, {0}.", ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Laid out at 96 DPI, with the title starting from the designer text until a recording
        /// time is applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RecControlBaseForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(278, 244);
            this.Name = "RecControlBaseForm";
            this.ShowIcon = true;
            this.Text = "RecControlBaseForm";
            this.ResumeLayout(false);
        }
    }
}

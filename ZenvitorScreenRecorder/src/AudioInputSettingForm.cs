/*
 * Lets the user pick a system-sound capture device, a microphone capture device and an audio
 * quality for recording. When the form loads, the device combo boxes are filled from
 * RecordEnv.AudioDevices, the quality list is filled from AppConfig, and then localized text and
 * vertical alignment are applied. OK writes the choices back to RecordEnv and AppConfig; Cancel
 * only sets the dialog result. In each device combo, index 0 is a localized "default" entry that
 * is saved as a null device.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
	public partial class AudioInputSettingForm : PopupFrameForm
    {
        public AudioInputSettingForm()
        {
            InitializeComponent();

            Font = Fonts.Font12;

            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;

            // Free versions get the Green and Grey button themes, and all other versions get Blue
            // and White.
            btnOk.BackColorTheme = (App.IsFreeVersion) ?
                ImageButtonEx.ColorTheme.Green : ImageButtonEx.ColorTheme.Blue;

            btnCancel.BackColorTheme = (App.IsFreeVersion) ?
                ImageButtonEx.ColorTheme.Grey : ImageButtonEx.ColorTheme.White;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Loading runs before the text is localized, so UpdateLayout in OnLanguageChanged runs
            // last, against the final label text.
            LoadConfigs();
            OnLanguageChanged();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveConfigs();

            // On a form shown with ShowDialog, setting DialogResult closes it. SaveConfigs has
            // already applied the choices by this point.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void lnkOpenSoundDlg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the Sound control panel applet through rundll32 and does not wait for it to
            // exit.
            Process.Start("rundll32.exe", "shell32.dll,Control_RunDLL mmsys.cpl @1");
        }


        private void LoadConfigs()
        {
            LoadAudioDevices();

            // This order must match RecordEnv.AudioQualities, because SaveConfigs uses the
            // selected combo index directly as an index into that array.
            string[] items =
            {
                Zenvitor.CommUtilities.Lang.Get("RecordAudioQualityHigh"),
                Zenvitor.CommUtilities.Lang.Get("RecordAudioQualityStandard"),
                Zenvitor.CommUtilities.Lang.Get("RecordAudioQualityLow"),
            };

            // The value LoadItemsWithFix returns replaces the stored AppConfig.RecAudioQuality.
            AppConfig.RecAudioQuality = OptionsForm.LoadItemsWithFix(ref cboAudioQuality,
                RecordEnv.AudioQualities, AppConfig.RecAudioQuality, RecAudio.DefaultOptions.Quality.ToString(),
                items, true);
        }

        private void LoadAudioDevices()
        {
            cboSysSound.Items.Clear();
            cboMicrophone.Items.Clear();

            // The default entry is added first so that it is index 0, which SaveConfigs treats as
            // "no custom device".
            cboSysSound.Items.Add(Zenvitor.CommUtilities.Lang.Get("CommDefault"));
            cboMicrophone.Items.Add(Zenvitor.CommUtilities.Lang.Get("CommDefault"));

            int pos;
            foreach (RecAudio.AudioDevice device in RecordEnv.AudioDevices)
            {
                if (device == null)
                    continue;

                if (device.Type == enumAudioDeviceType.SystemSound)
                {
                    pos = cboSysSound.Items.Add(device);

                    // A device is preselected only when RecordEnv reports a custom device in use
                    // and that device equals this one.
                    if (RecordEnv.IsUsingCustomSystemSoundDevice && RecordEnv.UsingSystemSoundDevice == device)
                        cboSysSound.SelectedIndex = pos;
                }
                else if (device.Type == enumAudioDeviceType.Microphone)
                {
                    pos = cboMicrophone.Items.Add(device);

                    if (RecordEnv.IsUsingCustomMicrophoneDevice && RecordEnv.UsingMicrophoneDevice == device)
                        cboMicrophone.SelectedIndex = pos;
                }
            }

            // Fix
            if (cboSysSound.SelectedIndex == -1)
                cboSysSound.SelectedIndex = 0;

            // When nothing matched, the selection falls back to the default entry at index 0.
            if (cboMicrophone.SelectedIndex == -1)
                cboMicrophone.SelectedIndex = 0;

            // The combo is enabled only when it holds a real device besides the default. For
            // example, with no microphones Count is 1, so the microphone combo stays disabled.
            cboSysSound.Enabled = (cboSysSound.Items.Count > 1);
            cboMicrophone.Enabled = (cboMicrophone.Items.Count > 1);
        }

        /// <summary>
        /// A selection above 0 stores the AudioDevice object, and index 0 stores null.
        /// </summary>
        private void SaveConfigs()
        {
            // System Sound Device
            if (cboSysSound.SelectedIndex > 0) // 跳过第一项: 默认选项
                RecordEnv.UsingSystemSoundDevice = cboSysSound.SelectedItem as RecAudio.AudioDevice;
            else
                RecordEnv.UsingSystemSoundDevice = null;

            // Microphone Device
            if (cboMicrophone.SelectedIndex > 0) // 跳过第一项: 默认选项
                RecordEnv.UsingMicrophoneDevice = cboMicrophone.SelectedItem as RecAudio.AudioDevice;
            else
                RecordEnv.UsingMicrophoneDevice = null;

            // Audio Quality
            if (cboAudioQuality.SelectedIndex != -1)
            {
                AppConfig.RecAudioQuality = RecordEnv.AudioQualities[cboAudioQuality.SelectedIndex];
            }
        }

        /// <summary>
        /// Centres each combo vertically on its label. For example, with a label Top of 20, a
        /// Height of 20 and a PreferredHeight of 25, the combo Top is 20 + 10 - 12 = 18, using
        /// integer division.
        /// </summary>
        private void UpdateLayout()
        {
            cboSysSound.Top = lblSysSound.Top + lblSysSound.Height / 2 - cboSysSound.PreferredHeight / 2;
            cboMicrophone.Top = lblMicrophone.Top + lblMicrophone.Height / 2 - cboMicrophone.PreferredHeight / 2;

            cboAudioQuality.Top = lblAudioQuality.Top + lblAudioQuality.Height / 2 - cboAudioQuality.PreferredHeight / 2;
        }
        
        private void OnLanguageChanged()
        {
            Text = Zenvitor.CommUtilities.Lang.Get("OptionsAudioInputSettings");

            lblSysSound.Text = Zenvitor.CommUtilities.Lang.Get("OptionsSystemSound");
            lblMicrophone.Text = Zenvitor.CommUtilities.Lang.Get("OptionsMicrophone");
            lnkOpenSoundDlg.Text = Zenvitor.CommUtilities.Lang.Get("OptionsOpenSoundDialog");

            lblAudioQuality.Text = Zenvitor.CommUtilities.Lang.Get("OptionsAudioQuality");

            btnOk.Text = Zenvitor.CommUtilities.Lang.Get("ButtonOK");
            btnCancel.Text = Zenvitor.CommUtilities.Lang.Get("ButtonCancel");

            UpdateLayout();
        }
    }
}

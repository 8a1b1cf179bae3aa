/*
 * A dialog for choosing the system-sound device, the microphone device and the audio quality used
 * for recording. On load it fills the three combo boxes from RecordEnv and AppConfig, then applies
 * the current language texts and re-centres the combos on their labels. OK copies the selections
 * back into RecordEnv and AppConfig; Cancel changes nothing. The form subscribes to
 * Lang.LanguageChanged when constructed and unsubscribes when closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Controls;
using static Zenvitor.ScreenRecorder.Resource.ResourceMgr;
using Zenvitor.ScreenRecorderLanguage;
using Zenvitor.ScreenRecorder.Recording;
using GarbeNor.Record;

namespace Zenvitor.ScreenRecorder.Forms
{
    public partial class AudioInputSettingForm : PopupFrameForm
    {
        #region -- Constructor/Destructor --

        public AudioInputSettingForm()
        {
            InitializeComponent();

            this.Font = Fonts.Font12;

            this.pnlBottom.BackColor = ResourceTable.PopupWinBottomBackColor;
            this.btnOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Blue;
            this.btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Gray : ImageButtonEx.ColorTheme.White;

            // Paired with the unsubscription in OnClosed; without it the event would keep a
            // reference to this closed form and keep updating its disposed controls.
            Lang.LanguageChanged += OnLanguageChanged;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.LoadConfigs();
            // Runs after LoadConfigs so the labels and the layout pass are applied once the combos
            // are populated.
            this.OnLanguageChanged();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Lang.LanguageChanged -= OnLanguageChanged;
        }

        #region -- Events --

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SaveConfigs();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void lnkOpenSoundDlg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Windows Sound control panel through rundll32 so the user can manage
            // devices outside the app.
            System.Diagnostics.Process.Start("rundll32.exe", "shell32.dll,Control_RunDLL mmsys.cpl @1");
        }

        #endregion

        #region -- Methods --

        private void LoadConfigs()
        {
            this.LoadAudioDevices();

            string[] backupAudioQualities = new string[]{
                Lang.RecordAudioQualityHigh,
                Lang.RecordAudioQualityStandard,
                Lang.RecordAudioQualityLow
            };
            // The value returned by LoadItemsWithFix is written back, so the stored quality may be
            // replaced by whatever that call settles on.
            AppConfig.RecAudioQuality = OptionsForm.LoadItemsWithFix<string>(
               ref cboAudioQuality,
               RecordEnv.AudioQualities,
               AppConfig.RecAudioQuality,
               RecAudio.DefaultOptions.Quality.ToString(),
               backupAudioQualities,
               true);
        }

        private void LoadAudioDevices()
        {
            // Index 0 of each device combo is always the "default" entry; SaveConfigs depends on
            // this and maps index 0 to null.
            cboSysSound.Items.Clear();
            cboMicrophone.Items.Clear();
            cboSysSound.Items.Add(Lang.commDefault);
            cboMicrophone.Items.Add(Lang.commDefault);

            foreach (RecAudio.AudioDevice item in RecordEnv.AudioDevices)
            {
                if (item == null) {
                    continue;
                }
                if (item.Type == enumAudioDeviceType.SystemSound)
                {
                    int idx = cboSysSound.Items.Add(item);
                    // A device is preselected only when a custom device is in use and it compares
                    // equal (==) to the listed item.
                    if (RecordEnv.IsUsingCustomSystemSoundDevice && RecordEnv.UsingSystemSoundDevice == item)
                    {
                        cboSysSound.SelectedIndex = idx;
                    }
                }
                else if (item.Type == enumAudioDeviceType.Microphone)
                {
                    int idx = cboMicrophone.Items.Add(item);
                    if (RecordEnv.IsUsingCustomMicrophoneDevice && RecordEnv.UsingMicrophoneDevice == item)
                    {
                        cboMicrophone.SelectedIndex = idx;
                    }
                }
            }

            // If no listed device matched, the default entry is selected, so SelectedIndex never
            // stays at -1.
            if (cboSysSound.SelectedIndex == -1)
            {
                cboSysSound.SelectedIndex = 0;
            }
            if (cboMicrophone.SelectedIndex == -1)
            {
                cboMicrophone.SelectedIndex = 0;
            }

            // Enabled only when at least one real device follows the default entry; a list holding
            // only "default" (Count 1) stays disabled.
            cboSysSound.Enabled = cboSysSound.Items.Count > 1;
            cboMicrophone.Enabled = cboMicrophone.Items.Count > 1;
        }

        private void SaveConfigs()
        {
            // Index 0 (default) stores null; any higher index stores the chosen AudioDevice.
            RecordEnv.UsingSystemSoundDevice = cboSysSound.SelectedIndex > 0 ? cboSysSound.SelectedItem as RecAudio.AudioDevice : null;
            RecordEnv.UsingMicrophoneDevice = cboMicrophone.SelectedIndex > 0 ? cboMicrophone.SelectedItem as RecAudio.AudioDevice : null;

            if (cboAudioQuality.SelectedIndex != -1)
            {
                // The combo index is used directly as an index into RecordEnv.AudioQualities, so
                // the combo items must keep that list's order.
                AppConfig.RecAudioQuality = RecordEnv.AudioQualities[cboAudioQuality.SelectedIndex];
            }
        }

        private void UpdateLayout()
        {
            // Centres each combo vertically on its label: label Top 20, Height 20, combo
            // PreferredHeight 25 gives 20 + 10 - 12 = 18 (integer division).
            cboSysSound.Top = lblSysSound.Top + lblSysSound.Height / 2 - cboSysSound.PreferredHeight / 2;
            cboMicrophone.Top = lblMicrophone.Top + lblMicrophone.Height / 2 - cboMicrophone.PreferredHeight / 2;
            cboAudioQuality.Top = lblAudioQuality.Top + lblAudioQuality.Height / 2 - cboAudioQuality.PreferredHeight / 2;
        }

        #endregion

        #region -- Language --

        /// <summary>
        /// Called at load and on every language switch; it ends with UpdateLayout so the combos are
        /// re-centred after the label texts change.
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = Lang.OptionsAudioInputSettings;

            lblSysSound.Text = Lang.OptionsSystemSound;
            lblMicrophone.Text = Lang.OptionsMicrophone;
            lnkOpenSoundDlg.Text = Lang.OptionsOpenSoundDialog;
            lblAudioQuality.Text = Lang.OptionsAudioQuality;
            btnOk.Text = Lang.btnOK;
            btnCancel.Text = Lang.btnCancel;

            this.UpdateLayout();
        }

        #endregion
    }
}

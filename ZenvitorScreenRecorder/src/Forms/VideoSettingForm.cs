/*
 * Shows a popup dialog for video recording options: three desktop-optimisation checkboxes, the
 * codec, the bitrate, the frame rate and an accessible-mode checkbox, all backed by AppConfig. On
 * load, LoadConfigs copies AppConfig into the controls. It replaces an out-of-range bitrate or
 * frame rate with the RecVideo default and writes the values returned by
 * OptionsForm.LoadItemsWithFix back into AppConfig. OK runs SaveConfigs with the same range
 * checks, while Cancel only sets the dialog result. The constructor subscribes to
 * Lang.LanguageChanged and OnClosed unsubscribes; each change relabels the controls and then
 * re-aligns the combo boxes with their labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Zenvitor;
using Zenvitor.ScreenRecorder;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorderLanguage;
using static Zenvitor.ScreenRecorder.Resource.ResourceMgr;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Tools;

namespace Zenvitor.ScreenRecorder.Forms
{
    public partial class VideoSettingForm : PopupFrameForm
    {
        /// <summary>
        /// Inclusive bounds, checked both when loading and when saving; a value outside them
        /// becomes the RecVideo default rather than the nearest bound. The bitrate box's MaxLength
        /// of 5 fits the 20000 upper bound.
        /// </summary>
        private readonly int MIN_BITRATE = 512;
        private readonly int MAX_BITRATE = 20000;
        private readonly float MIN_FRAMERATE = 5;
        private readonly float MAX_FRAMERATE = 60;

        public VideoSettingForm()
        {
            InitializeComponent();

            Font = Fonts.Font12;

            pnlBottom.BackColor = ResourceTable.PopupWinBottomBackColor;
            // These themes replace the designer's settings, including Gray for Cancel, when the
            // free-version flag is set.
            btnOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Red : ImageButtonEx.ColorTheme.DarkBlue;
            btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Gray;

            // OnClosed removes this handler, so a closed dialog is no longer relabelled when the
            // language changes.
            Lang.LanguageChanged += OnLanguageChanged;
        }

        #region Form event handler

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Config loading runs before the captions are applied; OnLanguageChanged then ends
            // with UpdateLayout, which aligns the combo boxes for the first time.
            LoadConfigs();
            OnLanguageChanged();
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Lang.LanguageChanged -= OnLanguageChanged;
        }

        #endregion

        #region Internal event handler

        // Handle OK button click event
        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveConfigs();
            // On a modal dialog, setting DialogResult closes the form, so SaveConfigs must run
            // before this line.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        // Handle Cancel button click event
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        // Only digit and 'BACKSPACE' and 'DOT' allowed in frame rate textbox
        private void cboFrameRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed characters pass through this filter; SaveConfigs still parses the final
            // text and ignores it if parsing fails.
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == (char)8
                || e.KeyChar == '.')
            {
                // Keep pressed key
            }
            else
            {
                e.Handled = true;  // Remove pressed key
            }
        }
        // Only digit and 'BACKSPACE' allowed in bitrate textbox
        private void cboBitrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == (char)8)
            {
                // Keep pressed key
            }
            else
            {
                e.Handled = true;  // Remove pressed key
            }
        }

        #endregion

        #region Internal methods

        // Load settings
        private void LoadConfigs()
        {
            chkDisableScreenSaver.Checked = AppConfig.RecDisableScreenSaver;
            chkHideDesktopIcons.Checked = AppConfig.RecHideDesktopIcons;
            chkHideSysTaskbar.Checked = AppConfig.RecHideSystemTaskbar;

            // The returned value is stored back into AppConfig, so opening the dialog can change
            // the stored codec even if it is then cancelled.
            AppConfig.RecVideoCodec = OptionsForm.LoadItemsWithFix(
                ref cboVideoCodec,
                RecordEnv.VideoCodecs,
                AppConfig.RecVideoCodec,
                GarbeNor.Record.RecVideo.DefaultOptions.VideoCodec,
                null,
                true
                );
            // An empty codec list leaves the box disabled, as the designer creates it.
            cboVideoCodec.Enabled = cboVideoCodec.Items.Count > 0;

            // For example, a stored 30000 exceeds 20000 and is replaced by the default before the
            // list is filled.
            if (AppConfig.RecVideoBitrate < MIN_BITRATE || AppConfig.RecVideoBitrate > MAX_BITRATE)
            {
                AppConfig.RecVideoBitrate = GarbeNor.Record.RecVideo.DefaultOptions.Bitrate;
            }
            AppConfig.RecVideoBitrate = OptionsForm.LoadItemsWithFix(
                ref cboBitrate,
                RecordEnv.Bitrates,
                AppConfig.RecVideoBitrate,
                GarbeNor.Record.RecVideo.DefaultOptions.Bitrate,
                null,
                false
                );
            // The bitrate box is editable, so its text is set directly to the resolved value.
            cboBitrate.Text = AppConfig.RecVideoBitrate.ToString();

            // For example, a stored 2.5 is below 5 and falls back to the default frame rate.
            if (AppConfig.RecVideoFrameRate < MIN_FRAMERATE || AppConfig.RecVideoFrameRate > MAX_FRAMERATE)
            {
                AppConfig.RecVideoFrameRate = GarbeNor.Record.RecVideo.DefaultOptions.FrameRate;
            }
            AppConfig.RecVideoFrameRate = OptionsForm.LoadItemsWithFix(
                ref cboFrameRate,
                RecordEnv.FrameRates,
                AppConfig.RecVideoFrameRate,
                GarbeNor.Record.RecVideo.DefaultOptions.FrameRate,
                null,
                false
                );
            cboFrameRate.Text = AppConfig.RecVideoFrameRate.ToString();

            chkAccessibleMode.Checked = AppConfig.RecCompatibleMode;
        }

        // Save settings
        private void SaveConfigs()
        {
            AppConfig.RecDisableScreenSaver = chkDisableScreenSaver.Checked;
            AppConfig.RecHideDesktopIcons = chkHideDesktopIcons.Checked;
            AppConfig.RecHideSystemTaskbar = chkHideSysTaskbar.Checked;
            // With nothing selected, the previously stored codec is kept.
            if (cboVideoCodec.SelectedItem != null)
            {
                AppConfig.RecVideoCodec = cboVideoCodec.SelectedItem.ToString();
            }
            int bitrate = 0;
            // Text that does not parse, such as an empty box, leaves the stored bitrate unchanged;
            // a parsed 100 is below 512, so the default is saved.
            if (int.TryParse(cboBitrate.Text, out bitrate))
            {
                if (bitrate < MIN_BITRATE || bitrate > MAX_BITRATE)
                {
                    bitrate = GarbeNor.Record.RecVideo.DefaultOptions.Bitrate;
                }
                AppConfig.RecVideoBitrate = bitrate;
            }
            float frameRate = 0;
            // Parsing uses the current culture's number format; 12.5 is within 5 to 60 and is
            // stored as is, while 75 becomes the default.
            if (float.TryParse(cboFrameRate.Text, out frameRate))
            {
                if (frameRate < MIN_FRAMERATE || frameRate > MAX_FRAMERATE)
                {
                    frameRate = GarbeNor.Record.RecVideo.DefaultOptions.FrameRate;
                }
                AppConfig.RecVideoFrameRate = frameRate;
            }
            AppConfig.RecCompatibleMode = chkAccessibleMode.Checked;
        }

        /// <summary>
        /// Centres each combo box vertically on its label. For example, a label at top 58 with
        /// height 20 and a preferred height of 25 gives 58 + 10 - 12 = 56, using integer division.
        /// </summary>
        private void UpdateLayout()
        {
            // Fix "Video codec" combobox top position
            cboVideoCodec.Top = lblVideoCodec.Top + lblVideoCodec.Height / 2 - cboVideoCodec.PreferredHeight / 2;
            // Fix "Frame rate" combobox top position
            cboFrameRate.Top = lblFrameRate.Top + lblFrameRate.Height / 2 - cboFrameRate.PreferredHeight / 2;
            // Fix "Bit rate" combobox top position
            cboBitrate.Top = lblBitrate.Top + lblBitrate.Height / 2 - cboBitrate.PreferredHeight / 2;
        }

        /// <summary>
        /// Called from OnLoad and on every LanguageChanged event; it reassigns the captions from
        /// Lang and then re-aligns the combo boxes.
        /// </summary>
        private void OnLanguageChanged()
        {
            // gpboxOptimizeVideo
            Text = Lang.OptionsAdvVideoSettings;
            gpboxOptimizeVideo.Text = Lang.OptionsOptimizeVideo;
            chkDisableScreenSaver.Text = Lang.OptionsDisableScreenSaver;
            chkHideDesktopIcons.Text = Lang.OptionsHideDesktopIcons;
            chkHideSysTaskbar.Text = Lang.OptionsHideTaskbar;
            // gpboxVideoFormat
            gpboxVideoFormat.Text = Lang.OptionsFormat;
            lblVideoCodec.Text = Lang.OptionsCodec;
            lblBitrate.Text = Lang.OptionsBitrate;
            lblFrameRate.Text = Lang.OptionsFrameRate;
            chkAccessibleMode.Text = Lang.OptionsAccessibleMode;
            // pnlBottom
            btnOk.Text = Lang.btnOK;
            btnCancel.Text = Lang.btnCancel;

            UpdateLayout();
        }

        #endregion
    }
}

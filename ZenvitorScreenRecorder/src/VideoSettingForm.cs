/*
 * Shows and edits the video-recording settings stored in AppConfig: capture options, file format,
 * codec, bitrate, frame rate and priority mode. OnLoad fills the controls from AppConfig, then
 * applies the localized texts, which ends with UpdateLayout. LoadConfigs writes normalized values
 * back to AppConfig, and a format change can store a preferred codec at once, so Cancel does not
 * undo either of these. Codec choices made in Accessible Mode are kept per format in
 * tempPreferedCodecs and written to CodecProcessor only by SaveConfigs on OK.
 */
using System;
using System.Windows.Forms;
using Zenvitor.Common.UI;
using GarbeNor.Record;
using System.Collections.Generic;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    public partial class VideoSettingForm : PopupFrameForm
    {
        /// <summary>
        /// Inclusive limits for typed values: a bitrate of 300 or 25000 is replaced by
        /// RecVideo.DefaultOptions.Bitrate, both on load and on save.
        /// </summary>
        private const int MIN_BITRATE =  512;
        private const int MAX_BITRATE = 20000;
        private const float MIN_FRAMERATE = 5;
        private const float MAX_FRAMERATE = 60;
        /// <summary>
        /// Stored keys for the priority modes; the order must match videoPriorityNames in
        /// LoadConfigs, because SaveConfigs maps cboPerfMode.SelectedIndex back into this array.
        /// </summary>
        readonly string[] videoPrioritys = new string[] { "Performance", "Quality", "Balance" };
        /// <summary>
        /// Codec picked for each file format in this session, keyed by the format text shown in
        /// cboVideoFileFormats; discarded on Cancel.
        /// </summary>
        private Dictionary<string, string> tempPreferedCodecs = new Dictionary<string, string>();

        public VideoSettingForm()
        {
            this.InitializeComponent();

            this.Font = Fonts.Font12;
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;

            // The free version uses orange and red buttons; other builds use blue and gray.
            this.btnOk.BackColorTheme = App.IsFreeVersion ?
                ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Blue ;
            this.btnCancel.BackColorTheme = App.IsFreeVersion ?
                ImageButtonEx.ColorTheme.Red : ImageButtonEx.ColorTheme.Gray;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Loading comes before the language pass: setting chkAccessibleMode.Checked fires
            // CheckedChanged only when the value changes, so UpdateLayout at the end of
            // OnLanguageChanged ensures layout runs either way.
            LoadConfigs();

            OnLanguageChanged();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            SaveConfigs();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Allows digits, backspace and '.'; text such as "2.5.1" still gets through, fails
        /// float.TryParse in SaveConfigs, and leaves the stored frame rate unchanged.
        /// </summary>
        void cboFrameRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Digits and backspace only; together with MaxLength 5 this fits the 20000 upper limit.
        /// </summary>
        void cboBitrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The plain codec list and the accessible-mode codec list share one position, set in
        /// UpdateLayout, so only one is shown; the priority row exists only in Accessible Mode.
        /// </summary>
        void chkAccessibleMode_CheckedChanged(object sender, EventArgs e)
        {
            this.cboVideoCodec.Visible = !chkAccessibleMode.Checked;
            this.cboAccessibleModeCodecs.Visible = chkAccessibleMode.Checked;
            this.lblPerfMode.Visible = this.cboPerfMode.Visible = chkAccessibleMode.Checked;

            UpdateLayout();
        }

        void cboVideoFileFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means a null format leaves an empty, disabled codec list.
            this.cboAccessibleModeCodecs.Items.Clear();
            if (cboVideoFileFormats.SelectedItem == null) { this.cboAccessibleModeCodecs.Enabled = false; return; }

            string sel = cboVideoFileFormats.SelectedItem.ToString();
            // The format name is lower-cased for the codec lookup but kept as shown for the
            // preference keys.
            string[] codecs = RecVideo.GetVideoCodecs(sel.ToLower());
            if (codecs != null && codecs.Length > 0)
            {
                string defaultCodec = codecs[0];
                string prefer = "";
                // An unsaved choice from this session wins over the stored preference; the first
                // listed codec is the fallback.
                if (tempPreferedCodecs.ContainsKey(sel)) { prefer = tempPreferedCodecs[sel]; }
                if (string.IsNullOrEmpty(prefer)) { prefer = CodecProcessor.GetPreferredCodec(sel); }

                string newPrefer = OptionsForm.LoadItemsWithFix(ref cboAccessibleModeCodecs, codecs, prefer, defaultCodec);
                // When the returned codec differs from the preference passed in, it is stored
                // right away, before OK or Cancel.
                if (newPrefer != prefer) { CodecProcessor.SetPreferredCodec(sel, newPrefer); }
            }

            this.cboAccessibleModeCodecs.Enabled = this.cboAccessibleModeCodecs.Items.Count > 0;
        }

        void cboAccessibleModeCodecs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records the choice only; CodecProcessor is updated in SaveConfigs.
            if (cboAccessibleModeCodecs.SelectedItem != null && cboVideoFileFormats.SelectedItem != null)
            {
                string vff = this.cboVideoFileFormats.SelectedItem.ToString();
                string codec = this.cboAccessibleModeCodecs.SelectedItem.ToString();
                if (tempPreferedCodecs.ContainsKey(vff)) { tempPreferedCodecs[vff] = codec; }
                else { tempPreferedCodecs.Add(vff, codec); }
            }
        }

        void LoadConfigs()
        {
            this.chkEnableMoveRegion.Checked = AppConfig.RecEnableMoveRegion;
            this.chkDisableScreenSaver.Checked = AppConfig.RecDisableScreenSaver;
            this.chkHideDesktopIcons.Checked = AppConfig.RecHideDesktopIcons;
            this.chkHideSysTaskbar.Checked = AppConfig.RecHideSystemTaskbar;

            // Each LoadItemsWithFix result replaces the AppConfig value, so the settings are
            // rewritten even if the dialog is later cancelled.
            AppConfig.OutputVideoFileFormat = OptionsForm.LoadItemsWithFix(ref this.cboVideoFileFormats,
                RecordEnv.VideoFileFormats, AppConfig.OutputVideoFileFormat, "WMV");
            AppConfig.RecVideoCodec = OptionsForm.LoadItemsWithFix(ref this.cboVideoCodec,
                RecordEnv.VideoCodecs, AppConfig.RecVideoCodec, RecVideo.DefaultOptions.VideoCodec);
            this.cboVideoCodec.Enabled = this.cboVideoCodec.Items.Count > 0;
            // Out-of-range values are reset before loading: a stored bitrate of 100 becomes the
            // default.
            if (AppConfig.RecVideoBitrate < MIN_BITRATE || AppConfig.RecVideoBitrate > MAX_BITRATE)
            {
                AppConfig.RecVideoBitrate = RecVideo.DefaultOptions.Bitrate;
            }
            AppConfig.RecVideoBitrate = OptionsForm.LoadItemsWithFix(
                ref this.cboBitrate, RecordEnv.Bitrates, AppConfig.RecVideoBitrate, RecVideo.DefaultOptions.Bitrate, null, false);
            // Bitrate and frame-rate boxes are editable, so the text is set directly to show a
            // value that may not be in the list.
            this.cboBitrate.Text = AppConfig.RecVideoBitrate.ToString();
            if (AppConfig.RecVideoFrameRate < MIN_FRAMERATE || AppConfig.RecVideoFrameRate > MAX_FRAMERATE)
            {
                AppConfig.RecVideoFrameRate = RecVideo.DefaultOptions.FrameRate;
            }
            AppConfig.RecVideoFrameRate = OptionsForm.LoadItemsWithFix(
                ref this.cboFrameRate, RecordEnv.FrameRates, AppConfig.RecVideoFrameRate, RecVideo.DefaultOptions.FrameRate, null, false);
            this.cboFrameRate.Text = AppConfig.RecVideoFrameRate.ToString();
            string[] videoPriorityNames = new string[] {
                Lang.Get("PerformancePriority"),
                Lang.Get("QualityPriority"),
                Lang.Get("Balance")};
            // The stored value is one of the keys in videoPrioritys, shown with the localized name
            // at the same index; "Balance" is the fallback.
            AppConfig.RecPriority = OptionsForm.LoadItemsWithFix(ref this.cboPerfMode, this.videoPrioritys, AppConfig.RecPriority, "Balance", videoPriorityNames);

            // Set last so the CheckedChanged handler sees the loaded codec lists.
            this.chkAccessibleMode.Checked = AppConfig.RecCompatibleMode;
        }

        void SaveConfigs()
        {
            AppConfig.RecEnableMoveRegion = this.chkEnableMoveRegion.Checked;
            AppConfig.RecDisableScreenSaver = this.chkDisableScreenSaver.Checked;
            AppConfig.RecHideDesktopIcons = this.chkHideDesktopIcons.Checked;
            AppConfig.RecHideSystemTaskbar = this.chkHideSysTaskbar.Checked;

            // A missing selection leaves the earlier setting as it was.
            if (this.cboVideoCodec.SelectedItem != null)
            {
                AppConfig.RecVideoCodec = this.cboVideoCodec.SelectedItem.ToString();
            }
            if (this.cboVideoFileFormats.SelectedItem != null)
            {
                AppConfig.OutputVideoFileFormat = this.cboVideoFileFormats.SelectedItem.ToString();
            }
            int bitrate = 0;
            // Unparsable text keeps the old value; a parsed value outside the range saves the
            // default, so "30000" stores RecVideo.DefaultOptions.Bitrate.
            if (int.TryParse(this.cboBitrate.Text, out bitrate))
            {
                if (bitrate < MIN_BITRATE || bitrate > MAX_BITRATE)
                {
                    bitrate = RecVideo.DefaultOptions.Bitrate;
                }
                AppConfig.RecVideoBitrate = bitrate;
            }
            float framerate = 0;
            if (float.TryParse(this.cboFrameRate.Text, out framerate))
            {
                if (framerate < MIN_FRAMERATE || framerate > MAX_FRAMERATE)
                {
                    framerate = RecVideo.DefaultOptions.FrameRate;
                }
                AppConfig.RecVideoFrameRate = framerate;
            }
            // The index check guards against no selection (-1).
            if (this.cboPerfMode.SelectedIndex >= 0 && this.cboPerfMode.SelectedIndex < this.videoPrioritys.Length)
            {
                AppConfig.RecPriority = this.videoPrioritys[this.cboPerfMode.SelectedIndex];
            }
            // Session codec choices for every format visited are persisted here, even if
            // Accessible Mode ends unchecked.
            foreach (var kv in tempPreferedCodecs)
            {
                CodecProcessor.SetPreferredCodec(kv.Key, kv.Value);
            }
            AppConfig.RecCompatibleMode = this.chkAccessibleMode.Checked;
        }

        void UpdateLayout()
        {
            // Sizes are restored to the designer values scaled for the current DPI.
            this.chkDisableScreenSaver.Size =
                this.chkHideDesktopIcons.Size =
                this.chkHideSysTaskbar.Size =
                this.chkAccessibleMode.Size =
                this.chkEnableMoveRegion.Size = DpiProcessor.GetScaledSize(432, 24);
            this.lblFormat.Size =
                this.lblVideoCodec.Size =
                this.lblBitrate.Size =
                this.lblFrameRate.Size = this.lblPerfMode.Size = DpiProcessor.GetScaledSize(140, 24);
            this.lblKbps.Size = DpiProcessor.GetScaledSize(60, 24);

            // Centres each combo on its label row; with a 24-pixel label and a 25-pixel combo, (24
            // - 25) / 2 is 0 in integer division, so the tops line up.
            this.cboVideoFileFormats.Top = this.lblFormat.Top + (this.lblFormat.Height - this.cboVideoFileFormats.PreferredHeight) / 2;
            this.cboVideoCodec.Top = this.lblVideoCodec.Top + (this.lblVideoCodec.Height - this.cboVideoCodec.PreferredHeight) / 2;
            this.cboFrameRate.Top = this.lblFrameRate.Top + (this.lblFrameRate.Height - this.cboFrameRate.PreferredHeight) / 2;
            this.cboBitrate.Top = this.lblBitrate.Top + (this.lblBitrate.Height - this.cboBitrate.PreferredHeight) / 2;
            this.cboPerfMode.Top = this.lblPerfMode.Top + (this.lblPerfMode.Height - this.cboPerfMode.PreferredHeight) / 2;
            this.cboAccessibleModeCodecs.Location = cboVideoCodec.Location;

            // Accessible Mode adds the priority row, so the group box and the form each grow by 40
            // unscaled pixels (214 vs 174, 516 vs 476).
            this.gpboxVideoFormat.Height = DpiProcessor.GetScaledValue(chkAccessibleMode.Checked ? 214 : 174, ScaleXY.Y);
            this.Height = DpiProcessor.GetScaledValue(chkAccessibleMode.Checked ? 516 : 476, ScaleXY.Y);
        }

        void OnLanguageChanged()
        {
            this.Text = Lang.Get("OptionsAdvVideoSettings");
            
            chkEnableMoveRegion.Text = Lang.Get("EnableMoveRegion");
            this.gpboxOptimizeVideo.Text = Lang.Get("OptionsOptimizeVideo");
            this.chkDisableScreenSaver.Text = Lang.Get("OptionsDisableScreenSaver");
            this.chkHideDesktopIcons.Text = Lang.Get("OptionsHideDesktopIcons");
            this.chkHideSysTaskbar.Text = Lang.Get("OptionsHideTaskbar");

            // The group box and the format label share one localized string.
            this.lblFormat.Text = this.gpboxVideoFormat.Text = Lang.Get("OptionsVideoFormat");
            this.lblVideoCodec.Text = Lang.Get("OptionsCodec");
            this.lblBitrate.Text = Lang.Get("OptionsBitrate");
            this.lblFrameRate.Text = Lang.Get("OptionsFrameRate");
            this.lblPerfMode.Text = Lang.Get("PriorityMode");
            this.chkAccessibleMode.Text = Lang.Get("OptionsAccessibleMode");

            this.btnOk.Text = Lang.Get("ButtonOK");
            this.btnCancel.Text = Lang.Get("ButtonCancel");

            // New texts can change control sizes, so the layout is reapplied after them.
            UpdateLayout();
        }
    }
}

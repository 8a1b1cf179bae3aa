/*
 * Shows and edits the mouse settings for recording: button animation, click animation with left
 * and right colors, and a hotspot with its own color and size. The constructor themes the
 * controls, scales their sizes for DPI and copies AppConfig values into them. Each chosen color is
 * kept only as the BackColor of its swatch label, which SaveConfigData and the preview painting
 * both read. OK writes every control back to AppConfig, and Cancel closes the form without saving.
 * Language changes reset all captions and redo the layout; the form subscribes in the constructor
 * and unsubscribes on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Zenvitor.ScreenRecorderLanguage;
using static Zenvitor.ScreenRecorder.Resource.ResourceMgr;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder.Forms
{
    public partial class MouseSettingForm: PopupFrameForm
    {
        #region constructor and destructor

        /// <summary>
        /// constructor
        /// </summary>
        public MouseSettingForm()
        {
            InitializeComponent();

            Font = Fonts.Font12;
            pnlBottom.BackColor = ResourceTable.PopupWinBottomBackColor;
            btnOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Blue;
            btnCancel.BackColorTheme = App.IsFreeVersion ?
                ImageButtonEx.ColorTheme.LightBlue : ImageButtonEx.ColorTheme.Gray;

            // Must run before LoadConfigData, because the load clamps the stored hotspot size to
            // tkbHotSpotSize.Maximum, which is set here; if the order were swapped, a stored size
            // above the designer maximum of 100 would be cut down.
            AdjustDpiSettings();
            LoadConfigData();

            //language event
            Lang.LanguageChanged += OnLanguageChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Called here as well as on LanguageChanged, so UpdateLayout measures the captions in
            // the current language before the form is first shown.
            OnLanguageChanged();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Unsubscribing stops a closed form from getting language changes and relaying its
            // disposed controls.
            base.OnClosed(e);

            //language event
            Lang.LanguageChanged -= OnLanguageChanged;
        }

        #endregion


        #region control event handler

        private void btnOk_Click(object sender, EventArgs e)
        {
            // AppConfig changes only on OK; Cancel and any other way of closing leave the stored
            // settings as they were.
            SaveConfigData();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void tkbHotSpotSize_ValueChanged(object sender, EventArgs e)
        {
            lblHotSpotSizeShow.Text = tkbHotSpotSize.Value.ToString();
            lblHotSpotShow.Invalidate();
        }

        private void lblHotSpotShow_Paint(object sender, PaintEventArgs e)
        {
            // The track bar value is the circle's diameter in pixels.
            int r = tkbHotSpotSize.Value;
            Rectangle rect = lblHotSpotShow.ClientRectangle;
            if (r > 0)
            {
                SmoothingMode originMode = e.Graphics.SmoothingMode;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                using (Brush b = new SolidBrush(lblChoseHotSpotColor.BackColor))
                {
                    // Centers the circle in the preview; for a 100-pixel-wide client area and r =
                    // 40, the left edge is 50 - 20 = 30.
                    e.Graphics.FillEllipse(b, rect.Left + rect.Width / 2 - r / 2,
                        rect.Top + rect.Height / 2 - r / 2, r, r);
                }

                // The smoothing mode is put back so later drawing on the same Graphics is not
                // antialiased.
                e.Graphics.SmoothingMode = originMode;
            }
        }

        private void chkAnimateClicks_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this box checked, so loading false from config fires this
            // handler and disables the color controls, while loading true keeps them in their
            // default enabled state.
            lblLeftColor.Enabled = lblRightColor.Enabled = lblChoseLColor.Enabled =
                    lblChoseRColor.Enabled = chkAnimateClicks.Checked;
        }

        private void chkMouseHotSpot_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the click handler: the hotspot color, size label and track bar are enabled
            // only while the hotspot is shown.
            lblHotSpotColor.Enabled = lblHotSpotSize.Enabled = lblChoseHotSpotColor.Enabled =
                    lblHotSpotSizeShow.Enabled = tkbHotSpotSize.Enabled = chkMouseHotSpot.Checked;
        }

        private void lblChoseLColor_Click(object sender, EventArgs e)
        {
            ChooseColorForLabel(ref lblChoseLColor);
        }

        private void lblChoseRColor_Click(object sender, EventArgs e)
        {
            ChooseColorForLabel(ref lblChoseRColor);
        }

        private void lblChoseHotSpotColor_Click(object sender, EventArgs e)
        {
            // The swatch's BackColorChanged handler then repaints the hotspot preview with the new
            // color.
            ChooseColorForLabel(ref lblChoseHotSpotColor);
        }

        private void lblChoseHotSpotColor_BackColorChanged(object sender, EventArgs e)
        {
            lblHotSpotShow.Invalidate();
        }

        #endregion

        #region private functions

        /// <summary>
        /// open the color dialog
        /// </summary>
        /// <param name="lbl">label</param>
        private void ChooseColorForLabel(ref System.Windows.Forms.Label lbl)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // BackColor changes only when the dialog returns OK; cancelling keeps the previous
                // color.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    lbl.BackColor = dlg.Color;
                }
            }
        }

        /// <summary>
        /// adjust the dpi settings
        /// </summary>
        private void AdjustDpiSettings()
        {
            // The minimum stays at the designer value of 10; only the upper end of the size range
            // is scaled.
            tkbHotSpotSize.Maximum = DpiProcessor.GetScaledValue(100,
                ScaleXY.X);
            lblChoseHotSpotColor.Size = lblChoseLColor.Size = lblChoseRColor.Size =
                    lblHotSpotSizeShow.Size = DpiProcessor.GetScaledSize(40, 18);

            lblHotSpotShow.Size = DpiProcessor.GetScaledSize(104, 104);
        }

        /// <summary>
        /// Load config data
        /// </summary>
        private void LoadConfigData()
        {
            //mouse animate button
            chkAnimateBtns.Checked = AppConfig.RecAnimateButtonEnabled;

            //mouse animate clicks
            chkAnimateClicks.Checked = AppConfig.RecAnimateClickEnabled;
            lblChoseLColor.BackColor = AppConfig.RecAnimateLeftColor;
            lblChoseRColor.BackColor = AppConfig.RecAnimateRightColor;

            //hotspot
            chkMouseHotSpot.Checked = AppConfig.RecHotspotEnabled;
            lblChoseHotSpotColor.BackColor = AppConfig.RecHotspotColor;
            // Clamped because TrackBar.Value throws when set outside Minimum..Maximum; with the
            // range 10..100, a stored 5 becomes 10 and a stored 500 becomes 100.
            tkbHotSpotSize.Value = Math.Min(
                tkbHotSpotSize.Maximum,
                Math.Max(tkbHotSpotSize.Minimum, AppConfig.RecHotspotSize));
            // Set directly because ValueChanged does not fire when the stored size equals the
            // current value, for example 10, which would leave the size label empty.
            lblHotSpotSizeShow.Text = tkbHotSpotSize.Value.ToString();
        }

        /// <summary>
        /// Save config data
        /// </summary>
        private void SaveConfigData()
        {
            //mouse animate button
            AppConfig.RecAnimateButtonEnabled = chkAnimateBtns.Checked;

            //mouse animate clicks
            AppConfig.RecAnimateClickEnabled = chkAnimateClicks.Checked;
            AppConfig.RecAnimateLeftColor = lblChoseLColor.BackColor;
            AppConfig.RecAnimateRightColor = lblChoseRColor.BackColor;

            //hotspot
            AppConfig.RecHotspotEnabled = chkMouseHotSpot.Checked;
            AppConfig.RecHotspotColor = lblChoseHotSpotColor.BackColor;
            AppConfig.RecHotspotSize = tkbHotSpotSize.Value;
        }

        /// <summary>
        /// update form controls' layout
        /// </summary>
        private void UpdateLayout()
        {
            SuspendLayout();

            //size
            lblLeftColor.Height = lblRightColor.Height = lblHotSpotColor.Height = lblHotSpotSize.Height =
                DpiProcessor.GetScaledValue(24, ScaleXY.Y);

            // Each caption is sized to its text plus 4 pixels, and its swatch or size box is
            // placed 1 pixel to the right of it, so longer translated text pushes the controls
            // beside it to the right.
            lblLeftColor.Width = lblLeftColor.PreferredWidth + 4;
            lblChoseLColor.Left = lblLeftColor.Right + 1;

            lblRightColor.Width = lblRightColor.PreferredWidth + 4;
            lblChoseRColor.Left = lblRightColor.Right + 1;

            lblHotSpotColor.Width = lblHotSpotColor.PreferredWidth + 4;
            lblChoseHotSpotColor.Left = lblHotSpotColor.Right + 1;

            lblHotSpotSize.Width = lblHotSpotSize.PreferredWidth + 4;
            lblHotSpotSizeShow.Left = lblHotSpotSize.Right + 1;


            //location
            lblChoseLColor.Top = lblLeftColor.Top + lblLeftColor.Height / 2 - lblChoseLColor.Height / 2;
            // Each swatch is centered vertically on its caption: a caption at top 89 with height
            // 24 and a swatch of height 18 gives a swatch top of 89 + 12 - 9 = 92.
            lblChoseRColor.Top = lblRightColor.Top + lblRightColor.Height / 2 - lblChoseRColor.Height / 2;
            lblChoseHotSpotColor.Top = lblHotSpotColor.Top + lblHotSpotColor.Height / 2 - lblChoseHotSpotColor.Height / 2;
            lblHotSpotSizeShow.Top = lblHotSpotSize.Top + lblHotSpotSize.Height / 2 - lblHotSpotSizeShow.Height / 2;

            ResumeLayout();
        }

        /// <summary>
        /// language event handler
        /// </summary>
        private void OnLanguageChanged()
        {
            //title
            Text = Lang.OptionsMouseStyleSettings;

            //content
            chkAnimateBtns.Text = Lang.OptionsAnimateMouseButtons;
            chkAnimateClicks.Text = Lang.OptionsAnimateMouseClicks;
            lblLeftColor.Text = Lang.OptionsLeftMouseClickColor;
            lblRightColor.Text = Lang.OptionsRightMouseClickColor;
            chkMouseHotSpot.Text = Lang.OptionsShowMouseHotspot;
            lblHotSpotColor.Text = Lang.OptionsMouseHotspotColor;
            lblHotSpotSize.Text = Lang.OptionsMouseHotspotSize;

            btnOk.Text = Lang.btnOK;
            btnCancel.Text = Lang.btnCancel;

            //update layout
            UpdateLayout();
        }

        #endregion
    }
}

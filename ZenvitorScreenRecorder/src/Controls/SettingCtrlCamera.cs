/*
 * Lets the user choose a webcam from RecordEnv.WebCamDevices and writes the chosen device to
 * AppConfig.SelectedWebcam on save. Each drop-down item is a ToolStripMenuItem whose Tag holds its
 * WebCamDevice, and the constructor's SelectedIndexChanged handler keeps SelectedWebCamDevice in
 * step with the drop-down. LoadConfigs rebuilds the list first and then looks for the stored
 * device among the new items. The button beside the list opens the selected device's property
 * page, and UpdateLayout re-fonts and re-stacks the controls when the language changes.
 */
using Zenvitor.CommUtilities;
using GarbeNor.Record;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    public partial class SettingCtrlCamera : SettingCtrlBase
    {
        public SettingCtrlCamera()
        {
            InitializeComponent();
            // Maps the selected row back to its device; an empty selection or a row that is not a
            // ToolStripMenuItem yields null through the as casts and the null-conditional.
            this.cboCamera.ComboBox.SelectedIndexChanged += (s, e) => this.SelectedWebCamDevice = (this.cboCamera.ComboBox.SelectedItem as ToolStripMenuItem)?.Tag as WebCamDevice;
        }

        private WebCamDevice selectedWebCamDevice;
        public WebCamDevice SelectedWebCamDevice
        {
            get { return this.selectedWebCamDevice; }
            // The setter is private, so the selection changes only through this control's own
            // handlers and LoadConfigs.
            private set
            {
                if (this.selectedWebCamDevice != value)
                {
                    this.selectedWebCamDevice = value;
                }
            }
        }
        #region Public Method
        public override void SaveConfigs()
        {
            // Stores whatever is current, including null when no camera exists or nothing is
            // selected.
            AppConfig.SelectedWebcam = this.SelectedWebCamDevice;
        }
        public override void LoadConfigs()
        {
            // Rebuilding first means the stored device is searched for among freshly created
            // items; if it is not found, the first camera that UpdateWebcamList selected stays
            // chosen.
            UpdateWebcamList();
            if (AppConfig.SelectedWebcam != null)
            {
                for (int i = 0; i < cboCamera.ComboBox.Items.Count; i++)
                {
                    // Tag is typed object, so == compares references, and a row matches only when
                    // it holds the very instance stored in AppConfig.SelectedWebcam.
                    if ((this.cboCamera.ComboBox.Items[i] as ToolStripMenuItem).Tag == AppConfig.SelectedWebcam)
                    {
                        this.cboCamera.ComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Reads the final selection directly, so the property is right even if the change
            // event did not fire for the last index assignment.
            if (this.cboCamera.ComboBox.SelectedIndex >= 0)
            {
                this.SelectedWebCamDevice = (this.cboCamera.ComboBox.SelectedItem as ToolStripMenuItem).Tag as WebCamDevice;
            }
            else
            {
                this.SelectedWebCamDevice = null;
            }
        }

        public override void Reset()
        {
            base.Reset();
            if (this.cboCamera.ComboBox.Items.Count > 0)
            {
                // Falls back to the first camera; with no cameras the list is empty and the
                // selection is left as it was.
                this.cboCamera.ComboBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region Override
        protected override void OnLanguageChanged()
        {
            this.lblTitle.Text = LangEx.Get("RecordWebCamera");
            // Runs after the title text changes because the combo's top is placed from the label's
            // bottom.
            UpdateLayout();
        }
        #endregion
        #region Private method
        /// <summary>
        /// Update webcam list
        /// </summary>
        private void UpdateWebcamList()
        {
            cboCamera.ComboBox.Items.Clear();
            WebCamDevice[] cams = RecordEnv.WebCamDevices;
            // With no devices the drop-down is left empty and disabled, so LoadConfigs finds index
            // -1 and sets SelectedWebCamDevice to null.
            if (cams.Length == 0)
            {
                this.cboCamera.Enabled = false;
                return;
            }
            for (int i = 0; i < cams.Length; i++)
            {
                WebCamDevice dev = cams[i];
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = dev.Name;
                item.Tag = dev;
                cboCamera.ComboBox.Items.Add(item);
            }
            this.cboCamera.Enabled = true;
            if (cboCamera.ComboBox.Items.Count > 0)
            {
                // The first device becomes the default choice.
                cboCamera.ComboBox.SelectedIndex = 0;
            }
        }
        private void UpdateLayout()
        {
            this.SuspendLayout();

            //字体大小
            this.cboCamera.Font = Fonts.Font12;
            this.lblTitle.Font = Fonts.Font14;

            //ComboBox高度
            this.cboCamera.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            //设置角色颜色
            this.cboCamera.ComboBox.ForeColor = Color.FromArgb(52, 52, 52);

            //间距
            int locationYSpaceFirst = DpiProcessor.GetScaledValue(14, ScaleXY.Y);
            int locationYSpaceSecond = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            int locationYSpaceThird = DpiProcessor.GetScaledValue(9, ScaleXY.Y);

            //移动位置
            this.cboCamera.Top = this.lblTitle.Bottom + locationYSpaceThird;
            // Centres the button on the combo vertically, e.g. a 30 px combo and a 20 px button
            // give an offset of (30 - 20) / 2 = 5.
            this.btnSetCamera.Top = this.cboCamera.Top + (this.cboCamera.Height - this.btnSetCamera.Height) / 2;
            this.btnSetCamera.Left = this.cboCamera.Right + 26;
            this.btnSetCamera.ImageSize = DpiProcessor.GetScaledSize(new Size(20, 20));
            this.btnSetCamera.SetImages(ResMgr.Table.CameraOptionsNormal, ResMgr.Table.CameraOptionsHover, ResMgr.Table.CameraOptionsHover);
           

            // The control's height shrinks to fit the drop-down plus a 5 px margin.
            this.Height = this.cboCamera.Bottom + 5;
            this.ResumeLayout();
        }
        #endregion

        private void btnSetCamera_Click(object sender, EventArgs e)
        {
            // Does nothing when no camera is selected; the owning form's handle is passed as the
            // owner window of the page.
            this.SelectedWebCamDevice?.DisplayPropertyPage(FindForm().Handle);
        }
    }
}

/*
 * Two check boxes act as one pair of mutually exclusive choices for what closing the main panel
 * does, both mapped onto the single flag AppConfig.AppCloseToTray. Each click handler sets the
 * other box to the opposite state, and LoadConfigs and Reset set both boxes explicitly so the pair
 * starts out consistent.
 */
using Zenvitor.CommUtilities;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    public partial class SettingCtrlMainPanel : SettingCtrlBase
    {
        public SettingCtrlMainPanel()
        {
            InitializeComponent();
        }
        #region Public Method

        public override void SaveConfigs()
        {
            // Only the exit box is read, so the tray choice is stored as the negation of exit.
            AppConfig.AppCloseToTray = !chkExit.Checked;
        }

        public override void LoadConfigs()
        {
            chkExit.Checked = !AppConfig.AppCloseToTray;
            chkSysTray.Checked = AppConfig.AppCloseToTray;
        }

        public override void Reset()
        {
            base.Reset();
            // The default is minimizing to the tray.
            chkExit.Checked =false;
            chkSysTray.Checked = true;
        }
        #endregion
        #region Override
        protected override void OnLanguageChanged()
        {
            if (!this.DesignMode)
            {
                this.chkSysTray.DescText = LangEx.Get("CommCloseActionMinimizeToSystemTray");
                this.chkExit.DescText = LangEx.Get("CommCloseActionExitProgram");
                this.lblTitle.Text = LangEx.Get("OptionsMainPanel");
                this.lblCloseMainPanel.Text = LangEx.Get("CloseMainPanel");
            }
            UpdateLayout();
        }
        #endregion
        #region Private method
        private void UpdateLayout()
        {
            this.SuspendLayout();
            this.chkExit.Font = this.chkSysTray.Font = Fonts.Font12;
           
            this.lblTitle.Font = Fonts.Font14;
            //间距
            int locationYSpaceFirst = DpiProcessor.GetScaledValue(14, ScaleXY.Y);
            int locationYSpaceSecond = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            int locationYSpaceThird = DpiProcessor.GetScaledValue(9, ScaleXY.Y);
            // The caption, tray option and exit option stack downwards, each gap scaled for the
            // vertical DPI.
            this.lblCloseMainPanel.Top = this.lblTitle.Bottom + locationYSpaceThird;
            this.chkSysTray.Top = this.lblCloseMainPanel.Bottom + locationYSpaceFirst;
            this.chkExit.Top = this.chkSysTray.Bottom + locationYSpaceFirst;
            SetCheckBoxImage();
           
            // Height ends 5 px below the last box.
            this.Height = this.chkExit.Bottom + 5;
            this.ResumeLayout();
        }
        private void SetCheckBoxImage()
        {
            ImageCheckBox[] boxs = new ImageCheckBox[] { chkSysTray, chkExit };
            // The bound 2 matches the two boxes in the array.
            for (int i = 0; i < 2; i++)
            {
                boxs[i].CheckedImage = ResMgr.Table.OptionsDown;
                boxs[i].UncheckedImage = ResMgr.Table.Options;
            }
        }
        #endregion

        private void chkSysTray_Click(object sender, EventArgs e)
        {
            // Keeps the pair opposite: checking the tray box unchecks exit, and unchecking it
            // checks exit.
            this.chkExit.Checked = !this.chkSysTray.Checked;
        }

        private void chkExit_Click(object sender, EventArgs e)
        {
            this.chkSysTray.Checked = !this.chkExit.Checked;
        }
    }
}

/*
 * A modal dialog that edits YouTube and FTP upload settings held in AppConfig. The caller can set
 * ShowingTab and the two validation flags before the form loads. OnLoad then copies AppConfig into
 * the fields, selects the tab, hooks the live warning-icon handlers and applies localized text and
 * layout. OK runs the enabled checks, writes every field back to AppConfig and closes with
 * DialogResult.OK. Cancel closes without saving anything.
 */
using System;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using GarbeNor;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    public partial class UploadSettingForm : PopupFrameForm
    {
        /// <summary>
        /// The values line up with the tab page order (Youtube 0, FTP 1), since OnLoad casts
        /// ShowingTab straight to tabMain.SelectedIndex.
        /// </summary>
        public enum Tab
        {
            Youtube,
            FTP
        }

        /// <summary>
        /// This is read only in OnLoad, so changing it after the form has loaded does not switch
        /// tabs.
        /// </summary>
        public Tab ShowingTab { get; set; }

        /// <summary>
        /// When true, OK needs a non-empty YouTube user name and password, and the two YouTube
        /// warning icons track empty fields as the user types.
        /// </summary>
        public bool ValidateYouTube { get; set; }

        /// <summary>
        /// When true, OK runs the FTP checks and the hostname warning tracks an empty field; the
        /// live FTP password warning ignores this flag.
        /// </summary>
        public bool ValidateFtp { get; set; }


        public UploadSettingForm()
        {
            this.InitializeComponent();

            // The designer size of 120x26 is scaled for DPI here, since the tabs use a fixed size
            // mode.
            tabMain.ItemSize = DpiProcessor.GetScaledSize(120, 26);

            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;

            // Free builds get the yellow and orange themes; other builds get red and gray.
            btnOK.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Yellow : ImageButtonEx.ColorTheme.Red;
            btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Gray;

            ShowingTab = Tab.Youtube;

            ValidateYouTube = false;
            ValidateFtp = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The handlers are attached only after this call, so filling the boxes from AppConfig
            // does not show any warning icons.
            this.LoadConfigs();

            tabMain.SelectedIndex = (int)ShowingTab;

            // For example, with ValidateYouTube true, clearing the user name shows its icon and
            // typing any character hides it again.
            txtYoutubeUser.TextChanged += (param0, param1) => warnUserName.Visible = ValidateYouTube && (txtYoutubeUser.Text == "");
            txtYoutubePass.TextChanged += (param0, param1) => warnPass.Visible = ValidateYouTube && (txtYoutubePass.Text == "");

            SizeChanged += (param0, param1) => UpdateLayout();

            txtFtpUrl.TextChanged += (param0, param1) => warnUrl.Visible = ValidateFtp && (txtFtpUrl.Text == "");

            // Both boxes run the same check because the password rule depends on both fields. User
            // "bob" with an empty password shows the icon, while an empty user or "Anonymous" in
            // any case hides it.
            txtFtpUser.TextChanged += (param0, param1) => warnPassword.Visible = (txtFtpPassword.Text == "")
                && (txtFtpUser.Text != "") && (txtFtpUser.Text.ToLower() != "anonymous");
            txtFtpPassword.TextChanged += (param0, param1) => warnPassword.Visible = (txtFtpPassword.Text == "")
              && (txtFtpUser.Text != "") && (txtFtpUser.Text.ToLower() != "anonymous");

            // This replaces the designer text with localized strings and ends by calling
            // UpdateLayout, so the first layout pass also happens here.
            OnLanguageChanged();          
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The focus is set after the form is shown so the input can actually take it;
            // DeselectAll then leaves the loaded user name unselected.
            UpdateInputFocus();

            txtYoutubeUser.DeselectAll();
        }

        #region Events
        /// <summary>
        /// YouTube is checked first and a failure returns at once, so the FTP warnings are not
        /// shown in the same click and the dialog stays open.
        /// </summary>
        private void btnOK_Click(Object sender, EventArgs e)
        {
            if (ValidateYouTube && !ValidateYoutubeSettings())
            {
                return;
            }

            if (ValidateFtp && !ValidateFtpSettings())
            {
                return;
            }

            SaveConfigs();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void lnkNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileManager.OpenURL("https://www.google.com/settings/security/lesssecureapps");
        }

        private void lnkUploadOnWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileManager.OpenURL("https://www.youtube.com/upload");
        }
        #endregion

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateInputFocus();
        }

        private void txtFtpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace reach the box; with MaxLength 5 a typed port
            // has at most five digits.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        #region Configs
        /// <summary>
        /// This is the mirror of SaveConfigs: every field read here is written back there, field
        /// for field.
        /// </summary>
        private void LoadConfigs()
        {
            txtYoutubeUser.Text = AppConfig.UploadYouTubeClientID;
            txtYoutubePass.Text = AppConfig.UploadYouTubePassword;
            chkOpenWeb.Checked = AppConfig.UploadYouTubeOpenWeb;
            chkSetVideoInfo.Checked = AppConfig.UploadShowVideoInfo;

            txtFtpUrl.Text = AppConfig.UploadFtpUrl;
            txtFtpPort.Text = AppConfig.UploadFtpPort;
            txtFtpUser.Text = AppConfig.UploadFtpUserName;
            txtFtpPassword.Text = AppConfig.UploadFtpPassword;
            txtFtpDir.Text = AppConfig.UploadFtpRemoteDir;
        }

        /// <summary>
        /// This runs only from btnOK_Click after the enabled checks pass; Cancel leaves AppConfig
        /// untouched.
        /// </summary>
        private void SaveConfigs()
        {
            AppConfig.UploadYouTubeClientID = txtYoutubeUser.Text;
            AppConfig.UploadYouTubePassword = txtYoutubePass.Text;
            AppConfig.UploadYouTubeOpenWeb = chkOpenWeb.Checked;
            AppConfig.UploadShowVideoInfo = chkSetVideoInfo.Checked;

            AppConfig.UploadFtpUrl = txtFtpUrl.Text;
            AppConfig.UploadFtpPort = txtFtpPort.Text;
            AppConfig.UploadFtpUserName = txtFtpUser.Text;
            AppConfig.UploadFtpPassword = txtFtpPassword.Text;
            AppConfig.UploadFtpRemoteDir = txtFtpDir.Text;
        }
        #endregion

        #region Validation
        /// <summary>
        /// It stops at the first empty field, so an empty user name animates only its own warning
        /// even if the password is also empty.
        /// </summary>
        private bool ValidateYoutubeSettings()
        {
            if (txtYoutubeUser.Text == "")
            {
                warnUserName.Warn();
                return false;
            }

            if (txtYoutubePass.Text == "")
            {
                warnPass.Warn();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Both checks always run, so the hostname and password warnings can animate together. An
        /// empty password is allowed when the user name is empty or equals "anonymous" ignoring
        /// case.
        /// </summary>
        private bool ValidateFtpSettings()
        {
            var retVal = true;

            if (txtFtpUrl.Text == "")
            {
                warnUrl.Warn();
                retVal = false;
            }

            if ((txtFtpPassword.Text == "") && (txtFtpUser.Text != "")
                && (txtFtpUser.Text.ToLower() != "anonymous"))
            {
                warnPassword.Warn();
                retVal = false;
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// Index 0 is the YouTube page and index 1 is the FTP page, matching the Tab enum.
        /// </summary>
        private void UpdateInputFocus()
        {
            if (tabMain.SelectedIndex == 0)
            {
                txtYoutubeUser.Focus();
            }
            else if (tabMain.SelectedIndex == 1)
            {
                txtFtpUrl.Focus();
            }
        }

        /// <summary>
        /// This centers each warning, label and tip icon vertically on its input, using integer
        /// division. For example, a port box at Top 74 with preferred height 23 gives a midpoint of
        /// 85, which puts a 24-high label at 73 and a 16-high tip at 77.
        /// </summary>
        private void UpdateLayout()
        {
            warnUserName.Top = txtYoutubeUser.Top + txtYoutubeUser.Height / 2 - warnUserName.Height / 2;
            warnPass.Top = txtYoutubePass.Top + txtYoutubePass.Height / 2 - warnPass.Height / 2;

            var labels = new Control[] { lblSvrUrl, lblPort, lblUserName, lblPassword, lblDir };
            var inputs = new Control[] { txtFtpUrl, txtFtpPort, txtFtpUser, txtFtpPassword, txtFtpDir };
            var tips = new Control[] { ctUrl, ctPort, ctUserName, ctPass, ctDir };

            for (var i = 0; i < 5; i++)
            {
                // Labels are resized for DPI before their heights are used, so the centering works
                // with the scaled height.
                labels[i].Size = DpiProcessor.GetScaledSize(146, 24);
                var mid = inputs[i].Top + inputs[i].PreferredSize.Height / 2;
                labels[i].Top = mid - labels[i].Height / 2;
                tips[i].Top = mid - tips[i].Height / 2;
            }

            // Each FTP warning sits at the same height as the tip icon beside it.
            warnUrl.Top = ctUrl.Top;
            warnPassword.Top = ctPass.Top;
        }

        #region Language
        private void OnLanguageChanged()
        {
            Text = Lang.Get("UploadSettings");

            lnkUploadOnWeb.Text = Lang.Get("UploadOnYouTubeCom");
            gpbLogin.Text = Lang.Get("UploadLogin");
            lblYoutubeUser.Text = Lang.Get("UploadYouTubeUserName");
            warnUserName.TipText = Lang.Get("UploadUserNameNotBlank");
            lblYoutubePassword.Text = Lang.Get("UploadPassword");
            warnPass.TipText = Lang.Get("UploadPasswordNotBlank");
            lnkNote.Text = Lang.Get("UploadYouTubeLoginNote");
            chkOpenWeb.Text = Lang.Get("UploadOpenWeb");
            chkSetVideoInfo.Text = Lang.Get("UploadSetVideoInfo");

            gpbFtpSvr.Text = Lang.Get("UploadFtpServer");
            lblSvrUrl.Text = Lang.Get("UploadFtpHostName");
            lblPort.Text = Lang.Get("UploadFtpPort");
            lblUserName.Text = Lang.Get("UploadFtpUserName");
            lblPassword.Text = Lang.Get("UploadPassword");
            lblDir.Text = Lang.Get("UploadFtpRemoteDir");
            ctUrl.TipText = Lang.Get("UploadFtpHostNameTip");
            ctPort.TipText = Lang.Get("UploadFtpPortTip");
            ctUserName.TipText = Lang.Get("UploadFtpUserNameTip");
            ctPass.TipText = Lang.Get("UploadFtpPasswordTip");
            ctDir.TipText = Lang.Get("UploadFtpRemoteDirTip");
            warnUrl.TipText = Lang.Get("UploadHostNotBlank");
            warnPassword.TipText = Lang.Get("UploadPasswordNeed");
            
            btnOK.Text = Lang.Get("ButtonOK");
            btnCancel.Text = Lang.Get("ButtonCancel");

            UpdateLayout();
        }
        #endregion
    }
}

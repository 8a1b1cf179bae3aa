/*
 * Dialog for entering a license code or, once registered, showing who the product is registered
 * for. The constructor styles the controls and sets `registering` from RegisterMgr.IsRegistered.
 * OnLoad then applies localized text, switches visibility by mode and fills and centers the
 * registered label. `registering` is the shared mode flag: true shows code entry with Register and
 * Purchase, and false shows the award notice, the change link and an OK button. Clicking the link
 * switches back to entry mode. A successful registration shows a success dialog and closes this
 * form with OK.
 */
using System;
using System.Web;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.Controls;
using GarbeNor;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Forms
{
    public partial class RegisterForm2 : PopupFrameForm
    {
        /// <summary>
        /// Mode flag read by UpdateRegisteringStatus and OnLanguageChanged; true means the code
        /// entry controls are shown.
        /// </summary>
        bool registering = true;

        public RegisterForm2()
        {
            InitializeComponent();

            this.Font = Fonts.Font12;
            lblTip.Font = Fonts.Font13;
            lblRegistered.Font = Fonts.Font16;

            picAward.Size = DpiProcessor.GetScaledSize(23, 32);
            lblRegistered.MaximumSize = DpiProcessor.GetScaledSize(424, 112);
            
            // Register stays disabled while the box is empty. Whitespace-only text still enables
            // it, which is why the click handler trims and checks again.
            txtCode.TextChanged += (sender, e) =>
            {
                btnRegister.Enabled = !string.IsNullOrEmpty(txtCode.Text);
            };

            btnRegister.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Green : ImageButtonEx.ColorTheme.Blue;
            btnPurchase.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.BlueDark : ImageButtonEx.ColorTheme.BlueDark;
            btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Gray : ImageButtonEx.ColorTheme.GrayDark;

            picIcon.Image = ResourceMgr.ResourceTable.RegisterIcon;
            picAward.Image = ResourceMgr.ResourceTable.RegisterAward;

            // Registered users open in display mode; unregistered users go straight to code entry.
            registering = !RegisterMgr.IsRegistered;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Text is set before the layout pass, because auto-sized labels get their width from
            // their text.
            OnLanguageChanged();
            UpdateRegisteringStatus();
            UpdateRegisterInfo();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Trimmed so pasted codes with surrounding spaces still match, and so blank input is
            // rejected here.
            var licenseCode = txtCode.Text.Trim();
            if (string.IsNullOrEmpty(licenseCode))
            {
                MessageBoxForm.Show(Lang.regInvalidLicense, Lang.commError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!RegisterMgr.Register("", licenseCode))
            {
                MessageBoxForm.Show(Lang.regInvalidLicense, Lang.commError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The success dialog is modal, so this form stays open until it is dismissed.
                using (var frm = new RegisterSuccessForm())
                {
                    frm.ShowDialog();
                }

                // Setting DialogResult closes this form when it was shown modally.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            FileManager.OpenURL(Url.Purchase);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void lnkChangeCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only switches to entry mode. Registration state is unchanged until a new code
            // succeeds.
            registering = true;
            UpdateRegisteringStatus();
        }

        private void UpdateRegisteringStatus()
        {
            // Chained assignments keep each group of controls in step. Entry controls and the
            // notice controls are always in opposite visibility.
            lblCode.Visible = txtCode.Visible = registering;
            lnkChangeCode.Visible = !registering;
            lblRegistered.Visible = picAward.Visible = !registering;

            btnRegister.Visible = btnPurchase.Visible = registering;
            if (registering)
            {
                btnCancel.Text = Lang.btnCancel;
                btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Gray : ImageButtonEx.ColorTheme.GrayDark;
            }
            else
            {
                btnCancel.Text = Lang.btnOK;
                btnCancel.Text = Lang.btnOK;
                btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Green : ImageButtonEx.ColorTheme.Blue;
            }
        }

        private void UpdateRegisterInfo()
        {
            // Outside the registered state the label is cleared. Otherwise the placeholder token
            // in the localized text is replaced with the current Windows user name.
            lblRegistered.Text = RegisterMgr.IsRegistered ? Lang.regRegistredFor.Replace("[#email@email.com#]", System.Environment.UserName) : "";

            // Relayout is needed because the new text changes the auto-sized label width used for
            // centering.
            UpdateLayout();
        }

        private void UpdateLayout()
        {
            SuspendLayout();

            lblTip.Top = picIcon.Top;
            lblTip.Size = DpiProcessor.GetScaledSize(440, 98);

            lblSeperator.Top = DpiProcessor.GetScaledValue(158, ScaleXY.Y);
            // Gives equal margins on both sides. At 96 DPI a left of 12 in a 584-wide client gives
            // a width of 560.
            lblSeperator.Width = ClientSize.Width - lblSeperator.Left * 2;
            lblSeperator.Height = 1;

            lblCode.Size = DpiProcessor.GetScaledSize(514, 24);

            var rect = gpbNote.ClientRectangle;

            // 计算picAward + lblRegistered的长度与位置至居中.
            var pt = new Point(rect.Left + gpbNote.ClientRectangle.Width / 2, gpbNote.ClientRectangle.Top + gpbNote.ClientRectangle.Height / 2);

            // Width of icon, 4-pixel gap and label, centered as one group. Example: a client width
            // of 552 gives a center X of 276, and 23 + 101 + 4 = 128, so picAward.Left = 212 and
            // lblRegistered.Left = 239.
            var labelWidth = picAward.Width + lblRegistered.Width + 4;
            picAward.Left = pt.X - labelWidth / 2;
            lblRegistered.Left = picAward.Right + 4;

            picAward.Top = pt.Y - picAward.Height / 2;
            lblRegistered.Top = pt.Y - lblRegistered.Height / 2;

            // Vertically centers the link on the Cancel button. With Top 284, height 28 and link
            // height 17, this gives 284 + 14 - 8 = 290.
            lnkChangeCode.Top = btnCancel.Top + btnCancel.Height / 2 - lnkChangeCode.Height / 2;

            ResumeLayout();
        }

        private void OnLanguageChanged()
        {
            Text = Lang.btnRegister;
            lblTip.Text = Lang.regTips;
            lblCode.Text = Lang.regLicenseCode;
            btnPurchase.Text = Lang.commPurchase;
            btnCancel.Text = Lang.btnCancel;
            lnkChangeCode.Text = Lang.regChangeLicense;
            btnRegister.Text = RegisterMgr.IsRegistered ? Lang.regChangeLicense : Lang.btnRegister;
            // Overrides the Cancel text just set, so the button shows OK in display mode.
            btnCancel.Text = registering ? Lang.btnCancel : Lang.btnOK;
            UpdateLayout();
        }

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSeperator;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        #endregion
    }
}

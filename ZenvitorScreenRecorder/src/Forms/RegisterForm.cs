/*
 * Shows one modal registration dialog with two modes: entry mode collects an email and a code, and
 * registered mode shows who the copy is registered to plus a link back to entry mode. A static
 * field keeps a second copy from opening. The constructor applies styling and enables Register
 * only while both text boxes hold text. OnLoad applies the localized text, sets visibility for the
 * current mode and fills the registered-for label. A successful Register click calls
 * RegisterMgr.Register, shows a success dialog and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorderLanguage;
using GarbeNor;

namespace Zenvitor.ScreenRecorder.Forms
{
    public partial class RegisterForm : PopupFrameForm
    {
        /// <summary>
        /// Holds the dialog currently opened by ShowForm, or null. It is set before ShowDialog and
        /// cleared in finally, so an exception while the dialog is shown still lets a later call
        /// open a new one.
        /// </summary>
        private static RegisterForm showingInstance;
        public static void ShowForm(Form owner)
        {
            // A call made while the dialog is already open brings that dialog forward instead of
            // opening another.
            if (showingInstance != null)
            {
                showingInstance.BringToFront();
            }
            else
            {
                try
                {
                    using (RegisterForm dlgForm = new RegisterForm())
                    {
                        showingInstance = dlgForm;
                        dlgForm.Owner = owner;
                        // Centers on the screen when there is no owner or the owner is hidden or
                        // minimized; otherwise it centers over the owner.
                        if (dlgForm.Owner == null || !dlgForm.Owner.Visible ||
                            dlgForm.Owner.WindowState == FormWindowState.Minimized)
                        {
                            dlgForm.StartPosition = FormStartPosition.CenterScreen;
                        }
                        else
                        {
                            dlgForm.StartPosition = FormStartPosition.CenterParent;
                        }
                        // ShowDialog blocks until the dialog closes. The using block then disposes
                        // the form before finally clears the field.
                        dlgForm.ShowDialog();
                    }
                }
                finally
                {
                    showingInstance = null;
                }
            }
        }

        /// <summary>
        /// True means entry mode, false means registered mode. The constructor sets it from
        /// RegisterMgr.IsRegistered.
        /// </summary>
        private bool registering = true;

        public RegisterForm()
        {
            InitializeComponent();
            this.Icon = ResourceMgr.ResourceTable.AppIcon;

            this.Font = Fonts.Font12;
            this.lblTip.Font = Fonts.Font14Bold;
            this.lblRegisteredFor.Font = Fonts.Font16;

            // Caps the auto-sized label at 412x80, scaled for DPI, which also bounds the width
            // UpdateLayout centers.
            this.lblRegisteredFor.MaximumSize = DpiProcessor.GetScaledSize(412 ,80);

            this.pnlContent.BackColor = ResourceMgr.ResourceTable.PopupWinBackColor;
            this.pnlBottom.BackColor = ResourceMgr.ResourceTable.PopupWinBottomBackColor;

            this.btnRegister.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.DarkBlue;
            this.btnPurchase.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Green : ImageButtonEx.ColorTheme.Green;
            this.btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.LightGray : ImageButtonEx.ColorTheme.Gray;

            this.picIcon.Image = ResourceMgr.ResourceTable.RegisterIcon;
            this.picAward.Image = ResourceMgr.ResourceTable.RegisterAward;

            // Both handlers apply the same rule. Whitespace-only text counts as non-empty here and
            // is caught later by Trim in btnRegister_Click.
            txtEmail.TextChanged += (sender, e) =>
                {
                    btnRegister.Enabled = !string.IsNullOrEmpty(txtEmail.Text) && !string.IsNullOrEmpty(txtCode.Text);
                };
            txtCode.TextChanged += (sender, e) =>
            {
                btnRegister.Enabled = !string.IsNullOrEmpty(txtEmail.Text) && !string.IsNullOrEmpty(txtCode.Text);
            };

            registering = !RegisterMgr.IsRegistered;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // OnLanguageChanged fills the registered-for label before its UpdateLayout call, so
            // the label's preferred size is measured with real text.
            OnLanguageChanged();
            this.UpdateRegisteringStatus();
            this.UpdateRegisterInfo();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string email = txtEmail.Text.Trim();
            // Loose check that only requires an "@" and a "." anywhere in the string. For example,
            // "user@host" fails because it has no dot.
            if (string.IsNullOrEmpty(email) || !email.Contains("@") || !email.Contains("."))
            {
                // The localized message may contain a [#NewLine#] placeholder, which is turned
                // into a line break.
                MessageBoxForm.Show(Lang.regInvalidEmail.Replace("[#NewLine#]", "\n"), Lang.commError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string code = txtCode.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                MessageBoxForm.Show(Lang.regInvalidLicense, Lang.commError, MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                return;
            }

            // A rejected code shows the same message as an empty one, and the dialog stays open so
            // the user can retry.
            if (!RegisterMgr.Register(email, code))
            {
                MessageBoxForm.Show(Lang.regInvalidLicense, Lang.commError, MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                return;
            }

            using (RegisterSuccessForm form = new RegisterSuccessForm())
            {
                form.ShowDialog();
            }

            // Setting DialogResult on a modal form closes it, and ShowDialog in ShowForm returns.
            this.DialogResult = DialogResult.OK;
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            FileManager.OpenURL(Url.Purchase);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void lnkChangeCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Returns to entry mode without touching the stored registration; the text boxes keep
            // any earlier input.
            registering = true;
            UpdateRegisteringStatus();
        }

        private void UpdateRegisteringStatus()
        {
            this.lblNote.Text = registering ? Lang.regNote : Lang.regThankYou;
            // The entry controls and the registered-mode controls always get opposite visibility.
            this.lblEmail.Visible = lblCode.Visible = txtEmail.Visible = txtCode.Visible = registering;
            this.lnkChangeCode.Visible = !registering;
            this.lblRegisteredFor.Visible = picAward.Visible = !registering;
            this.btnRegister.Visible = this.btnPurchase.Visible = registering;

            // In registered mode the Cancel button reads OK and takes Register's theme. It still
            // carries DialogResult.Cancel from the designer.
            if (registering)
            {
                btnCancel.Text = Lang.btnCancel;
                this.btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.LightGray : ImageButtonEx.ColorTheme.Gray;
            }
            else
            {
                btnCancel.Text = Lang.btnOK;
                this.btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.DarkBlue;
            }
        }

        private void UpdateRegisterInfo()
        {
            // Substitutes the stored email for the placeholder, or leaves the label empty when not
            // registered.
            this.lblRegisteredFor.Text = RegisterMgr.IsRegistered ? Lang.regRegistredFor.Replace("[#email@email.com#]", RegisterMgr.GetRegisteredEmail()) : "";
        }

        /// <summary>
        /// Update layout.
        /// </summary>
        private void UpdateLayout()
        {
            lblTip.Size = DpiProcessor.GetScaledSize(436, 98);

            // Vertically centers the link on the Cancel button. With heights 26 and 17, Top is
            // btnCancel.Top + 9/2 = btnCancel.Top + 4.
            lnkChangeCode.Top = btnCancel.Top + (btnCancel.Height - lnkChangeCode.Height) / 2;

            // Keeps equal side margins. For example, 584 - 12*2 = 560.
            lblSeperator.Width = this.ClientSize.Width - lblSeperator.Left * 2;
            lblSeperator.Height = 1;

            lblEmail.Size = lblCode.Size = DpiProcessor.GetScaledSize(500, 24);

            // Centers the image plus label as one block with a 4-pixel gap. For example, with a
            // width of 550, an image width of 23 and a label width of 200, the block is 227 wide,
            // the image's Left is 275-113 = 162, and the label's Left is 185+4 = 189.
            Rectangle rect = gpbNote.ClientRectangle;
            Point center = new Point(rect.Left + gpbNote.ClientRectangle.Width / 2, gpbNote.ClientRectangle.Top + gpbNote.ClientRectangle.Height / 2);
            int content_width = picAward.Width + lblRegisteredFor.PreferredWidth + 4;
            picAward.Left = center.X - content_width / 2;
            lblRegisteredFor.Left = picAward.Right + 4;

            picAward.Top = center.Y - picAward.Height / 2;
            lblRegisteredFor.Top = center.Y - lblRegisteredFor.PreferredHeight / 2;
        }

        /// <summary>
        /// Called from OnLoad; sets every localized text for the current mode and then reruns the
        /// layout.
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = Lang.btnRegister;
            this.lblTip.Text = Lang.regTips;
            this.lblEmail.Text = Lang.regEmailAddress;
            this.lblCode.Text = Lang.regLicenseCode;
            this.btnRegister.Text = Lang.btnRegister;
            this.btnPurchase.Text = Lang.commPurchase;

            this.lnkChangeCode.Text = Lang.regChangeLicense;
            this.lblNote.Text = registering ? Lang.regNote : Lang.regThankYou;

            btnCancel.Text = registering ? Lang.btnCancel : Lang.btnOK;

            this.UpdateRegisterInfo();
            UpdateLayout();
        }
    }
}

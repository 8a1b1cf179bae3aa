using System;
using System.Windows.Forms;
using System.Drawing;
using GarbeNor;
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    public partial class RegisterForm : PopupFrameForm
    {
        #region Basic functions

        public static void ShowForm(Form owner)
        {
            if (showingInstance != null)
            {
                // In case of user switched to another form, bring this form to front.
                showingInstance.BringToFront();
                return;
            }

            try
            {
                using (RegisterForm form = new RegisterForm())
                {
                    showingInstance = form;

                    form.Owner = owner;

                    if (form.Owner == null || !form.Owner.Visible
                        || form.Owner.WindowState == FormWindowState.Minimized)
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                    }
                    else
                    {
                        form.StartPosition = FormStartPosition.CenterParent;
                    }

                    form.ShowDialog();
                }
            }
            finally
            {
                showingInstance = null;
            }
        }

        // Only one instance should be shown.
        private static RegisterForm showingInstance = null;

        public RegisterForm()
        {
            InitializeComponent();

            this.Icon = ResMgr.Table.AppIcon;
            this.Font = Fonts.Font12;
            this.lblTip.Font = Fonts.Font14Bold;
            this.lblRegisteredFor.Font = Fonts.Font16;

            this.lblRegisteredFor.MaximumSize = DpiProcessor.GetScaledSize(412, 80);

            this.pnlContent.BackColor = ResMgr.Table.PopupWinBackColor;
            this.pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;

            this.btnRegister.BackColorTheme = App.IsFreeVersion ?
                Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Orange : Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Green;
            this.btnPurchase.BackColorTheme = App.IsFreeVersion ?
                Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Purple : Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Purple;
            this.btnCancel.BackColorTheme = App.IsFreeVersion ? 
                Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.LightGray : Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;

            this.picIcon.Image = ResMgr.Table.RegisterIcon;
            this.picAward.Image = ResMgr.Table.RegisterAward;

            this.txtEmail.TextChanged += delegate
            {
                btnRegister.Enabled = !string.IsNullOrEmpty(this.txtEmail.Text)
                    && !string.IsNullOrEmpty(this.txtCode.Text);
            };
            this.txtCode.TextChanged += delegate
            {
                btnRegister.Enabled = !string.IsNullOrEmpty(this.txtEmail.Text)
                    && !string.IsNullOrEmpty(this.txtCode.Text);
            };

            registering = !RegisterMgr.IsRegistered;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            OnLanguageChanged();

            this.UpdateRegisteringStatus();
            this.UpdateRegisterInfo();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string email = this.txtEmail.Text.Trim();

            // Check email address.
            if (string.IsNullOrEmpty(email) || !email.Contains("@") || !email.Contains("."))
            {
                MessageBoxForm.Show(Lang.Get("RegisterInvalidEmail").Replace("[#NewLine#]", "\n"),
                    Lang.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Check code.
            string code = this.txtCode.Text.Trim();

            if (string.IsNullOrEmpty(code))
            {
                MessageBoxForm.Show(Lang.Get("RegisterInvalidLicense"),
                    Lang.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Register.
            if (!RegisterMgr.Register(email, code))
            {
                MessageBoxForm.Show(Lang.Get("RegisterInvalidLicense"),
                    Lang.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Need to a sure to inform user app registered successfully.
            using (RegisterSuccessForm dlg = new RegisterSuccessForm())
            {
                dlg.ShowDialog();
            }

            DialogResult = DialogResult.OK;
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
            this.registering = true;

            this.UpdateRegisteringStatus();
        }

        void UpdateRegisteringStatus()
        {
            this.lblNote.Text = registering ? Lang.Get("RegisterNote") : Lang.Get("RegisterThankYou");
            this.lblEmail.Visible = this.lblCode.Visible = this.txtEmail.Visible = this.txtCode.Visible = registering;
            this.lnkChangeCode.Visible = !registering;
            this.lblRegisteredFor.Visible = this.picAward.Visible = !registering;
            this.btnRegister.Visible = this.btnPurchase.Visible = registering;

            if (registering)
            {
                this.btnCancel.Text = Lang.Get("ButtonCancel");
                this.btnCancel.BackColorTheme = App.IsFreeVersion ? Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.LightGray : Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
            }
            else
            {
                this.btnCancel.Text = Lang.Get("ButtonOK");
                this.btnCancel.BackColorTheme = App.IsFreeVersion ? Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Orange : Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Green;
            }
        }

        void UpdateRegisterInfo()
        {
            this.lblRegisteredFor.Text = !RegisterMgr.IsRegistered ? ""
                : Lang.Get("RegisterRegistredFor").Replace("[#email@email.com#]", RegisterMgr.GetRegisteredEmailShownOnUI());
        }

        void UpdateLayout()
        {
            this.lblTip.Size = DpiProcessor.GetScaledSize(436, 98);
            this.lnkChangeCode.Top = this.btnCancel.Top + (this.btnCancel.Height - this.lnkChangeCode.Height) / 2;

            this.lblSeperator.SetBounds(this.lblSeperator.Left, this.lblSeperator.Top, this.ClientSize.Width - this.lblSeperator.Left * 2, 1);

            this.lblEmail.Size = this.lblCode.Size = DpiProcessor.GetScaledSize(500, 24);

            Point pt = new Point(this.gpbNote.ClientRectangle.Left + this.gpbNote.ClientRectangle.Width / 2,
                this.gpbNote.ClientRectangle.Top + this.gpbNote.ClientRectangle.Height / 2);

            int totalWidth = this.picAward.Width + this.lblRegisteredFor.PreferredWidth + 4;

            this.picAward.Left = pt.X - totalWidth / 2;
            this.lblRegisteredFor.Left = this.picAward.Right + 4;

            this.picAward.Top = pt.Y - this.picAward.Height / 2;
            this.lblRegisteredFor.Top = pt.Y - this.lblRegisteredFor.PreferredHeight / 2;
        }

        private void OnLanguageChanged()
        {
            this.Text = Lang.Get("ButtonRegister");
            this.lblTip.Text = Lang.Get("RegisterTips");
            this.lblEmail.Text = Lang.Get("RegisterEmailAddress");
            this.lblCode.Text = Lang.Get("RegisterLicenseCode");
            this.btnRegister.Text = Lang.Get("ButtonRegister");
            this.btnPurchase.Text = Lang.Get("CommPurchase");

            this.lnkChangeCode.Text = Lang.Get("RegisterChangeLicense");

            this.lblNote.Text = registering ? Lang.Get("RegisterNote") : Lang.Get("RegisterThankYou");
            this.btnCancel.Text = registering ? Lang.Get("ButtonCancel") : Lang.Get("ButtonOK");

            this.UpdateRegisterInfo();

            this.UpdateLayout();
        }

        #endregion
    }
}

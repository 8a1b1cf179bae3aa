/*
 * Shows a top-most popup confirming registration, with the registered email and five benefit
 * lines, each beside a tick image. The constructor runs InitializeComponent first, then sets
 * fonts, applies theme colors through LoadVisualStyles and fills every caption from Lang through
 * OnLanguageChanged. OnLoad may then hide the email line, and OK simply closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarbeNor;
using Zenvitor.CommUtilities;
using GarbeNor.ScreenCapture;
using Zenvitor.ScreenRecorder.Properties;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    public partial class RegisterSuccessForm : PopupFrameForm
    {
        /// <summary>
        /// Becomes true only after InitializeComponent returns, so OnSizeChanged skips the
        /// separator resize while the designer code is still setting sizes.
        /// </summary>
        bool componentInitialize = false;

        public RegisterSuccessForm()
        {
            InitializeComponent();
            componentInitialize = true;
            this.TopMost = true;
            Icon = ResMgr.Table.AppIcon;

            this.Font = Fonts.Font12;
            lblRemid.Font = Fonts.Font24Bold;
            lblRegEmail.Font = Fonts.Font14;

            lblBenefitTitle.Font = Fonts.Font14Bold;

            LoadVisualStyles();
            OnLanguageChanged();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The email caption is still filled in OnLanguageChanged; here it is only hidden.
            if (RegisterMgr.OnlyLicenseCode)
            {
                this.lblRegEmail.Visible = false;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (componentInitialize)
            {
                // Keeps equal margins on both sides: with Left 12 and a 592-wide client, the width
                // is 592 - 24 = 568.
                lblSeperator.Width = ClientSize.Width - lblSeperator.Left * 2;
                lblSeperator.Height = 1;
            }
        }

        void OnLanguageChanged()
        {
            this.Text = Lang.Get("RegisterThankYou");
            lblRemid.Text = Lang.Get("RegisterThankYou");
            // The placeholder token in the localized template is replaced by the email text; a
            // template without the token is shown unchanged.
            lblRegEmail.Text = Lang.Get("RegisterRegistredFor").Replace("[#email@email.com#]", RegisterMgr.GetRegisteredEmailShownOnUI());
            lblBenefitTitle.Text = Lang.Get("RegisterBenefitsGot");
            lblBenefit1.Text = Lang.Get("RegisterBenefits1");
            lblBenefit2.Text = Lang.Get("RegisterBenefits2");
            lblBenefit3.Text = Lang.Get("RegisterBenefits3");
            lblBenefit4.Text = Lang.Get("RegisterBenefits4");
            lblBenefit5.Text = Lang.Get("RegisterBenefits5");
            btnOK.Text = Lang.Get("ButtonOK");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        void LoadVisualStyles()
        {
            pnlContent.BackColor = ResMgr.Table.PopupWinBackColor;
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;
            btnOK.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Gray : ImageButtonEx.ColorTheme.Blue;
            // The five ticks are assigned the same image object.
            picTick1.Image = picTick2.Image = picTick3.Image = picTick4.Image = picTick5.Image = ResMgr.Table.Tick;
            lblBenefitTitle.ForeColor = ResMgr.Table.RegisterBenifitTitleColor;
        }
    }
}

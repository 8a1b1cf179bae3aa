/*
 * Shows a modal popup about the trial state: the days left (or an expired notice), a list of trial
 * limits and registered-version benefits, and register, purchase and cancel buttons. The
 * constructor builds the controls, applies fonts, colors and images, then fills every localized
 * text. While the form is loaded, it listens for language changes and stops listening once it
 * closes. Register opens a registration dialog and closes this form with OK when that dialog
 * returns OK; cancel closes it with Cancel.
 */
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorderLanguage;
using GarbeNor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Zenvitor.ScreenRecorder.Forms
{
	public class TrialReminderForm : PopupFrameForm
	{
		/// <summary>
		/// OnSizeChanged can fire while InitializeComponent is still setting sizes, so this flag
		/// makes it leave the separator alone until setup has finished.
		/// </summary>
		private bool componentInitialize;

		private IContainer components = null;

		private RtfLabel lblRemid;

		private PictureBox picIcon;

		private Label lblSeperator;

		private Label lblBenefitTitle;

		private Label lblBenefit1;

		private Label lblBenefit2;

		private Label lblBenefit3;

		private Label lblBenefit4;

		private Label lblBenefit5;

		private ImageButtonEx btnRegister;

		private ImageButtonEx btnPurchase;

		private ImageButtonEx btnCancel;

		private PictureBox picTick1;

		private PictureBox picTick2;

		private PictureBox picTick3;

		private PictureBox picTick4;

		private PictureBox picTick5;

		private Panel pnlBottom;

		private Panel pnlContent;

		private PictureBox picLimit2;

		private PictureBox picLimit1;

		private Label lblLimit2;

		private Label lblLimit1;

		private Label lblLimitTitle;

		public TrialReminderForm()
		{
			InitializeComponent();
			componentInitialize = true;
			LoadVisualStyles();
			Load += delegate
			{
				Lang.LanguageChanged += OnLanguageChanged;
			};
			FormClosed += delegate
			{
				Lang.LanguageChanged -= OnLanguageChanged;
			};
			// Called directly because the Load subscription only covers later language changes,
			// and the labels need text before the form first shows.
			OnLanguageChanged();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (componentInitialize)
			{
				// Keeps equal margins on both sides, e.g. a client width of 674 with a left of 12
				// gives a width of 650, as in the designer.
				lblSeperator.Width = base.ClientSize.Width - lblSeperator.Left * 2;
				lblSeperator.Height = 1;
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			FileManager.OpenURL(Url.Purchase);
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// This form is TopMost by default, so it drops that while the registration dialog is
			// open and restores the saved value when the dialog closes.
			bool topMost = base.TopMost;
			base.TopMost = false;
			Form form;
			if (RegisterMgr.OnlyLicenseCode)
			{
				form = new RegisterForm2();
			}
			else
			{
				form = new RegisterForm();
			}
			form.FormClosed += delegate
			{
				base.TopMost = topMost;
			};
			// Setting DialogResult on a modal form closes it, so a successful registration closes
			// this reminder too.
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void ShowTrialDaysLeft()
		{
			int trialDaysLeft = RegisterMgr.GetTrialDaysLeft();
			if (trialDaysLeft <= 0)
			{
				lblRemid.Text = Lang.regTrialExpired;
				return;
			}
			string text = "[#Days#]";
			string regTrialDaysLeft = Lang.regTrialDaysLeft;
			// Replaces the placeholder with the number, e.g. "[#Days#] days left" with 5 gives "5
			// days left". The digits start at num and span the number's length, which is the range
			// that gets a red, larger font. If the localized text has no placeholder, the label is
			// not updated here.
			int num = regTrialDaysLeft.IndexOf(text);
			if (num != -1)
			{
				string text2 = trialDaysLeft.ToString();
				string text3 = regTrialDaysLeft.Substring(0, num) + text2 + regTrialDaysLeft.Substring(num + text.Length);
				lblRemid.Text = text3;
				lblRemid.Select(num, text2.Length);
				lblRemid.SelectionColor = Color.Red;
				lblRemid.SelectionFont = Fonts.Font32;
				Size preferredSize = lblRemid.PreferredSize;
				// Gives the label room for three lines when the styled text is wider than the
				// label, and two lines otherwise.
				if (preferredSize.Width > lblRemid.Width)
				{
					lblRemid.Height = lblRemid.PreferredSize.Height * 3;
				}
				else
				{
					lblRemid.Height = lblRemid.PreferredSize.Height * 2;
				}
			}
		}

		private void LoadVisualStyles()
		{
			base.Icon = Resource.ResourceMgr.ResourceTable.AppIcon;
			base.Font = Fonts.Font12;
			lblRemid.Font = Fonts.Font22Bold;
			lblBenefitTitle.Font = Fonts.Font14Bold;
			lblLimitTitle.Font = Fonts.Font14Bold;
			pnlContent.BackColor = Resource.ResourceMgr.ResourceTable.PopupWinBackColor;
			pnlBottom.BackColor = Resource.ResourceMgr.ResourceTable.PopupWinBottomBackColor;
			lblRemid.BackColor = Resource.ResourceMgr.ResourceTable.PopupWinBackColor;
			btnRegister.BackColorTheme = (App.IsFreeVersion ? ImageButtonEx.ColorTheme.Blue : ImageButtonEx.ColorTheme.Green);
			btnPurchase.BackColorTheme = ((!App.IsFreeVersion) ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Orange);
			btnCancel.BackColorTheme = (App.IsFreeVersion ? ImageButtonEx.ColorTheme.LightBlue : ImageButtonEx.ColorTheme.Gray);
			picIcon.Image = Resource.ResourceMgr.ResourceTable.TrialReminderIcon;
			picLimit1.Image = (picLimit2.Image = Resource.ResourceMgr.ResourceTable.Invalid);
			picTick1.Image = (picTick2.Image = (picTick3.Image = (picTick4.Image = (picTick5.Image = Resource.ResourceMgr.ResourceTable.Tick))));
		}

		private void OnLanguageChanged()
		{
			base.Text = Lang.regTrialVersionReminder;
			if (RegisterMgr.IsRegistered)
			{
				lblRemid.Text = "";
			}
			lblLimitTitle.Text = Lang.regTrialVersionLimits;
			lblLimit1.Text = Lang.regTrialVersionLimits1;
			lblLimit2.Text = Lang.regTrialVersionLimits2;
			lblBenefitTitle.Text = Lang.regRegistredVersionBenefits;
			lblBenefit1.Text = Lang.regRegistredVersionBenefits1;
			lblBenefit2.Text = Lang.regRegistredVersionBenefits2;
			lblBenefit3.Text = Lang.regRegistredVersionBenefits3;
			lblBenefit4.Text = Lang.regRegistredVersionBenefits4;
			lblBenefit5.Text = Lang.regRegistredVersionBenefits5;
			btnRegister.Text = Lang.btnRegister;
			btnPurchase.Text = Lang.commPurchase;
			// Once the trial has run out, the button reads as cancel; while days remain, it offers
			// to keep evaluating.
			btnCancel.Text = ((RegisterMgr.GetTrialDaysLeft() <= 0) ? Lang.btnCancel : Lang.btnEvaluate);
			ShowTrialDaysLeft();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created non-control components, so it is disposed only on
			// an explicit dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblRemid = new Zenvitor.ScreenRecorder.Controls.RtfLabel();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.lblSeperator = new System.Windows.Forms.Label();
			this.lblBenefitTitle = new System.Windows.Forms.Label();
			this.lblBenefit1 = new System.Windows.Forms.Label();
			this.lblBenefit2 = new System.Windows.Forms.Label();
			this.lblBenefit3 = new System.Windows.Forms.Label();
			this.lblBenefit4 = new System.Windows.Forms.Label();
			this.lblBenefit5 = new System.Windows.Forms.Label();
			this.btnRegister = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
			this.btnPurchase = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
			this.btnCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
			this.picTick1 = new System.Windows.Forms.PictureBox();
			this.picTick2 = new System.Windows.Forms.PictureBox();
			this.picTick3 = new System.Windows.Forms.PictureBox();
			this.picTick4 = new System.Windows.Forms.PictureBox();
			this.picTick5 = new System.Windows.Forms.PictureBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlContent = new System.Windows.Forms.Panel();
			this.picLimit2 = new System.Windows.Forms.PictureBox();
			this.picLimit1 = new System.Windows.Forms.PictureBox();
			this.lblLimit2 = new System.Windows.Forms.Label();
			this.lblLimit1 = new System.Windows.Forms.Label();
			this.lblLimitTitle = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick5)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLimit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLimit1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblRemid
			// 
			this.lblRemid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
			this.lblRemid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblRemid.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.lblRemid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(108)))), ((int)(((byte)(0)))));
			this.lblRemid.Location = new System.Drawing.Point(130, 12);
			this.lblRemid.Name = "lblRemid";
			this.lblRemid.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.lblRemid.Size = new System.Drawing.Size(519, 98);
			this.lblRemid.TabIndex = 0;
			this.lblRemid.Text = "Your trial has expired";
			// 
			// picIcon
			// 
			this.picIcon.Location = new System.Drawing.Point(16, 12);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(98, 98);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picIcon.TabIndex = 1;
			this.picIcon.TabStop = false;
			// 
			// lblSeperator
			// 
			this.lblSeperator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(211)))), ((int)(((byte)(219)))));
			this.lblSeperator.Location = new System.Drawing.Point(12, 125);
			this.lblSeperator.Name = "lblSeperator";
			this.lblSeperator.Size = new System.Drawing.Size(650, 1);
			this.lblSeperator.TabIndex = 2;
			// 
			// lblBenefitTitle
			// 
			this.lblBenefitTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
			this.lblBenefitTitle.Location = new System.Drawing.Point(16, 231);
			this.lblBenefitTitle.Name = "lblBenefitTitle";
			this.lblBenefitTitle.Size = new System.Drawing.Size(633, 24);
			this.lblBenefitTitle.TabIndex = 3;
			this.lblBenefitTitle.Text = "Note";
			// 
			// lblBenefit1
			// 
			this.lblBenefit1.Location = new System.Drawing.Point(40, 260);
			this.lblBenefit1.Name = "lblBenefit1";
			this.lblBenefit1.Size = new System.Drawing.Size(608, 24);
			this.lblBenefit1.TabIndex = 4;
			this.lblBenefit1.Text = "tip";
			// 
			// lblBenefit2
			// 
			this.lblBenefit2.Location = new System.Drawing.Point(40, 288);
			this.lblBenefit2.Name = "lblBenefit2";
			this.lblBenefit2.Size = new System.Drawing.Size(608, 24);
			this.lblBenefit2.TabIndex = 5;
			this.lblBenefit2.Text = "tip";
			// 
			// lblBenefit3
			// 
			this.lblBenefit3.Location = new System.Drawing.Point(40, 315);
			this.lblBenefit3.Name = "lblBenefit3";
			this.lblBenefit3.Size = new System.Drawing.Size(608, 24);
			this.lblBenefit3.TabIndex = 6;
			this.lblBenefit3.Text = "tip";
			// 
			// lblBenefit4
			// 
			this.lblBenefit4.Location = new System.Drawing.Point(40, 344);
			this.lblBenefit4.Name = "lblBenefit4";
			this.lblBenefit4.Size = new System.Drawing.Size(608, 24);
			this.lblBenefit4.TabIndex = 7;
			this.lblBenefit4.Text = "tip";
			// 
			// lblBenefit5
			// 
			this.lblBenefit5.Location = new System.Drawing.Point(40, 372);
			this.lblBenefit5.Name = "lblBenefit5";
			this.lblBenefit5.Size = new System.Drawing.Size(608, 24);
			this.lblBenefit5.TabIndex = 8;
			this.lblBenefit5.Text = "tip";
			// 
			// btnRegister
			// 
			this.btnRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRegister.ForeColor = System.Drawing.Color.White;
			this.btnRegister.Icon = null;
			this.btnRegister.Location = new System.Drawing.Point(352, 8);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(91, 28);
			this.btnRegister.TabIndex = 0;
			this.btnRegister.Text = "Register";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// btnPurchase
			// 
			this.btnPurchase.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Green;
			this.btnPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPurchase.ForeColor = System.Drawing.Color.White;
			this.btnPurchase.Icon = null;
			this.btnPurchase.Location = new System.Drawing.Point(455, 8);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.Size = new System.Drawing.Size(91, 28);
			this.btnPurchase.TabIndex = 10;
			this.btnPurchase.Text = "Purchase";
			this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
			this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Icon = null;
			this.btnCancel.Location = new System.Drawing.Point(558, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 28);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// picTick1
			// 
			this.picTick1.Location = new System.Drawing.Point(26, 264);
			this.picTick1.Name = "picTick1";
			this.picTick1.Size = new System.Drawing.Size(12, 11);
			this.picTick1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTick1.TabIndex = 12;
			this.picTick1.TabStop = false;
			// 
			// picTick2
			// 
			this.picTick2.Location = new System.Drawing.Point(26, 292);
			this.picTick2.Name = "picTick2";
			this.picTick2.Size = new System.Drawing.Size(12, 11);
			this.picTick2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTick2.TabIndex = 13;
			this.picTick2.TabStop = false;
			// 
			// picTick3
			// 
			this.picTick3.Location = new System.Drawing.Point(26, 320);
			this.picTick3.Name = "picTick3";
			this.picTick3.Size = new System.Drawing.Size(12, 11);
			this.picTick3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTick3.TabIndex = 14;
			this.picTick3.TabStop = false;
			// 
			// picTick4
			// 
			this.picTick4.Location = new System.Drawing.Point(26, 348);
			this.picTick4.Name = "picTick4";
			this.picTick4.Size = new System.Drawing.Size(12, 11);
			this.picTick4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTick4.TabIndex = 15;
			this.picTick4.TabStop = false;
			// 
			// picTick5
			// 
			this.picTick5.Location = new System.Drawing.Point(26, 376);
			this.picTick5.Name = "picTick5";
			this.picTick5.Size = new System.Drawing.Size(12, 11);
			this.picTick5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTick5.TabIndex = 16;
			this.picTick5.TabStop = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnCancel);
			this.pnlBottom.Controls.Add(this.btnPurchase);
			this.pnlBottom.Controls.Add(this.btnRegister);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 458);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(674, 42);
			this.pnlBottom.TabIndex = 17;
			// 
			// pnlContent
			// 
			this.pnlContent.Controls.Add(this.picLimit2);
			this.pnlContent.Controls.Add(this.picLimit1);
			this.pnlContent.Controls.Add(this.lblLimit2);
			this.pnlContent.Controls.Add(this.lblLimit1);
			this.pnlContent.Controls.Add(this.lblLimitTitle);
			this.pnlContent.Controls.Add(this.picTick5);
			this.pnlContent.Controls.Add(this.picTick4);
			this.pnlContent.Controls.Add(this.picTick3);
			this.pnlContent.Controls.Add(this.picTick2);
			this.pnlContent.Controls.Add(this.picTick1);
			this.pnlContent.Controls.Add(this.lblBenefit5);
			this.pnlContent.Controls.Add(this.lblBenefit4);
			this.pnlContent.Controls.Add(this.lblBenefit3);
			this.pnlContent.Controls.Add(this.lblBenefit2);
			this.pnlContent.Controls.Add(this.lblBenefit1);
			this.pnlContent.Controls.Add(this.lblBenefitTitle);
			this.pnlContent.Controls.Add(this.lblSeperator);
			this.pnlContent.Controls.Add(this.picIcon);
			this.pnlContent.Controls.Add(this.lblRemid);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(0, 32);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(674, 426);
			this.pnlContent.TabIndex = 18;
			// 
			// picLimit2
			// 
			this.picLimit2.Location = new System.Drawing.Point(26, 202);
			this.picLimit2.Name = "picLimit2";
			this.picLimit2.Size = new System.Drawing.Size(11, 11);
			this.picLimit2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLimit2.TabIndex = 21;
			this.picLimit2.TabStop = false;
			// 
			// picLimit1
			// 
			this.picLimit1.Location = new System.Drawing.Point(26, 174);
			this.picLimit1.Name = "picLimit1";
			this.picLimit1.Size = new System.Drawing.Size(11, 11);
			this.picLimit1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLimit1.TabIndex = 20;
			this.picLimit1.TabStop = false;
			// 
			// lblLimit2
			// 
			this.lblLimit2.Location = new System.Drawing.Point(40, 198);
			this.lblLimit2.Name = "lblLimit2";
			this.lblLimit2.Size = new System.Drawing.Size(608, 24);
			this.lblLimit2.TabIndex = 19;
			this.lblLimit2.Text = "tip";
			// 
			// lblLimit1
			// 
			this.lblLimit1.Location = new System.Drawing.Point(40, 170);
			this.lblLimit1.Name = "lblLimit1";
			this.lblLimit1.Size = new System.Drawing.Size(608, 24);
			this.lblLimit1.TabIndex = 18;
			this.lblLimit1.Text = "tip";
			// 
			// lblLimitTitle
			// 
			this.lblLimitTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
			this.lblLimitTitle.Location = new System.Drawing.Point(12, 142);
			this.lblLimitTitle.Name = "lblLimitTitle";
			this.lblLimitTitle.Size = new System.Drawing.Size(633, 24);
			this.lblLimitTitle.TabIndex = 17;
			this.lblLimitTitle.Text = "Note";
			// 
			// TrialReminderForm
			// 
			this.AcceptButton = this.btnRegister;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(674, 500);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.pnlBottom);
			this.Margin = new System.Windows.Forms.Padding(9);
			this.MaximumSize = new System.Drawing.Size(3240, 2076);
			this.Name = "TrialReminderForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TrialReminderForm";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTick5)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picLimit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLimit1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

namespace Zenvitor.ScreenRecorder
{
    partial class UploadSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadSettingForm));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pagYoutube = new System.Windows.Forms.TabPage();
            this.lnkUploadOnWeb = new System.Windows.Forms.LinkLabel();
            this.chkOpenWeb = new System.Windows.Forms.CheckBox();
            this.chkSetVideoInfo = new System.Windows.Forms.CheckBox();
            this.gpbLogin = new System.Windows.Forms.GroupBox();
            this.warnPass = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.warnUserName = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.lnkNote = new System.Windows.Forms.LinkLabel();
            this.lblYoutubePassword = new System.Windows.Forms.Label();
            this.lblYoutubeUser = new System.Windows.Forms.Label();
            this.txtYoutubePass = new System.Windows.Forms.TextBox();
            this.txtYoutubeUser = new System.Windows.Forms.TextBox();
            this.pagFtp = new System.Windows.Forms.TabPage();
            this.gpbFtpSvr = new System.Windows.Forms.GroupBox();
            this.ctDir = new Zenvitor.ScreenRecorder.Controls.CommonTip();
            this.ctPass = new Zenvitor.ScreenRecorder.Controls.CommonTip();
            this.ctUserName = new Zenvitor.ScreenRecorder.Controls.CommonTip();
            this.ctPort = new Zenvitor.ScreenRecorder.Controls.CommonTip();
            this.ctUrl = new Zenvitor.ScreenRecorder.Controls.CommonTip();
            this.warnPassword = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.warnUrl = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.txtFtpUrl = new System.Windows.Forms.TextBox();
            this.txtFtpDir = new System.Windows.Forms.TextBox();
            this.lblDir = new System.Windows.Forms.Label();
            this.txtFtpPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtFtpUser = new System.Windows.Forms.TextBox();
            this.txtFtpPort = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblSvrUrl = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOK = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabMain.SuspendLayout();
            this.pagYoutube.SuspendLayout();
            this.gpbLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnUserName)).BeginInit();
            this.pagFtp.SuspendLayout();
            this.gpbFtpSvr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnUrl)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.pagYoutube);
            this.tabMain.Controls.Add(this.pagFtp);
            this.tabMain.ItemSize = new System.Drawing.Size(120, 26);
            this.tabMain.Location = new System.Drawing.Point(16, 48);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(508, 354);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 4;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // pagYoutube
            // 
            this.pagYoutube.Controls.Add(this.lnkUploadOnWeb);
            this.pagYoutube.Controls.Add(this.chkOpenWeb);
            this.pagYoutube.Controls.Add(this.chkSetVideoInfo);
            this.pagYoutube.Controls.Add(this.gpbLogin);
            this.pagYoutube.Location = new System.Drawing.Point(4, 30);
            this.pagYoutube.Name = "pagYoutube";
            this.pagYoutube.Padding = new System.Windows.Forms.Padding(3);
            this.pagYoutube.Size = new System.Drawing.Size(500, 320);
            this.pagYoutube.TabIndex = 0;
            this.pagYoutube.Text = "Youtube";
            this.pagYoutube.UseVisualStyleBackColor = true;
            // 
            // lnkUploadOnWeb
            // 
            this.lnkUploadOnWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkUploadOnWeb.AutoSize = true;
            this.lnkUploadOnWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkUploadOnWeb.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkUploadOnWeb.Location = new System.Drawing.Point(13, 20);
            this.lnkUploadOnWeb.Name = "lnkUploadOnWeb";
            this.lnkUploadOnWeb.Size = new System.Drawing.Size(149, 17);
            this.lnkUploadOnWeb.TabIndex = 6;
            this.lnkUploadOnWeb.TabStop = true;
            this.lnkUploadOnWeb.Text = "Upload on youtube.com";
            this.lnkUploadOnWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUploadOnWeb_LinkClicked);
            // 
            // chkOpenWeb
            // 
            this.chkOpenWeb.Location = new System.Drawing.Point(16, 254);
            this.chkOpenWeb.Name = "chkOpenWeb";
            this.chkOpenWeb.Size = new System.Drawing.Size(446, 22);
            this.chkOpenWeb.TabIndex = 2;
            this.chkOpenWeb.Text = "Open the video page when upload completes";
            this.chkOpenWeb.UseVisualStyleBackColor = true;
            // 
            // chkSetVideoInfo
            // 
            this.chkSetVideoInfo.Location = new System.Drawing.Point(16, 287);
            this.chkSetVideoInfo.Name = "chkSetVideoInfo";
            this.chkSetVideoInfo.Size = new System.Drawing.Size(444, 22);
            this.chkSetVideoInfo.TabIndex = 3;
            this.chkSetVideoInfo.Text = "Set video info before upload";
            this.chkSetVideoInfo.UseVisualStyleBackColor = true;
            // 
            // gpbLogin
            // 
            this.gpbLogin.Controls.Add(this.warnPass);
            this.gpbLogin.Controls.Add(this.warnUserName);
            this.gpbLogin.Controls.Add(this.lnkNote);
            this.gpbLogin.Controls.Add(this.lblYoutubePassword);
            this.gpbLogin.Controls.Add(this.lblYoutubeUser);
            this.gpbLogin.Controls.Add(this.txtYoutubePass);
            this.gpbLogin.Controls.Add(this.txtYoutubeUser);
            this.gpbLogin.Location = new System.Drawing.Point(16, 58);
            this.gpbLogin.Name = "gpbLogin";
            this.gpbLogin.Size = new System.Drawing.Size(468, 190);
            this.gpbLogin.TabIndex = 0;
            this.gpbLogin.TabStop = false;
            this.gpbLogin.Text = "Login";
            // 
            // warnPass
            // 
            this.warnPass.Image = ((System.Drawing.Image)(resources.GetObject("warnPass.Image")));
            this.warnPass.Location = new System.Drawing.Point(444, 113);
            this.warnPass.Name = "warnPass";
            this.warnPass.Size = new System.Drawing.Size(16, 16);
            this.warnPass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.warnPass.TabIndex = 42;
            this.warnPass.TabStop = false;
            this.warnPass.TipText = "";
            this.warnPass.Visible = false;
            // 
            // warnUserName
            // 
            this.warnUserName.Image = ((System.Drawing.Image)(resources.GetObject("warnUserName.Image")));
            this.warnUserName.Location = new System.Drawing.Point(444, 59);
            this.warnUserName.Name = "warnUserName";
            this.warnUserName.Size = new System.Drawing.Size(16, 16);
            this.warnUserName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.warnUserName.TabIndex = 41;
            this.warnUserName.TabStop = false;
            this.warnUserName.TipText = "";
            this.warnUserName.Visible = false;
            // 
            // lnkNote
            // 
            this.lnkNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkNote.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkNote.Location = new System.Drawing.Point(20, 140);
            this.lnkNote.Name = "lnkNote";
            this.lnkNote.Size = new System.Drawing.Size(423, 38);
            this.lnkNote.TabIndex = 5;
            this.lnkNote.TabStop = true;
            this.lnkNote.Text = "Note: You need to Enable \"Access for less secure apps\" for uploading videos to Yo" +
    "uTube.";
            this.lnkNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNote_LinkClicked);
            // 
            // lblYoutubePassword
            // 
            this.lblYoutubePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblYoutubePassword.Location = new System.Drawing.Point(23, 82);
            this.lblYoutubePassword.Name = "lblYoutubePassword";
            this.lblYoutubePassword.Size = new System.Drawing.Size(423, 22);
            this.lblYoutubePassword.TabIndex = 8;
            this.lblYoutubePassword.Text = "Password:";
            // 
            // lblYoutubeUser
            // 
            this.lblYoutubeUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblYoutubeUser.Location = new System.Drawing.Point(22, 28);
            this.lblYoutubeUser.Name = "lblYoutubeUser";
            this.lblYoutubeUser.Size = new System.Drawing.Size(423, 22);
            this.lblYoutubeUser.TabIndex = 7;
            this.lblYoutubeUser.Text = "User name:";
            // 
            // txtYoutubePass
            // 
            this.txtYoutubePass.Location = new System.Drawing.Point(23, 106);
            this.txtYoutubePass.Name = "txtYoutubePass";
            this.txtYoutubePass.PasswordChar = '*';
            this.txtYoutubePass.Size = new System.Drawing.Size(418, 23);
            this.txtYoutubePass.TabIndex = 1;
            // 
            // txtYoutubeUser
            // 
            this.txtYoutubeUser.Location = new System.Drawing.Point(23, 52);
            this.txtYoutubeUser.Name = "txtYoutubeUser";
            this.txtYoutubeUser.Size = new System.Drawing.Size(418, 23);
            this.txtYoutubeUser.TabIndex = 0;
            // 
            // pagFtp
            // 
            this.pagFtp.Controls.Add(this.gpbFtpSvr);
            this.pagFtp.Location = new System.Drawing.Point(4, 30);
            this.pagFtp.Name = "pagFtp";
            this.pagFtp.Padding = new System.Windows.Forms.Padding(3);
            this.pagFtp.Size = new System.Drawing.Size(500, 320);
            this.pagFtp.TabIndex = 1;
            this.pagFtp.Text = "FTP";
            this.pagFtp.UseVisualStyleBackColor = true;
            // 
            // gpbFtpSvr
            // 
            this.gpbFtpSvr.Controls.Add(this.ctDir);
            this.gpbFtpSvr.Controls.Add(this.ctPass);
            this.gpbFtpSvr.Controls.Add(this.ctUserName);
            this.gpbFtpSvr.Controls.Add(this.ctPort);
            this.gpbFtpSvr.Controls.Add(this.ctUrl);
            this.gpbFtpSvr.Controls.Add(this.warnPassword);
            this.gpbFtpSvr.Controls.Add(this.warnUrl);
            this.gpbFtpSvr.Controls.Add(this.txtFtpUrl);
            this.gpbFtpSvr.Controls.Add(this.txtFtpDir);
            this.gpbFtpSvr.Controls.Add(this.lblDir);
            this.gpbFtpSvr.Controls.Add(this.txtFtpPassword);
            this.gpbFtpSvr.Controls.Add(this.lblPassword);
            this.gpbFtpSvr.Controls.Add(this.txtFtpUser);
            this.gpbFtpSvr.Controls.Add(this.txtFtpPort);
            this.gpbFtpSvr.Controls.Add(this.lblUserName);
            this.gpbFtpSvr.Controls.Add(this.lblPort);
            this.gpbFtpSvr.Controls.Add(this.lblSvrUrl);
            this.gpbFtpSvr.Location = new System.Drawing.Point(16, 16);
            this.gpbFtpSvr.Name = "gpbFtpSvr";
            this.gpbFtpSvr.Size = new System.Drawing.Size(468, 240);
            this.gpbFtpSvr.TabIndex = 1;
            this.gpbFtpSvr.TabStop = false;
            this.gpbFtpSvr.Text = "FTP server";
            // 
            // ctDir
            // 
            this.ctDir.Image = ((System.Drawing.Image)(resources.GetObject("ctDir.Image")));
            this.ctDir.Location = new System.Drawing.Point(412, 197);
            this.ctDir.Name = "ctDir";
            this.ctDir.Size = new System.Drawing.Size(16, 16);
            this.ctDir.TabIndex = 63;
            this.ctDir.TabStop = false;
            this.ctDir.TipText = "";
            // 
            // ctPass
            // 
            this.ctPass.Image = ((System.Drawing.Image)(resources.GetObject("ctPass.Image")));
            this.ctPass.Location = new System.Drawing.Point(338, 156);
            this.ctPass.Name = "ctPass";
            this.ctPass.Size = new System.Drawing.Size(16, 16);
            this.ctPass.TabIndex = 62;
            this.ctPass.TabStop = false;
            this.ctPass.TipText = "";
            // 
            // ctUserName
            // 
            this.ctUserName.Image = ((System.Drawing.Image)(resources.GetObject("ctUserName.Image")));
            this.ctUserName.Location = new System.Drawing.Point(338, 114);
            this.ctUserName.Name = "ctUserName";
            this.ctUserName.Size = new System.Drawing.Size(16, 16);
            this.ctUserName.TabIndex = 61;
            this.ctUserName.TabStop = false;
            this.ctUserName.TipText = "";
            // 
            // ctPort
            // 
            this.ctPort.Image = ((System.Drawing.Image)(resources.GetObject("ctPort.Image")));
            this.ctPort.Location = new System.Drawing.Point(236, 80);
            this.ctPort.Name = "ctPort";
            this.ctPort.Size = new System.Drawing.Size(16, 16);
            this.ctPort.TabIndex = 60;
            this.ctPort.TabStop = false;
            this.ctPort.TipText = "";
            // 
            // ctUrl
            // 
            this.ctUrl.Image = ((System.Drawing.Image)(resources.GetObject("ctUrl.Image")));
            this.ctUrl.Location = new System.Drawing.Point(410, 35);
            this.ctUrl.Name = "ctUrl";
            this.ctUrl.Size = new System.Drawing.Size(16, 16);
            this.ctUrl.TabIndex = 59;
            this.ctUrl.TabStop = false;
            this.ctUrl.TipText = "";
            // 
            // warnPassword
            // 
            this.warnPassword.Image = ((System.Drawing.Image)(resources.GetObject("warnPassword.Image")));
            this.warnPassword.Location = new System.Drawing.Point(356, 156);
            this.warnPassword.Name = "warnPassword";
            this.warnPassword.Size = new System.Drawing.Size(16, 16);
            this.warnPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.warnPassword.TabIndex = 58;
            this.warnPassword.TabStop = false;
            this.warnPassword.TipText = "";
            this.warnPassword.Visible = false;
            // 
            // warnUrl
            // 
            this.warnUrl.Image = ((System.Drawing.Image)(resources.GetObject("warnUrl.Image")));
            this.warnUrl.Location = new System.Drawing.Point(428, 35);
            this.warnUrl.Name = "warnUrl";
            this.warnUrl.Size = new System.Drawing.Size(16, 16);
            this.warnUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.warnUrl.TabIndex = 57;
            this.warnUrl.TabStop = false;
            this.warnUrl.TipText = "";
            this.warnUrl.Visible = false;
            // 
            // txtFtpUrl
            // 
            this.txtFtpUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpUrl.Location = new System.Drawing.Point(166, 33);
            this.txtFtpUrl.Name = "txtFtpUrl";
            this.txtFtpUrl.Size = new System.Drawing.Size(240, 23);
            this.txtFtpUrl.TabIndex = 47;
            // 
            // txtFtpDir
            // 
            this.txtFtpDir.Location = new System.Drawing.Point(166, 197);
            this.txtFtpDir.Name = "txtFtpDir";
            this.txtFtpDir.Size = new System.Drawing.Size(240, 23);
            this.txtFtpDir.TabIndex = 56;
            // 
            // lblDir
            // 
            this.lblDir.BackColor = System.Drawing.Color.Transparent;
            this.lblDir.Location = new System.Drawing.Point(14, 197);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(146, 24);
            this.lblDir.TabIndex = 55;
            this.lblDir.Text = "Remote path:";
            this.lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFtpPassword
            // 
            this.txtFtpPassword.Location = new System.Drawing.Point(166, 156);
            this.txtFtpPassword.Name = "txtFtpPassword";
            this.txtFtpPassword.PasswordChar = '*';
            this.txtFtpPassword.Size = new System.Drawing.Size(166, 23);
            this.txtFtpPassword.TabIndex = 54;
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(14, 156);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(146, 24);
            this.lblPassword.TabIndex = 53;
            this.lblPassword.Text = "Password:";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFtpUser
            // 
            this.txtFtpUser.Location = new System.Drawing.Point(166, 115);
            this.txtFtpUser.Name = "txtFtpUser";
            this.txtFtpUser.Size = new System.Drawing.Size(166, 23);
            this.txtFtpUser.TabIndex = 52;
            // 
            // txtFtpPort
            // 
            this.txtFtpPort.Location = new System.Drawing.Point(166, 74);
            this.txtFtpPort.MaxLength = 5;
            this.txtFtpPort.Name = "txtFtpPort";
            this.txtFtpPort.Size = new System.Drawing.Size(64, 23);
            this.txtFtpPort.TabIndex = 51;
            this.txtFtpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFtpPort_KeyPress);
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(14, 115);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(146, 24);
            this.lblUserName.TabIndex = 50;
            this.lblUserName.Text = "User name:";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPort
            // 
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.Location = new System.Drawing.Point(14, 74);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(146, 24);
            this.lblPort.TabIndex = 49;
            this.lblPort.Text = "Port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSvrUrl
            // 
            this.lblSvrUrl.BackColor = System.Drawing.Color.Transparent;
            this.lblSvrUrl.Location = new System.Drawing.Point(14, 33);
            this.lblSvrUrl.Name = "lblSvrUrl";
            this.lblSvrUrl.Size = new System.Drawing.Size(146, 24);
            this.lblSvrUrl.TabIndex = 48;
            this.lblSvrUrl.Text = "Hostname:";
            this.lblSvrUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 418);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(540, 42);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(440, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Icon = null;
            this.btnOK.Location = new System.Drawing.Point(335, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // UploadSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(540, 460);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlBottom);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(1280, 693);
            this.Name = "UploadSettingForm";
            this.Padding = new System.Windows.Forms.Padding(0, 21, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UploadSettingForm";
            this.tabMain.ResumeLayout(false);
            this.pagYoutube.ResumeLayout(false);
            this.pagYoutube.PerformLayout();
            this.gpbLogin.ResumeLayout(false);
            this.gpbLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnUserName)).EndInit();
            this.pagFtp.ResumeLayout(false);
            this.gpbFtpSvr.ResumeLayout(false);
            this.gpbFtpSvr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnUrl)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.ImageButtonEx btnCancel;
        private Controls.ImageButtonEx btnOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage pagYoutube;
        private System.Windows.Forms.TabPage pagFtp;
        private System.Windows.Forms.GroupBox gpbLogin;
        private System.Windows.Forms.Label lblYoutubePassword;
        private System.Windows.Forms.Label lblYoutubeUser;
        private System.Windows.Forms.TextBox txtYoutubePass;
        private System.Windows.Forms.TextBox txtYoutubeUser;
        private System.Windows.Forms.GroupBox gpbFtpSvr;
        private System.Windows.Forms.CheckBox chkSetVideoInfo;
        private System.Windows.Forms.CheckBox chkOpenWeb;
        private System.Windows.Forms.LinkLabel lnkNote;
        private Controls.AnimateWarning warnPass;
        private Controls.CommonTip ctDir;
        private Controls.CommonTip ctPass;
        private Controls.CommonTip ctUserName;
        private Controls.CommonTip ctPort;
        private Controls.CommonTip ctUrl;
        private Controls.AnimateWarning warnPassword;
        private Controls.AnimateWarning warnUrl;
        internal System.Windows.Forms.TextBox txtFtpUrl;
        internal System.Windows.Forms.TextBox txtFtpDir;
        internal System.Windows.Forms.Label lblDir;
        internal System.Windows.Forms.TextBox txtFtpPassword;
        internal System.Windows.Forms.Label lblPassword;
        internal System.Windows.Forms.TextBox txtFtpUser;
        internal System.Windows.Forms.TextBox txtFtpPort;
        internal System.Windows.Forms.Label lblUserName;
        internal System.Windows.Forms.Label lblPort;
        internal System.Windows.Forms.Label lblSvrUrl;
        private System.Windows.Forms.ToolTip toolTip;
        private Controls.AnimateWarning warnUserName;
        private System.Windows.Forms.LinkLabel lnkUploadOnWeb;
    }
}

namespace Zenvitor.ScreenRecorder
{
    partial class VideoSettingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpboxVideoFormat = new System.Windows.Forms.GroupBox();
            this.cboPerfMode = new System.Windows.Forms.ComboBox();
            this.lblPerfMode = new System.Windows.Forms.Label();
            this.cboAccessibleModeCodecs = new System.Windows.Forms.ComboBox();
            this.cboVideoFileFormats = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.lblKbps = new System.Windows.Forms.Label();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.lblVideoCodec = new System.Windows.Forms.Label();
            this.cboFrameRate = new System.Windows.Forms.ComboBox();
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.cboVideoCodec = new System.Windows.Forms.ComboBox();
            this.btnCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOk = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.gpboxOptimizeVideo = new System.Windows.Forms.GroupBox();
            this.chkHideSysTaskbar = new System.Windows.Forms.CheckBox();
            this.chkHideDesktopIcons = new System.Windows.Forms.CheckBox();
            this.chkDisableScreenSaver = new System.Windows.Forms.CheckBox();
            this.chkAccessibleMode = new System.Windows.Forms.CheckBox();
            this.chkEnableMoveRegion = new System.Windows.Forms.CheckBox();
            this.gpboxVideoFormat.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.gpboxOptimizeVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpboxVideoFormat
            // 
            this.gpboxVideoFormat.Controls.Add(this.cboPerfMode);
            this.gpboxVideoFormat.Controls.Add(this.lblPerfMode);
            this.gpboxVideoFormat.Controls.Add(this.cboAccessibleModeCodecs);
            this.gpboxVideoFormat.Controls.Add(this.cboVideoFileFormats);
            this.gpboxVideoFormat.Controls.Add(this.lblFormat);
            this.gpboxVideoFormat.Controls.Add(this.lblFrameRate);
            this.gpboxVideoFormat.Controls.Add(this.lblKbps);
            this.gpboxVideoFormat.Controls.Add(this.lblBitrate);
            this.gpboxVideoFormat.Controls.Add(this.lblVideoCodec);
            this.gpboxVideoFormat.Controls.Add(this.cboFrameRate);
            this.gpboxVideoFormat.Controls.Add(this.cboBitrate);
            this.gpboxVideoFormat.Controls.Add(this.cboVideoCodec);
            this.gpboxVideoFormat.Location = new System.Drawing.Point(18, 212);
            this.gpboxVideoFormat.Name = "gpboxVideoFormat";
            this.gpboxVideoFormat.Size = new System.Drawing.Size(472, 214);
            this.gpboxVideoFormat.TabIndex = 9;
            this.gpboxVideoFormat.TabStop = false;
            this.gpboxVideoFormat.Text = "Format";
            // 
            // cboPerfMode
            // 
            this.cboPerfMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfMode.FormattingEnabled = true;
            this.cboPerfMode.Location = new System.Drawing.Point(152, 179);
            this.cboPerfMode.MaxLength = 4;
            this.cboPerfMode.Name = "cboPerfMode";
            this.cboPerfMode.Size = new System.Drawing.Size(304, 25);
            this.cboPerfMode.TabIndex = 25;
            this.cboPerfMode.Visible = false;
            // 
            // lblPerfMode
            // 
            this.lblPerfMode.AutoEllipsis = true;
            this.lblPerfMode.Location = new System.Drawing.Point(6, 180);
            this.lblPerfMode.Name = "lblPerfMode";
            this.lblPerfMode.Size = new System.Drawing.Size(140, 24);
            this.lblPerfMode.TabIndex = 24;
            this.lblPerfMode.Text = "Mode:";
            this.lblPerfMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPerfMode.Visible = false;
            // 
            // cboAccessibleModeCodecs
            // 
            this.cboAccessibleModeCodecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccessibleModeCodecs.Enabled = false;
            this.cboAccessibleModeCodecs.FormattingEnabled = true;
            this.cboAccessibleModeCodecs.Location = new System.Drawing.Point(168, 73);
            this.cboAccessibleModeCodecs.Name = "cboAccessibleModeCodecs";
            this.cboAccessibleModeCodecs.Size = new System.Drawing.Size(304, 25);
            this.cboAccessibleModeCodecs.TabIndex = 23;
            this.cboAccessibleModeCodecs.Visible = false;
            this.cboAccessibleModeCodecs.SelectedIndexChanged += new System.EventHandler(this.cboAccessibleModeCodecs_SelectedIndexChanged);
            // 
            // cboVideoFileFormats
            // 
            this.cboVideoFileFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVideoFileFormats.FormattingEnabled = true;
            this.cboVideoFileFormats.Location = new System.Drawing.Point(152, 22);
            this.cboVideoFileFormats.Margin = new System.Windows.Forms.Padding(2);
            this.cboVideoFileFormats.Name = "cboVideoFileFormats";
            this.cboVideoFileFormats.Size = new System.Drawing.Size(100, 25);
            this.cboVideoFileFormats.TabIndex = 22;
            this.cboVideoFileFormats.SelectedIndexChanged += new System.EventHandler(this.cboVideoFileFormats_SelectedIndexChanged);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoEllipsis = true;
            this.lblFormat.Location = new System.Drawing.Point(6, 22);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(140, 24);
            this.lblFormat.TabIndex = 19;
            this.lblFormat.Text = "Format:";
            this.lblFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.AutoEllipsis = true;
            this.lblFrameRate.Location = new System.Drawing.Point(6, 140);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(140, 24);
            this.lblFrameRate.TabIndex = 17;
            this.lblFrameRate.Text = "Frame rate:";
            this.lblFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKbps
            // 
            this.lblKbps.Location = new System.Drawing.Point(258, 101);
            this.lblKbps.Name = "lblKbps";
            this.lblKbps.Size = new System.Drawing.Size(60, 24);
            this.lblKbps.TabIndex = 16;
            this.lblKbps.Text = "Kbps";
            this.lblKbps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoEllipsis = true;
            this.lblBitrate.Location = new System.Drawing.Point(6, 101);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(140, 24);
            this.lblBitrate.TabIndex = 15;
            this.lblBitrate.Text = "Bitrate:";
            this.lblBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVideoCodec
            // 
            this.lblVideoCodec.AutoEllipsis = true;
            this.lblVideoCodec.Location = new System.Drawing.Point(6, 62);
            this.lblVideoCodec.Name = "lblVideoCodec";
            this.lblVideoCodec.Size = new System.Drawing.Size(140, 24);
            this.lblVideoCodec.TabIndex = 14;
            this.lblVideoCodec.Text = "Codec:";
            this.lblVideoCodec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFrameRate
            // 
            this.cboFrameRate.FormattingEnabled = true;
            this.cboFrameRate.Location = new System.Drawing.Point(152, 139);
            this.cboFrameRate.MaxLength = 4;
            this.cboFrameRate.Name = "cboFrameRate";
            this.cboFrameRate.Size = new System.Drawing.Size(100, 25);
            this.cboFrameRate.TabIndex = 13;
            this.cboFrameRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboFrameRate_KeyPress);
            // 
            // cboBitrate
            // 
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new System.Drawing.Point(152, 100);
            this.cboBitrate.MaxLength = 5;
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(100, 25);
            this.cboBitrate.TabIndex = 12;
            this.cboBitrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboBitrate_KeyPress);
            // 
            // cboVideoCodec
            // 
            this.cboVideoCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVideoCodec.Enabled = false;
            this.cboVideoCodec.FormattingEnabled = true;
            this.cboVideoCodec.Location = new System.Drawing.Point(152, 61);
            this.cboVideoCodec.Name = "cboVideoCodec";
            this.cboVideoCodec.Size = new System.Drawing.Size(304, 25);
            this.cboVideoCodec.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(406, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Icon = null;
            this.btnOk.Location = new System.Drawing.Point(305, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 26);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 474);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(506, 42);
            this.pnlBottom.TabIndex = 13;
            // 
            // gpboxOptimizeVideo
            // 
            this.gpboxOptimizeVideo.Controls.Add(this.chkHideSysTaskbar);
            this.gpboxOptimizeVideo.Controls.Add(this.chkHideDesktopIcons);
            this.gpboxOptimizeVideo.Controls.Add(this.chkDisableScreenSaver);
            this.gpboxOptimizeVideo.Location = new System.Drawing.Point(18, 76);
            this.gpboxOptimizeVideo.Name = "gpboxOptimizeVideo";
            this.gpboxOptimizeVideo.Size = new System.Drawing.Size(467, 123);
            this.gpboxOptimizeVideo.TabIndex = 23;
            this.gpboxOptimizeVideo.TabStop = false;
            this.gpboxOptimizeVideo.Text = "Optimize video";
            // 
            // chkHideSysTaskbar
            // 
            this.chkHideSysTaskbar.AutoEllipsis = true;
            this.chkHideSysTaskbar.Location = new System.Drawing.Point(15, 86);
            this.chkHideSysTaskbar.Name = "chkHideSysTaskbar";
            this.chkHideSysTaskbar.Size = new System.Drawing.Size(432, 24);
            this.chkHideSysTaskbar.TabIndex = 10;
            this.chkHideSysTaskbar.Text = "Auto hide the taskbar";
            this.chkHideSysTaskbar.UseVisualStyleBackColor = true;
            // 
            // chkHideDesktopIcons
            // 
            this.chkHideDesktopIcons.AutoEllipsis = true;
            this.chkHideDesktopIcons.Location = new System.Drawing.Point(15, 54);
            this.chkHideDesktopIcons.Name = "chkHideDesktopIcons";
            this.chkHideDesktopIcons.Size = new System.Drawing.Size(432, 24);
            this.chkHideDesktopIcons.TabIndex = 9;
            this.chkHideDesktopIcons.Text = "Hide desktop icons";
            this.chkHideDesktopIcons.UseVisualStyleBackColor = true;
            // 
            // chkDisableScreenSaver
            // 
            this.chkDisableScreenSaver.AutoEllipsis = true;
            this.chkDisableScreenSaver.Location = new System.Drawing.Point(15, 22);
            this.chkDisableScreenSaver.Name = "chkDisableScreenSaver";
            this.chkDisableScreenSaver.Size = new System.Drawing.Size(432, 24);
            this.chkDisableScreenSaver.TabIndex = 8;
            this.chkDisableScreenSaver.Text = "Disable screen saver";
            this.chkDisableScreenSaver.UseVisualStyleBackColor = true;
            // 
            // chkAccessibleMode
            // 
            this.chkAccessibleMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAccessibleMode.AutoEllipsis = true;
            this.chkAccessibleMode.Location = new System.Drawing.Point(18, 438);
            this.chkAccessibleMode.Name = "chkAccessibleMode";
            this.chkAccessibleMode.Size = new System.Drawing.Size(432, 24);
            this.chkAccessibleMode.TabIndex = 24;
            this.chkAccessibleMode.Text = "Enable Accessible Mode";
            this.chkAccessibleMode.UseVisualStyleBackColor = true;
            this.chkAccessibleMode.CheckedChanged += new System.EventHandler(this.chkAccessibleMode_CheckedChanged);
            // 
            // chkEnableMoveRegion
            // 
            this.chkEnableMoveRegion.AutoEllipsis = true;
            this.chkEnableMoveRegion.Location = new System.Drawing.Point(18, 44);
            this.chkEnableMoveRegion.Name = "chkEnableMoveRegion";
            this.chkEnableMoveRegion.Size = new System.Drawing.Size(432, 24);
            this.chkEnableMoveRegion.TabIndex = 25;
            this.chkEnableMoveRegion.Text = "Enable move region";
            this.chkEnableMoveRegion.UseVisualStyleBackColor = true;
            // 
            // VideoSettingForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(506, 516);
            this.Controls.Add(this.chkEnableMoveRegion);
            this.Controls.Add(this.chkAccessibleMode);
            this.Controls.Add(this.gpboxOptimizeVideo);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.gpboxVideoFormat);
            this.Name = "VideoSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VideoSettingForm";
            this.gpboxVideoFormat.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.gpboxOptimizeVideo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpboxVideoFormat;
        private System.Windows.Forms.Label lblFrameRate;
        private System.Windows.Forms.Label lblKbps;
        private System.Windows.Forms.Label lblBitrate;
        private System.Windows.Forms.Label lblVideoCodec;
        private System.Windows.Forms.ComboBox cboFrameRate;
        private System.Windows.Forms.ComboBox cboBitrate;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnCancel;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnOk;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.GroupBox gpboxOptimizeVideo;
        private System.Windows.Forms.CheckBox chkHideSysTaskbar;
        private System.Windows.Forms.CheckBox chkHideDesktopIcons;
        private System.Windows.Forms.CheckBox chkDisableScreenSaver;
        private System.Windows.Forms.CheckBox chkAccessibleMode;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cboVideoCodec;
        private System.Windows.Forms.ComboBox cboVideoFileFormats;
        private System.Windows.Forms.ComboBox cboAccessibleModeCodecs;
        private System.Windows.Forms.CheckBox chkEnableMoveRegion;
        private System.Windows.Forms.Label lblPerfMode;
        private System.Windows.Forms.ComboBox cboPerfMode;

        #endregion
    }
}

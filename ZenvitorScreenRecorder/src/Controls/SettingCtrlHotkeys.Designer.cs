using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder.Controls
{
    partial class SettingCtrlHotkeys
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingCtrlHotkeys));
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboHotKeys = new RoundDropDownList();
            this.chkAlt = new ImageCheckBox();
            this.chkShift = new ImageCheckBox();
            this.chkCtrl = new ImageCheckBox();
            this.lsboxHotkeys = new ListBoxEx();
            this.btnReset = new CustomButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(31, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(47, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Hotkeys";
            // 
            // cboHotKeys
            // 
            this.cboHotKeys.Location = new System.Drawing.Point(384, 114);
            this.cboHotKeys.Name = "cboHotKeys";
            this.cboHotKeys.Size = new System.Drawing.Size(106, 20);
            this.cboHotKeys.TabIndex = 17;
            // 
            // chkAlt
            // 
            this.chkAlt.AutoSize = true;
            this.chkAlt.Checked = false;
            this.chkAlt.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkAlt.CheckedImage")));
            this.chkAlt.CheckOnClick = true;
            this.chkAlt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAlt.DescText = "Alt";
            this.chkAlt.HoverCheckedImg = null;
            this.chkAlt.HoverUncheckedImg = null;
            this.chkAlt.Location = new System.Drawing.Point(384, 81);
            this.chkAlt.Name = "chkAlt";
            this.chkAlt.Size = new System.Drawing.Size(46, 16);
            this.chkAlt.TabIndex = 16;
            this.chkAlt.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("chkAlt.UncheckedImage")));
            this.chkAlt.Click += new System.EventHandler(this.chkAlt_Click);
            // 
            // chkShift
            // 
            this.chkShift.AutoSize = true;
            this.chkShift.Checked = false;
            this.chkShift.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkShift.CheckedImage")));
            this.chkShift.CheckOnClick = true;
            this.chkShift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShift.DescText = "Shift";
            this.chkShift.HoverCheckedImg = null;
            this.chkShift.HoverUncheckedImg = null;
            this.chkShift.Location = new System.Drawing.Point(384, 59);
            this.chkShift.Name = "chkShift";
            this.chkShift.Size = new System.Drawing.Size(58, 16);
            this.chkShift.TabIndex = 15;
            this.chkShift.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("chkShift.UncheckedImage")));
            this.chkShift.Click += new System.EventHandler(this.chkShift_Click);
            // 
            // chkCtrl
            // 
            this.chkCtrl.AutoSize = true;
            this.chkCtrl.Checked = false;
            this.chkCtrl.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkCtrl.CheckedImage")));
            this.chkCtrl.CheckOnClick = true;
            this.chkCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkCtrl.DescText = "Ctrl";
            this.chkCtrl.HoverCheckedImg = null;
            this.chkCtrl.HoverUncheckedImg = null;
            this.chkCtrl.Location = new System.Drawing.Point(384, 26);
            this.chkCtrl.Name = "chkCtrl";
            this.chkCtrl.Size = new System.Drawing.Size(52, 16);
            this.chkCtrl.TabIndex = 14;
            this.chkCtrl.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("chkCtrl.UncheckedImage")));
            this.chkCtrl.Click += new System.EventHandler(this.chkCtrl_Click);
            // 
            // lsboxHotkeys
            // 
            this.lsboxHotkeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lsboxHotkeys.FormattingEnabled = true;
            this.lsboxHotkeys.ItemHeight = 22;
            this.lsboxHotkeys.Location = new System.Drawing.Point(64, 26);
            this.lsboxHotkeys.Name = "lsboxHotkeys";
            this.lsboxHotkeys.Size = new System.Drawing.Size(345, 158);
            this.lsboxHotkeys.TabIndex = 13;
            this.lsboxHotkeys.SelectedIndexChanged += new System.EventHandler(this.lsboxHotkeys_SelectedIndexChanged);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(162, 162, 162);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnReset.IsCancel = true;
            this.btnReset.Location = new System.Drawing.Point(384, 156);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 28);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // SettingCtrlHotkeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.cboHotKeys);
            this.Controls.Add(this.chkAlt);
            this.Controls.Add(this.chkShift);
            this.Controls.Add(this.chkCtrl);
            this.Controls.Add(this.lsboxHotkeys);
            this.Controls.Add(this.lblTitle);
            this.Name = "SettingCtrlHotkeys";
            this.Size = new System.Drawing.Size(560, 212);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private RoundDropDownList cboHotKeys;
        private ImageCheckBox chkAlt;
        private ImageCheckBox chkShift;
        private ImageCheckBox chkCtrl;
        private ListBoxEx lsboxHotkeys;
        private CustomButton btnReset;
    }
}

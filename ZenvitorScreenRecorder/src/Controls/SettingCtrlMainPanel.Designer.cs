using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder.Controls
{
    partial class SettingCtrlMainPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingCtrlMainPanel));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCloseMainPanel = new System.Windows.Forms.Label();
            this.chkExit = new ImageCheckBox();
            this.chkSysTray = new ImageCheckBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(31, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(65, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Main panel";
            // 
            // lblCloseMainPanel
            // 
            this.lblCloseMainPanel.AutoSize = true;
            this.lblCloseMainPanel.Location = new System.Drawing.Point(62, 38);
            this.lblCloseMainPanel.Name = "lblCloseMainPanel";
            this.lblCloseMainPanel.Size = new System.Drawing.Size(143, 12);
            this.lblCloseMainPanel.TabIndex = 36;
            this.lblCloseMainPanel.Text = "When closing main panel";
            // 
            // chkExit
            // 
            this.chkExit.AutoSize = true;
            this.chkExit.Checked = false;
            this.chkExit.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkExit.CheckedImage")));
            this.chkExit.CheckOnClick = true;
            this.chkExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkExit.DescText = "Exit program";
            this.chkExit.HoverCheckedImg = null;
            this.chkExit.HoverUncheckedImg = null;
            this.chkExit.Location = new System.Drawing.Point(84, 86);
            this.chkExit.Name = "chkExit";
            this.chkExit.Size = new System.Drawing.Size(102, 16);
            this.chkExit.TabIndex = 38;
            this.chkExit.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("chkExit.UncheckedImage")));
            this.chkExit.Click += new System.EventHandler(this.chkExit_Click);
            // 
            // chkSysTray
            // 
            this.chkSysTray.AutoSize = true;
            this.chkSysTray.Checked = false;
            this.chkSysTray.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkSysTray.CheckedImage")));
            this.chkSysTray.CheckOnClick = true;
            this.chkSysTray.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSysTray.DescText = "Min to notification area";
            this.chkSysTray.HoverCheckedImg = null;
            this.chkSysTray.HoverUncheckedImg = null;
            this.chkSysTray.Location = new System.Drawing.Point(84, 64);
            this.chkSysTray.Name = "chkSysTray";
            this.chkSysTray.Size = new System.Drawing.Size(176, 16);
            this.chkSysTray.TabIndex = 37;
            this.chkSysTray.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("chkSysTray.UncheckedImage")));
            this.chkSysTray.Click += new System.EventHandler(this.chkSysTray_Click);
            // 
            // SettingCtrlMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkExit);
            this.Controls.Add(this.chkSysTray);
            this.Controls.Add(this.lblCloseMainPanel);
            this.Controls.Add(this.lblTitle);
            this.Name = "SettingCtrlMainPanel";
            this.Size = new System.Drawing.Size(560, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private ImageCheckBox chkExit;
        private ImageCheckBox chkSysTray;
        private System.Windows.Forms.Label lblCloseMainPanel;
    }
}

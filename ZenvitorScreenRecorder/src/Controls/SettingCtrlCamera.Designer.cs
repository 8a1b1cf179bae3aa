using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder.Controls
{
    partial class SettingCtrlCamera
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboCamera = new RoundDropDownList();
            this.btnSetCamera = new ImageButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(31, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Camera";
            // 
            // cboCamera
            // 
            this.cboCamera.Font = new System.Drawing.Font("Arial", 9F);
            this.cboCamera.Location = new System.Drawing.Point(64, 41);
            this.cboCamera.Name = "cboCamera";
            this.cboCamera.Size = new System.Drawing.Size(263, 20);
            this.cboCamera.TabIndex = 39;
            // 
            // btnSetCamera
            // 
            this.btnSetCamera.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetCamera.ImageDown = null;
            this.btnSetCamera.ImageHover = null;
            this.btnSetCamera.ImageNormal = null;
            this.btnSetCamera.Location = new System.Drawing.Point(333, 41);
            this.btnSetCamera.Name = "btnSetCamera";
            this.btnSetCamera.Size = new System.Drawing.Size(20, 20);
            this.btnSetCamera.TabIndex = 40;
            this.btnSetCamera.ToolTipText = "";
            this.btnSetCamera.Click += new System.EventHandler(this.btnSetCamera_Click);
            // 
            // SettingCtrlCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnSetCamera);
            this.Controls.Add(this.cboCamera);
            this.Controls.Add(this.lblTitle);
            this.Name = "SettingCtrlCamera";
            this.Size = new System.Drawing.Size(560, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private RoundDropDownList cboCamera;
        private ImageButton btnSetCamera;
    }
}

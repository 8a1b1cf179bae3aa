using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder.Controls
{
    partial class SettingCtrlLang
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
            this.cboLanguage = new RoundDropDownList();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(31, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Language";
            // 
            // cboLanguage
            // 
            this.cboLanguage.Location = new System.Drawing.Point(64, 41);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(263, 20);
            this.cboLanguage.TabIndex = 38;
            // 
            // SettingCtrlLang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cboLanguage);
            this.Controls.Add(this.lblTitle);
            this.Name = "SettingCtrlLang";
            this.Size = new System.Drawing.Size(560, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private RoundDropDownList cboLanguage;
    }
}

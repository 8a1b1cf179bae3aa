namespace Zenvitor.ScreenRecorder
{
    partial class CloseActionForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton radioMinimize;
        private System.Windows.Forms.RadioButton radioExit;
        private System.Windows.Forms.CheckBox chkDoNoShow;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnCancel;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnOK;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Panel pnlBottom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioMinimize = new System.Windows.Forms.RadioButton();
            this.radioExit = new System.Windows.Forms.RadioButton();
            this.chkDoNoShow = new System.Windows.Forms.CheckBox();
            this.btnCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOK = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioMinimize
            // 
            this.radioMinimize.Checked = true;
            this.radioMinimize.Location = new System.Drawing.Point(124, 66);
            this.radioMinimize.Name = "radioMinimize";
            this.radioMinimize.Size = new System.Drawing.Size(261, 29);
            this.radioMinimize.TabIndex = 0;
            this.radioMinimize.TabStop = true;
            this.radioMinimize.Text = "Minimize to system tray";
            this.radioMinimize.UseVisualStyleBackColor = true;
            // 
            // radioExit
            // 
            this.radioExit.Location = new System.Drawing.Point(124, 101);
            this.radioExit.Name = "radioExit";
            this.radioExit.Size = new System.Drawing.Size(261, 29);
            this.radioExit.TabIndex = 1;
            this.radioExit.TabStop = true;
            this.radioExit.Text = "Exit program";
            this.radioExit.UseVisualStyleBackColor = true;
            // 
            // chkDoNoShow
            // 
            this.chkDoNoShow.Location = new System.Drawing.Point(18, 8);
            this.chkDoNoShow.Name = "chkDoNoShow";
            this.chkDoNoShow.Size = new System.Drawing.Size(203, 26);
            this.chkDoNoShow.TabIndex = 2;
            this.chkDoNoShow.Text = "Don't ask me again";
            this.chkDoNoShow.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(333, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowIcon = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Icon = null;
            this.btnOK.Location = new System.Drawing.Point(242, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowIcon = false;
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(38, 70);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(48, 48);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIcon.TabIndex = 5;
            this.picIcon.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.chkDoNoShow);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 168);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(423, 42);
            this.pnlBottom.TabIndex = 6;
            // 
            // CloseActionForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(423, 210);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.radioExit);
            this.Controls.Add(this.radioMinimize);
            this.Name = "CloseActionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Close Action";
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    partial class AudioInputSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpboxAudioInput = new System.Windows.Forms.GroupBox();
            this.cboAudioQuality = new System.Windows.Forms.ComboBox();
            this.lblAudioQuality = new System.Windows.Forms.Label();
            this.lnkOpenSoundDlg = new System.Windows.Forms.LinkLabel();
            this.cboMicrophone = new System.Windows.Forms.ComboBox();
            this.cboSysSound = new System.Windows.Forms.ComboBox();
            this.lblMicrophone = new System.Windows.Forms.Label();
            this.lblSysSound = new System.Windows.Forms.Label();
            this.btnCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOk = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.gpboxAudioInput.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpboxAudioInput
            // 
            this.gpboxAudioInput.Controls.Add(this.cboAudioQuality);
            this.gpboxAudioInput.Controls.Add(this.lblAudioQuality);
            this.gpboxAudioInput.Controls.Add(this.lnkOpenSoundDlg);
            this.gpboxAudioInput.Controls.Add(this.cboMicrophone);
            this.gpboxAudioInput.Controls.Add(this.cboSysSound);
            this.gpboxAudioInput.Controls.Add(this.lblMicrophone);
            this.gpboxAudioInput.Controls.Add(this.lblSysSound);
            this.gpboxAudioInput.Location = new System.Drawing.Point(18, 40);
            this.gpboxAudioInput.Name = "gpboxAudioInput";
            this.gpboxAudioInput.Size = new System.Drawing.Size(490, 152);
            this.gpboxAudioInput.TabIndex = 8;
            this.gpboxAudioInput.TabStop = false;
            // 
            // cboAudioQuality
            // 
            this.cboAudioQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudioQuality.FormattingEnabled = true;
            this.cboAudioQuality.Location = new System.Drawing.Point(148, 86);
            this.cboAudioQuality.Name = "cboAudioQuality";
            this.cboAudioQuality.Size = new System.Drawing.Size(108, 25);
            this.cboAudioQuality.TabIndex = 17;
            // 
            // lblAudioQuality
            // 
            this.lblAudioQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAudioQuality.Location = new System.Drawing.Point(9, 84);
            this.lblAudioQuality.Name = "lblAudioQuality";
            this.lblAudioQuality.Size = new System.Drawing.Size(133, 20);
            this.lblAudioQuality.TabIndex = 16;
            this.lblAudioQuality.Text = "Audio quality:";
            this.lblAudioQuality.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnkOpenSoundDlg
            // 
            this.lnkOpenSoundDlg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkOpenSoundDlg.Location = new System.Drawing.Point(262, 116);
            this.lnkOpenSoundDlg.Name = "lnkOpenSoundDlg";
            this.lnkOpenSoundDlg.Size = new System.Drawing.Size(197, 20);
            this.lnkOpenSoundDlg.TabIndex = 13;
            this.lnkOpenSoundDlg.TabStop = true;
            this.lnkOpenSoundDlg.Text = "Open the Sound dialog";
            this.lnkOpenSoundDlg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkOpenSoundDlg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenSoundDlg_LinkClicked);
            // 
            // cboMicrophone
            // 
            this.cboMicrophone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMicrophone.Enabled = false;
            this.cboMicrophone.FormattingEnabled = true;
            this.cboMicrophone.Location = new System.Drawing.Point(148, 53);
            this.cboMicrophone.Name = "cboMicrophone";
            this.cboMicrophone.Size = new System.Drawing.Size(311, 25);
            this.cboMicrophone.TabIndex = 11;
            // 
            // cboSysSound
            // 
            this.cboSysSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSysSound.Enabled = false;
            this.cboSysSound.FormattingEnabled = true;
            this.cboSysSound.Location = new System.Drawing.Point(148, 20);
            this.cboSysSound.Name = "cboSysSound";
            this.cboSysSound.Size = new System.Drawing.Size(311, 25);
            this.cboSysSound.TabIndex = 10;
            // 
            // lblMicrophone
            // 
            this.lblMicrophone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMicrophone.Location = new System.Drawing.Point(9, 52);
            this.lblMicrophone.Name = "lblMicrophone";
            this.lblMicrophone.Size = new System.Drawing.Size(133, 20);
            this.lblMicrophone.TabIndex = 9;
            this.lblMicrophone.Text = "Microphone:";
            this.lblMicrophone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSysSound
            // 
            this.lblSysSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSysSound.Location = new System.Drawing.Point(9, 20);
            this.lblSysSound.Name = "lblSysSound";
            this.lblSysSound.Size = new System.Drawing.Size(133, 20);
            this.lblSysSound.TabIndex = 8;
            this.lblSysSound.Text = "System sound:";
            this.lblSysSound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(427, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Icon = null;
            this.btnOk.Location = new System.Drawing.Point(331, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 26);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 208);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(526, 42);
            this.pnlBottom.TabIndex = 14;
            // 
            // AudioInputSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(526, 250);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.gpboxAudioInput);
            this.Name = "AudioInputSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AudioInputSettingForm";
            this.gpboxAudioInput.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox gpboxAudioInput;
        private Label lblAudioQuality;
        private LinkLabel lnkOpenSoundDlg;
        private ComboBox cboMicrophone;
        private ComboBox cboSysSound;
        private Label lblMicrophone;
        private Label lblSysSound;
        private ComboBox cboAudioQuality;
        private Controls.ImageButtonEx btnCancel;
        private Controls.ImageButtonEx btnOk;
        private Panel pnlBottom;
    }
}

/*
 * Lets the user view and change two recording settings, whether temporary recording files are
 * deleted automatically and which folder holds them, and saves them only when OK is pressed.
 * Loading reads both values from AppConfig into the check box and the read-only path box. Reset,
 * the folder browser and the open-folder link change or use only the on-screen values. OK writes
 * them back, storing an empty folder string whenever the default folder is chosen, which loading
 * turns back into RecordEnv.DefaultTempDir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Properties;
using Zenvitor.WinAPI;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    public class OptionsTempFileForm : PopupFrameForm
    {
        private IContainer components;
        private TableLayoutPanel tablePanelBackground;
        private ImageButtonEx btnCancel;
        private ImageButtonEx btnOk;
        private Panel panelContent;
        private GroupBox groupBoxContent;
        private TableLayoutPanel tablePanelContent;
        private LinkLabel lnkOpenTempDir;
        private CheckBox chkDeleteRecTemp;
        private Label lblTempDir;
        private TextBox txtTempDir;
        private Button btnSelectTempDir;
        private ImageButtonEx btnReset;

        public OptionsTempFileForm()
        {
            InitializeComponent();
            this.Font = Fonts.Font12;
            this.tablePanelBackground.BackColor = ResMgr.Table.PopupWinBottomBackColor;
            this.btnOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Blue : ImageButtonEx.ColorTheme.Green;
            this.btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.White : ImageButtonEx.ColorTheme.LightGray;

            // The button's height follows the text box's height, and DataSourceUpdateMode.Never
            // means the button never writes its own height back to the text box.
            btnSelectTempDir.DataBindings.Add("Height", txtTempDir, "Height", false, DataSourceUpdateMode.Never);
        }

        ILog log = LogManager.GetLogger(typeof (OptionsTempFileForm));

        private void OptionsTempFileForm_Load(object sender, EventArgs e)
        {
            OnLanguageChanged();
            // Mono scales this 192-DPI form's controls but not their margins and paddings, which
            // then leave the content no room: halved to 96 DPI, they are scaled to the screen here.
            Stack<Control> controls = new Stack<Control>(Controls.Cast<Control>());
            // The platform test is part of the loop condition, so on other platforms the loop
            // never runs and the designer values stay. A left margin of 32 is halved to 16 before
            // GetScaledPadding is called.
            while (Environment.OSVersion.Platform == PlatformID.Unix && controls.Count > 0)
            {
                Control control = controls.Pop();
                Padding m = control.Margin, p = control.Padding;
                control.Margin = DpiProcessor.GetScaledPadding(m.Left / 2, m.Top / 2, m.Right / 2, m.Bottom / 2);
                control.Padding = DpiProcessor.GetScaledPadding(p.Left / 2, p.Top / 2, p.Right / 2, p.Bottom / 2);
                // Children are pushed after their parent is handled, so every nested control, down
                // to the buttons and text box inside the table panels, is visited once.
                foreach (Control child in control.Controls) controls.Push(child);
            }

            chkDeleteRecTemp.Checked = AppConfig.RecDeleteTempFile;
            // An empty stored folder means the default folder, so the default path is shown
            // instead of a blank box.
            txtTempDir.Text = string.IsNullOrEmpty(AppConfig.OutputTempDir) ? RecordEnv.DefaultTempDir : AppConfig.OutputTempDir;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AppConfig.RecDeleteTempFile = chkDeleteRecTemp.Checked;
            // Clearing the value when it equals the default keeps the stored setting tied to
            // RecordEnv.DefaultTempDir rather than to a fixed path copied from it.
            AppConfig.OutputTempDir = string.IsNullOrEmpty(txtTempDir.Text) || txtTempDir.Text == RecordEnv.DefaultTempDir
                                          ? ""
                                          : txtTempDir.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the controls change here, so Cancel after Reset keeps the saved settings.
            chkDeleteRecTemp.Checked = true;
            txtTempDir.Text = RecordEnv.DefaultTempDir;
        }

        private void btnSelectTempDir_Click(object sender, EventArgs e)
        {
            // Choose folder where temp folder is
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog
            {
                Description = Lang.Get("OptionsChooseTempFolder")
            })
            {
                // The browser opens at the saved folder, not at the text box's value, so a folder
                // picked earlier in this session but not yet saved is not preselected.
                if (Directory.Exists(AppConfig.OutputTempDir))
                {
                    folderBrowser.SelectedPath = AppConfig.OutputTempDir;
                }
                if (folderBrowser.ShowDialog() == DialogResult.OK
                    && !string.IsNullOrEmpty(folderBrowser.SelectedPath))
                {
                    txtTempDir.Text = folderBrowser.SelectedPath;
                }
            }
        }

        private void lnkOpenTempDir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing here is saved. An empty or bad path makes CreateDirectory throw, and the
            // error is only logged, not shown.
            string tempDir = txtTempDir.Text.Trim();
            try
            {
                if (!Directory.Exists(tempDir))
                {
                    Directory.CreateDirectory(tempDir);
                }
                GarbeNor.FileManager.OpenFolder(tempDir);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in creating or openning temp dir: {0}, {1}.", tempDir, ex.Message);
            }
        }

        private void txtTempDir_MouseDown(object sender, MouseEventArgs e)
        {
            // The path box is read-only, and the caret is hidden both when it is clicked and when
            // it gets focus.
            User32.HideCaret(((Control)sender).Handle);
        }

        private void txtTempDir_Enter(object sender, EventArgs e)
        {
            User32.HideCaret(((Control)sender).Handle);
        }

        private void OnLanguageChanged()
        {
            this.Text = Lang.Get("OptionsTempDirSettings");
            chkDeleteRecTemp.Text = Lang.Get("OptionsDeleteTempFile");
            lblTempDir.Text = Lang.Get("OptionsTempDir");
            lnkOpenTempDir.Text = Lang.Get("OptionsOpenTempDir");
            btnOk.Text = Lang.Get("ButtonOK");
            btnCancel.Text = Lang.Get("ButtonCancel");
            btnReset.Text = Lang.Get("Reset");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The background table puts the content panel across all three columns of row 0, and
        /// Reset, OK and Cancel in row 1. The 192-DPI AutoScaleDimensions is what the Load
        /// handler's halving relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanelBackground = new TableLayoutPanel();
            this.btnReset = new ImageButtonEx();
            this.btnCancel = new ImageButtonEx();
            this.btnOk = new ImageButtonEx();
            this.panelContent = new Panel();
            this.groupBoxContent = new GroupBox();
            this.tablePanelContent = new TableLayoutPanel();
            this.lnkOpenTempDir = new LinkLabel();
            this.chkDeleteRecTemp = new CheckBox();
            this.lblTempDir = new Label();
            this.txtTempDir = new TextBox();
            this.btnSelectTempDir = new Button();
            this.tablePanelBackground.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.groupBoxContent.SuspendLayout();
            this.tablePanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelBackground
            // 
            this.tablePanelBackground.BackColor = SystemColors.Control;
            this.tablePanelBackground.ColumnCount = 3;
            this.tablePanelBackground.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tablePanelBackground.ColumnStyles.Add(new ColumnStyle());
            this.tablePanelBackground.ColumnStyles.Add(new ColumnStyle());
            this.tablePanelBackground.Controls.Add(this.btnReset, 0, 1);
            this.tablePanelBackground.Controls.Add(this.btnCancel, 2, 1);
            this.tablePanelBackground.Controls.Add(this.btnOk, 1, 1);
            this.tablePanelBackground.Controls.Add(this.panelContent, 0, 0);
            this.tablePanelBackground.Dock = DockStyle.Fill;
            this.tablePanelBackground.Location = new Point(0, 64);
            this.tablePanelBackground.Margin = new Padding(0);
            this.tablePanelBackground.Name = "tablePanelBackground";
            this.tablePanelBackground.RowCount = 2;
            this.tablePanelBackground.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tablePanelBackground.RowStyles.Add(new RowStyle());
            this.tablePanelBackground.Size = new Size(872, 400);
            this.tablePanelBackground.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Icon = null;
            this.btnReset.Location = new Point(32, 332);
            this.btnReset.Margin = new Padding(32, 16, 24, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(168, 52);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new Point(672, 332);
            this.btnCancel.Margin = new Padding(0, 16, 32, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(168, 52);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Icon = null;
            this.btnOk.Location = new Point(480, 332);
            this.btnOk.Margin = new Padding(0, 16, 24, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(168, 52);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = Color.White;
            this.tablePanelBackground.SetColumnSpan(this.panelContent, 3);
            this.panelContent.Controls.Add(this.groupBoxContent);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Location = new Point(0, 0);
            this.panelContent.Margin = new Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new Padding(32, 14, 32, 26);
            this.panelContent.Size = new Size(872, 316);
            this.panelContent.TabIndex = 0;
            // 
            // groupBoxContent
            // 
            this.groupBoxContent.Controls.Add(this.tablePanelContent);
            this.groupBoxContent.Dock = DockStyle.Fill;
            this.groupBoxContent.Location = new Point(32, 14);
            this.groupBoxContent.Margin = new Padding(0);
            this.groupBoxContent.Name = "groupBoxContent";
            this.groupBoxContent.Padding = new Padding(16, 0, 16, 16);
            this.groupBoxContent.Size = new Size(808, 276);
            this.groupBoxContent.TabIndex = 0;
            this.groupBoxContent.TabStop = false;
            // 
            // tablePanelContent
            // 
            this.tablePanelContent.ColumnCount = 2;
            this.tablePanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tablePanelContent.ColumnStyles.Add(new ColumnStyle());
            this.tablePanelContent.Controls.Add(this.lnkOpenTempDir, 0, 3);
            this.tablePanelContent.Controls.Add(this.chkDeleteRecTemp, 0, 0);
            this.tablePanelContent.Controls.Add(this.lblTempDir, 0, 1);
            this.tablePanelContent.Controls.Add(this.txtTempDir, 0, 2);
            this.tablePanelContent.Controls.Add(this.btnSelectTempDir, 1, 2);
            this.tablePanelContent.Dock = DockStyle.Fill;
            this.tablePanelContent.Location = new Point(16, 31);
            this.tablePanelContent.Margin = new Padding(0);
            this.tablePanelContent.Name = "tablePanelContent";
            this.tablePanelContent.RowCount = 4;
            this.tablePanelContent.RowStyles.Add(new RowStyle());
            this.tablePanelContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tablePanelContent.RowStyles.Add(new RowStyle());
            this.tablePanelContent.RowStyles.Add(new RowStyle());
            this.tablePanelContent.Size = new Size(776, 229);
            this.tablePanelContent.TabIndex = 0;
            // 
            // lnkOpenTempDir
            // 
            this.lnkOpenTempDir.AutoSize = true;
            this.tablePanelContent.SetColumnSpan(this.lnkOpenTempDir, 2);
            this.lnkOpenTempDir.Dock = DockStyle.Right;
            this.lnkOpenTempDir.Location = new Point(472, 198);
            this.lnkOpenTempDir.Margin = new Padding(0, 16, 0, 0);
            this.lnkOpenTempDir.Name = "lnkOpenTempDir";
            this.lnkOpenTempDir.Size = new Size(304, 31);
            this.lnkOpenTempDir.TabIndex = 4;
            this.lnkOpenTempDir.TabStop = true;
            this.lnkOpenTempDir.Text = "Open the Temp directory";
            this.lnkOpenTempDir.TextAlign = ContentAlignment.MiddleRight;
            this.lnkOpenTempDir.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkOpenTempDir_LinkClicked);
            // 
            // chkDeleteRecTemp
            // 
            this.chkDeleteRecTemp.AutoSize = true;
            this.tablePanelContent.SetColumnSpan(this.chkDeleteRecTemp, 2);
            this.chkDeleteRecTemp.Dock = DockStyle.Fill;
            this.chkDeleteRecTemp.Location = new Point(4, 4);
            this.chkDeleteRecTemp.Margin = new Padding(4);
            this.chkDeleteRecTemp.Name = "chkDeleteRecTemp";
            this.chkDeleteRecTemp.Size = new Size(768, 35);
            this.chkDeleteRecTemp.TabIndex = 0;
            this.chkDeleteRecTemp.Text = "Auto delete temp files";
            this.chkDeleteRecTemp.UseVisualStyleBackColor = true;
            // 
            // lblTempDir
            // 
            this.lblTempDir.AutoSize = true;
            this.tablePanelContent.SetColumnSpan(this.lblTempDir, 2);
            this.lblTempDir.Dock = DockStyle.Fill;
            this.lblTempDir.Location = new Point(0, 43);
            this.lblTempDir.Margin = new Padding(0);
            this.lblTempDir.Name = "lblTempDir";
            this.lblTempDir.Padding = new Padding(0, 0, 0, 8);
            this.lblTempDir.Size = new Size(776, 65);
            this.lblTempDir.TabIndex = 1;
            this.lblTempDir.Text = "Temp directory:";
            this.lblTempDir.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtTempDir
            // 
            this.txtTempDir.BorderStyle = BorderStyle.FixedSingle;
            this.txtTempDir.Dock = DockStyle.Fill;
            this.txtTempDir.Location = new Point(6, 108);
            this.txtTempDir.Margin = new Padding(6, 0, 6, 0);
            this.txtTempDir.Name = "txtTempDir";
            this.txtTempDir.ReadOnly = true;
            this.txtTempDir.Size = new Size(692, 38);
            this.txtTempDir.TabIndex = 2;
            this.txtTempDir.Enter += new EventHandler(this.txtTempDir_Enter);
            this.txtTempDir.MouseDown += new MouseEventHandler(this.txtTempDir_MouseDown);
            // 
            // btnSelectTempDir
            // 
            this.btnSelectTempDir.BackColor = SystemColors.ButtonFace;
            this.btnSelectTempDir.Dock = DockStyle.Fill;
            this.btnSelectTempDir.FlatStyle = FlatStyle.Flat;
            this.btnSelectTempDir.Location = new Point(708, 108);
            this.btnSelectTempDir.Margin = new Padding(4, 0, 4, 0);
            this.btnSelectTempDir.Name = "btnSelectTempDir";
            this.btnSelectTempDir.Size = new Size(64, 74);
            this.btnSelectTempDir.TabIndex = 3;
            this.btnSelectTempDir.Text = "...";
            this.btnSelectTempDir.UseVisualStyleBackColor = false;
            this.btnSelectTempDir.Click += new EventHandler(this.btnSelectTempDir_Click);
            // 
            // OptionsTempFileForm
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(872, 464);
            this.Controls.Add(this.tablePanelBackground);
            this.Margin = new Padding(4);
            this.MaximumSize = new Size(1920, 1040);
            this.Name = "OptionsTempFileForm";
            this.Padding = new Padding(0, 64, 0, 0);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "OptionsTempFileForm";
            this.Load += new EventHandler(this.OptionsTempFileForm_Load);
            this.tablePanelBackground.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.groupBoxContent.ResumeLayout(false);
            this.tablePanelContent.ResumeLayout(false);
            this.tablePanelContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

namespace Zenvitor.ScreenRecorder
{
	partial class OptionsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Controls
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabGeneral;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnResetDialog;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnOptCancel;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnOptOk;
		private System.Windows.Forms.TabPage tabRecording;
		private System.Windows.Forms.CheckBox chkRunWithWindows;
		private System.Windows.Forms.CheckBox chkConfirmWhenExit;
		private System.Windows.Forms.CheckBox chkHideInterface;
		private System.Windows.Forms.Label lblOutputDir;
		private System.Windows.Forms.GroupBox groupBoxHotkey;
		private System.Windows.Forms.CheckBox chkEnableHotkey;
		private System.Windows.Forms.ComboBox cboKeys;
		private System.Windows.Forms.CheckBox chkAlt;
		private System.Windows.Forms.CheckBox chkShift;
		private System.Windows.Forms.CheckBox chkCtrl;
        private Zenvitor.ScreenRecorder.Controls.ListBoxEx lsboxHotkeys;
		private System.Windows.Forms.Button btnAutoSaveFolder;
		private System.Windows.Forms.TextBox txtOutputFolder;
		private System.Windows.Forms.CheckBox chkShowRecToolbar;
		private System.Windows.Forms.CheckBox chkShowBoundary;
		private System.Windows.Forms.CheckBox chkBeep;
		private System.Windows.Forms.CheckBox chkShowCountdown;
		private System.Windows.Forms.ComboBox cboVideoFileFormats;
		private System.Windows.Forms.Label lblVideoFileFmt;
		private System.Windows.Forms.LinkLabel lnkAdvancedVideoSettings;
		private System.Windows.Forms.LinkLabel lnkAudioInputSettings;
		private System.Windows.Forms.LinkLabel lnkMouseSetting;
		private System.Windows.Forms.GroupBox gpboxAdv;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.CheckBox chkRecOnStart;
		private System.Windows.Forms.LinkLabel lnkTempdirectorySettings;
		private System.Windows.Forms.CheckBox chkRecIncludeMouse;
		private System.Windows.Forms.CheckBox chkEditQuick;
		private System.Windows.Forms.GroupBox gpbGeneralMain;
		private System.Windows.Forms.GroupBox gpbRecMain;
		private System.Windows.Forms.ToolTip toolTip;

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
			this.components = new System.ComponentModel.Container();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.gpbGeneralMain = new System.Windows.Forms.GroupBox();
			this.chkRunWithWindows = new System.Windows.Forms.CheckBox();
			this.chkRecIncludeMouse = new System.Windows.Forms.CheckBox();
			this.chkConfirmWhenExit = new System.Windows.Forms.CheckBox();
			this.chkHideInterface = new System.Windows.Forms.CheckBox();
			this.btnAutoSaveFolder = new System.Windows.Forms.Button();
			this.txtOutputFolder = new System.Windows.Forms.TextBox();
			this.lblOutputDir = new System.Windows.Forms.Label();
			this.groupBoxHotkey = new System.Windows.Forms.GroupBox();
			this.chkEnableHotkey = new System.Windows.Forms.CheckBox();
			this.cboKeys = new System.Windows.Forms.ComboBox();
			this.chkAlt = new System.Windows.Forms.CheckBox();
			this.chkShift = new System.Windows.Forms.CheckBox();
			this.chkCtrl = new System.Windows.Forms.CheckBox();
			this.lsboxHotkeys = new Zenvitor.ScreenRecorder.Controls.ListBoxEx();
			this.tabRecording = new System.Windows.Forms.TabPage();
			this.gpbRecMain = new System.Windows.Forms.GroupBox();
			this.chkBeep = new System.Windows.Forms.CheckBox();
			this.chkEditQuick = new System.Windows.Forms.CheckBox();
			this.chkShowCountdown = new System.Windows.Forms.CheckBox();
			this.chkRecOnStart = new System.Windows.Forms.CheckBox();
			this.chkShowBoundary = new System.Windows.Forms.CheckBox();
			this.chkShowRecToolbar = new System.Windows.Forms.CheckBox();
			this.gpboxAdv = new System.Windows.Forms.GroupBox();
			this.lnkTempdirectorySettings = new System.Windows.Forms.LinkLabel();
			this.lnkMouseSetting = new System.Windows.Forms.LinkLabel();
			this.lnkAdvancedVideoSettings = new System.Windows.Forms.LinkLabel();
			this.lnkAudioInputSettings = new System.Windows.Forms.LinkLabel();
			this.cboVideoFileFormats = new System.Windows.Forms.ComboBox();
			this.lblVideoFileFmt = new System.Windows.Forms.Label();
            this.btnResetDialog = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOptCancel = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.btnOptOk = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tabMain.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.gpbGeneralMain.SuspendLayout();
			this.groupBoxHotkey.SuspendLayout();
			this.tabRecording.SuspendLayout();
			this.gpbRecMain.SuspendLayout();
			this.gpboxAdv.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabMain.Controls.Add(this.tabGeneral);
			this.tabMain.Controls.Add(this.tabRecording);
			this.tabMain.ItemSize = new System.Drawing.Size(150, 28);
			this.tabMain.Location = new System.Drawing.Point(18, 38);
			this.tabMain.Margin = new System.Windows.Forms.Padding(2);
			this.tabMain.Name = "tabMain";
			this.tabMain.Padding = new System.Drawing.Point(40, 3);
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(502, 469);
			this.tabMain.TabIndex = 4;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.gpbGeneralMain);
			this.tabGeneral.Controls.Add(this.btnAutoSaveFolder);
			this.tabGeneral.Controls.Add(this.txtOutputFolder);
			this.tabGeneral.Controls.Add(this.lblOutputDir);
			this.tabGeneral.Controls.Add(this.groupBoxHotkey);
			this.tabGeneral.Location = new System.Drawing.Point(4, 32);
			this.tabGeneral.Margin = new System.Windows.Forms.Padding(2);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(2);
			this.tabGeneral.Size = new System.Drawing.Size(494, 433);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// gpbGeneralMain
			// 
			this.gpbGeneralMain.Controls.Add(this.chkRunWithWindows);
			this.gpbGeneralMain.Controls.Add(this.chkRecIncludeMouse);
			this.gpbGeneralMain.Controls.Add(this.chkConfirmWhenExit);
			this.gpbGeneralMain.Controls.Add(this.chkHideInterface);
			this.gpbGeneralMain.Location = new System.Drawing.Point(12, 7);
			this.gpbGeneralMain.Name = "gpbGeneralMain";
			this.gpbGeneralMain.Size = new System.Drawing.Size(470, 154);
			this.gpbGeneralMain.TabIndex = 12;
			this.gpbGeneralMain.TabStop = false;
			// 
			// chkRunWithWindows
			// 
			this.chkRunWithWindows.AutoSize = true;
			this.chkRunWithWindows.Location = new System.Drawing.Point(14, 18);
			this.chkRunWithWindows.Margin = new System.Windows.Forms.Padding(2);
			this.chkRunWithWindows.Name = "chkRunWithWindows";
			this.chkRunWithWindows.Size = new System.Drawing.Size(157, 19);
			this.chkRunWithWindows.TabIndex = 1;
			this.chkRunWithWindows.Text = "Run when Windows start";
			this.chkRunWithWindows.UseVisualStyleBackColor = true;
			// 
			// chkRecIncludeMouse
			// 
			this.chkRecIncludeMouse.AutoSize = true;
			this.chkRecIncludeMouse.Location = new System.Drawing.Point(14, 117);
			this.chkRecIncludeMouse.Margin = new System.Windows.Forms.Padding(2);
			this.chkRecIncludeMouse.Name = "chkRecIncludeMouse";
			this.chkRecIncludeMouse.Size = new System.Drawing.Size(157, 19);
			this.chkRecIncludeMouse.TabIndex = 27;
			this.chkRecIncludeMouse.Text = "Include cursor in capture";
			this.chkRecIncludeMouse.UseVisualStyleBackColor = true;
			// 
			// chkConfirmWhenExit
			// 
			this.chkConfirmWhenExit.AutoSize = true;
			this.chkConfirmWhenExit.Location = new System.Drawing.Point(14, 51);
			this.chkConfirmWhenExit.Margin = new System.Windows.Forms.Padding(2);
			this.chkConfirmWhenExit.Name = "chkConfirmWhenExit";
			this.chkConfirmWhenExit.Size = new System.Drawing.Size(123, 19);
			this.chkConfirmWhenExit.TabIndex = 3;
			this.chkConfirmWhenExit.Text = "Confirm when exit";
			this.chkConfirmWhenExit.UseVisualStyleBackColor = true;
			// 
			// chkHideInterface
			// 
			this.chkHideInterface.AutoSize = true;
			this.chkHideInterface.Location = new System.Drawing.Point(14, 84);
			this.chkHideInterface.Margin = new System.Windows.Forms.Padding(2);
			this.chkHideInterface.Name = "chkHideInterface";
			this.chkHideInterface.Size = new System.Drawing.Size(156, 19);
			this.chkHideInterface.TabIndex = 4;
			this.chkHideInterface.Text = "Hide interface in capture";
			this.chkHideInterface.UseVisualStyleBackColor = true;
			// 
			// btnAutoSaveFolder
			// 
			this.btnAutoSaveFolder.Location = new System.Drawing.Point(442, 378);
			this.btnAutoSaveFolder.Margin = new System.Windows.Forms.Padding(2);
			this.btnAutoSaveFolder.Name = "btnAutoSaveFolder";
			this.btnAutoSaveFolder.Size = new System.Drawing.Size(30, 24);
			this.btnAutoSaveFolder.TabIndex = 9;
			this.btnAutoSaveFolder.Text = "...";
			this.btnAutoSaveFolder.UseVisualStyleBackColor = true;
			this.btnAutoSaveFolder.Click += new System.EventHandler(this.btnAutoSaveFolder_Click);
			// 
			// txtOutputFolder
			// 
			this.txtOutputFolder.Location = new System.Drawing.Point(24, 380);
			this.txtOutputFolder.Margin = new System.Windows.Forms.Padding(2);
			this.txtOutputFolder.Name = "txtOutputFolder";
			this.txtOutputFolder.ReadOnly = true;
			this.txtOutputFolder.Size = new System.Drawing.Size(412, 23);
			this.txtOutputFolder.TabIndex = 8;
			this.txtOutputFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtOutputFolder_MouseDown);
			// 
			// lblOutputDir
			// 
			this.lblOutputDir.Location = new System.Drawing.Point(12, 350);
			this.lblOutputDir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblOutputDir.Name = "lblOutputDir";
			this.lblOutputDir.Size = new System.Drawing.Size(464, 24);
			this.lblOutputDir.TabIndex = 7;
			this.lblOutputDir.Text = "Default output directory:";
			this.lblOutputDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxHotkey
			// 
			this.groupBoxHotkey.Controls.Add(this.chkEnableHotkey);
			this.groupBoxHotkey.Controls.Add(this.cboKeys);
			this.groupBoxHotkey.Controls.Add(this.chkAlt);
			this.groupBoxHotkey.Controls.Add(this.chkShift);
			this.groupBoxHotkey.Controls.Add(this.chkCtrl);
			this.groupBoxHotkey.Controls.Add(this.lsboxHotkeys);
			this.groupBoxHotkey.Location = new System.Drawing.Point(12, 178);
			this.groupBoxHotkey.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxHotkey.Name = "groupBoxHotkey";
			this.groupBoxHotkey.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxHotkey.Size = new System.Drawing.Size(470, 158);
			this.groupBoxHotkey.TabIndex = 6;
			this.groupBoxHotkey.TabStop = false;
			// 
			// chkEnableHotkey
			// 
			this.chkEnableHotkey.AutoSize = true;
			this.chkEnableHotkey.BackColor = System.Drawing.Color.White;
			this.chkEnableHotkey.Location = new System.Drawing.Point(10, -2);
			this.chkEnableHotkey.Margin = new System.Windows.Forms.Padding(2);
			this.chkEnableHotkey.Name = "chkEnableHotkey";
			this.chkEnableHotkey.Size = new System.Drawing.Size(165, 19);
			this.chkEnableHotkey.TabIndex = 7;
			this.chkEnableHotkey.Text = "Enable keyboard shortcuts";
			this.chkEnableHotkey.UseVisualStyleBackColor = false;
			this.chkEnableHotkey.CheckedChanged += new System.EventHandler(this.chkEnableHotkey_CheckedChanged);
			// 
			// cboKeys
			// 
			this.cboKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKeys.FormattingEnabled = true;
			this.cboKeys.Location = new System.Drawing.Point(296, 54);
			this.cboKeys.Margin = new System.Windows.Forms.Padding(2);
			this.cboKeys.Name = "cboKeys";
			this.cboKeys.Size = new System.Drawing.Size(146, 23);
			this.cboKeys.TabIndex = 6;
			this.cboKeys.SelectedIndexChanged += new System.EventHandler(this.cboKeys_SelectedIndexChanged);
			// 
			// chkAlt
			// 
			this.chkAlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAlt.AutoSize = true;
			this.chkAlt.Location = new System.Drawing.Point(404, 34);
			this.chkAlt.Margin = new System.Windows.Forms.Padding(2);
			this.chkAlt.Name = "chkAlt";
			this.chkAlt.Size = new System.Drawing.Size(41, 19);
			this.chkAlt.TabIndex = 3;
			this.chkAlt.Text = "Alt";
			this.chkAlt.UseVisualStyleBackColor = true;
			this.chkAlt.Click += new System.EventHandler(this.chkAlt_Click);
			// 
			// chkShift
			// 
			this.chkShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkShift.AutoSize = true;
			this.chkShift.Location = new System.Drawing.Point(349, 34);
			this.chkShift.Margin = new System.Windows.Forms.Padding(2);
			this.chkShift.Name = "chkShift";
			this.chkShift.Size = new System.Drawing.Size(50, 19);
			this.chkShift.TabIndex = 2;
			this.chkShift.Text = "Shift";
			this.chkShift.UseVisualStyleBackColor = true;
			this.chkShift.Click += new System.EventHandler(this.chkShift_Click);
			// 
			// chkCtrl
			// 
			this.chkCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkCtrl.AutoSize = true;
			this.chkCtrl.Location = new System.Drawing.Point(299, 34);
			this.chkCtrl.Margin = new System.Windows.Forms.Padding(2);
			this.chkCtrl.Name = "chkCtrl";
			this.chkCtrl.Size = new System.Drawing.Size(45, 19);
			this.chkCtrl.TabIndex = 1;
			this.chkCtrl.Text = "Ctrl";
			this.chkCtrl.UseVisualStyleBackColor = true;
			this.chkCtrl.Click += new System.EventHandler(this.chkCtrl_Click);
			// 
			// lsboxHotkeys
			// 
			this.lsboxHotkeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lsboxHotkeys.FormattingEnabled = true;
			this.lsboxHotkeys.ItemHeight = 22;
			this.lsboxHotkeys.Location = new System.Drawing.Point(14, 28);
			this.lsboxHotkeys.Margin = new System.Windows.Forms.Padding(2);
			this.lsboxHotkeys.Name = "lsboxHotkeys";
			this.lsboxHotkeys.Size = new System.Drawing.Size(264, 92);
			this.lsboxHotkeys.TabIndex = 0;
			this.lsboxHotkeys.SelectedIndexChanged += new System.EventHandler(this.lsboxHotkeys_SelectedIndexChanged);
			// 
			// tabRecording
			// 
			this.tabRecording.Controls.Add(this.gpbRecMain);
			this.tabRecording.Controls.Add(this.gpboxAdv);
			this.tabRecording.Controls.Add(this.cboVideoFileFormats);
			this.tabRecording.Controls.Add(this.lblVideoFileFmt);
			this.tabRecording.Location = new System.Drawing.Point(4, 32);
			this.tabRecording.Margin = new System.Windows.Forms.Padding(2);
			this.tabRecording.Name = "tabRecording";
			this.tabRecording.Size = new System.Drawing.Size(494, 433);
			this.tabRecording.TabIndex = 2;
			this.tabRecording.Text = "Recording";
			this.tabRecording.UseVisualStyleBackColor = true;
			// 
			// gpbRecMain
			// 
			this.gpbRecMain.Controls.Add(this.chkBeep);
			this.gpbRecMain.Controls.Add(this.chkEditQuick);
			this.gpbRecMain.Controls.Add(this.chkShowCountdown);
			this.gpbRecMain.Controls.Add(this.chkRecOnStart);
			this.gpbRecMain.Controls.Add(this.chkShowBoundary);
			this.gpbRecMain.Controls.Add(this.chkShowRecToolbar);
			this.gpbRecMain.Location = new System.Drawing.Point(16, 8);
			this.gpbRecMain.Name = "gpbRecMain";
			this.gpbRecMain.Size = new System.Drawing.Size(464, 220);
			this.gpbRecMain.TabIndex = 29;
			this.gpbRecMain.TabStop = false;
			// 
			// chkBeep
			// 
			this.chkBeep.AutoSize = true;
			this.chkBeep.Location = new System.Drawing.Point(16, 53);
			this.chkBeep.Margin = new System.Windows.Forms.Padding(2);
			this.chkBeep.Name = "chkBeep";
			this.chkBeep.Size = new System.Drawing.Size(179, 19);
			this.chkBeep.TabIndex = 8;
			this.chkBeep.Text = "Beep on Start/Stop recording";
			this.chkBeep.UseVisualStyleBackColor = true;
			// 
			// chkEditQuick
			// 
			this.chkEditQuick.AutoSize = true;
			this.chkEditQuick.Location = new System.Drawing.Point(16, 152);
			this.chkEditQuick.Margin = new System.Windows.Forms.Padding(2);
			this.chkEditQuick.Name = "chkEditQuick";
			this.chkEditQuick.Size = new System.Drawing.Size(233, 19);
			this.chkEditQuick.TabIndex = 28;
			this.chkEditQuick.Text = "Improve the performance when editing";
			this.chkEditQuick.UseVisualStyleBackColor = true;
			// 
			// chkShowCountdown
			// 
			this.chkShowCountdown.AutoSize = true;
			this.chkShowCountdown.Location = new System.Drawing.Point(16, 20);
			this.chkShowCountdown.Margin = new System.Windows.Forms.Padding(2);
			this.chkShowCountdown.Name = "chkShowCountdown";
			this.chkShowCountdown.Size = new System.Drawing.Size(210, 19);
			this.chkShowCountdown.TabIndex = 7;
			this.chkShowCountdown.Text = "Show countdown before recording";
			this.chkShowCountdown.UseVisualStyleBackColor = true;
			// 
			// chkRecOnStart
			// 
			this.chkRecOnStart.AutoSize = true;
			this.chkRecOnStart.Location = new System.Drawing.Point(16, 185);
			this.chkRecOnStart.Margin = new System.Windows.Forms.Padding(2);
			this.chkRecOnStart.Name = "chkRecOnStart";
			this.chkRecOnStart.Size = new System.Drawing.Size(270, 19);
			this.chkRecOnStart.TabIndex = 27;
			this.chkRecOnStart.Text = "Record automatically when the program starts";
			this.chkRecOnStart.UseVisualStyleBackColor = true;
			// 
			// chkShowBoundary
			// 
			this.chkShowBoundary.AutoSize = true;
			this.chkShowBoundary.Location = new System.Drawing.Point(16, 86);
			this.chkShowBoundary.Margin = new System.Windows.Forms.Padding(2);
			this.chkShowBoundary.Name = "chkShowBoundary";
			this.chkShowBoundary.Size = new System.Drawing.Size(163, 19);
			this.chkShowBoundary.TabIndex = 9;
			this.chkShowBoundary.Text = "Show recording boundary";
			this.chkShowBoundary.UseVisualStyleBackColor = true;
			// 
			// chkShowRecToolbar
			// 
			this.chkShowRecToolbar.AutoSize = true;
			this.chkShowRecToolbar.Location = new System.Drawing.Point(16, 119);
			this.chkShowRecToolbar.Margin = new System.Windows.Forms.Padding(2);
			this.chkShowRecToolbar.Name = "chkShowRecToolbar";
			this.chkShowRecToolbar.Size = new System.Drawing.Size(150, 19);
			this.chkShowRecToolbar.TabIndex = 10;
			this.chkShowRecToolbar.Text = "Show recording toolbar";
			this.chkShowRecToolbar.UseVisualStyleBackColor = true;
			// 
			// gpboxAdv
			// 
			this.gpboxAdv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpboxAdv.Controls.Add(this.lnkTempdirectorySettings);
			this.gpboxAdv.Controls.Add(this.lnkMouseSetting);
			this.gpboxAdv.Controls.Add(this.lnkAdvancedVideoSettings);
			this.gpboxAdv.Controls.Add(this.lnkAudioInputSettings);
			this.gpboxAdv.Location = new System.Drawing.Point(16, 276);
			this.gpboxAdv.Margin = new System.Windows.Forms.Padding(2);
			this.gpboxAdv.Name = "gpboxAdv";
			this.gpboxAdv.Padding = new System.Windows.Forms.Padding(2);
			this.gpboxAdv.Size = new System.Drawing.Size(464, 146);
			this.gpboxAdv.TabIndex = 26;
			this.gpboxAdv.TabStop = false;
			this.gpboxAdv.Text = "Advanced";
			// 
			// lnkTempdirectorySettings
			// 
			this.lnkTempdirectorySettings.AutoSize = true;
			this.lnkTempdirectorySettings.Location = new System.Drawing.Point(16, 114);
			this.lnkTempdirectorySettings.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lnkTempdirectorySettings.Name = "lnkTempdirectorySettings";
			this.lnkTempdirectorySettings.Size = new System.Drawing.Size(131, 15);
			this.lnkTempdirectorySettings.TabIndex = 26;
			this.lnkTempdirectorySettings.TabStop = true;
			this.lnkTempdirectorySettings.Text = "Temp directory settings";
			this.lnkTempdirectorySettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkTempdirectorySettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTempdirectorySettings_LinkClicked);
			// 
			// lnkMouseSetting
			// 
			this.lnkMouseSetting.AutoSize = true;
			this.lnkMouseSetting.Location = new System.Drawing.Point(16, 24);
			this.lnkMouseSetting.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lnkMouseSetting.Name = "lnkMouseSetting";
			this.lnkMouseSetting.Size = new System.Drawing.Size(114, 15);
			this.lnkMouseSetting.TabIndex = 23;
			this.lnkMouseSetting.TabStop = true;
			this.lnkMouseSetting.Text = "Mouse style settings";
			this.lnkMouseSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkMouseSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMouseSetting_LinkClicked);
			// 
			// lnkAdvancedVideoSettings
			// 
			this.lnkAdvancedVideoSettings.AutoSize = true;
			this.lnkAdvancedVideoSettings.Location = new System.Drawing.Point(16, 84);
			this.lnkAdvancedVideoSettings.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lnkAdvancedVideoSettings.Name = "lnkAdvancedVideoSettings";
			this.lnkAdvancedVideoSettings.Size = new System.Drawing.Size(136, 15);
			this.lnkAdvancedVideoSettings.TabIndex = 25;
			this.lnkAdvancedVideoSettings.TabStop = true;
			this.lnkAdvancedVideoSettings.Text = "Advanced video settings";
			this.lnkAdvancedVideoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkAdvancedVideoSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdvancedVideoSettings_LinkClicked);
			// 
			// lnkAudioInputSettings
			// 
			this.lnkAudioInputSettings.AutoSize = true;
			this.lnkAudioInputSettings.Location = new System.Drawing.Point(16, 54);
			this.lnkAudioInputSettings.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lnkAudioInputSettings.Name = "lnkAudioInputSettings";
			this.lnkAudioInputSettings.Size = new System.Drawing.Size(114, 15);
			this.lnkAudioInputSettings.TabIndex = 24;
			this.lnkAudioInputSettings.TabStop = true;
			this.lnkAudioInputSettings.Text = "Audio input settings";
			this.lnkAudioInputSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkAudioInputSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAudioInputSettings_LinkClicked);
			// 
			// cboVideoFileFormats
			// 
			this.cboVideoFileFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVideoFileFormats.FormattingEnabled = true;
			this.cboVideoFileFormats.Location = new System.Drawing.Point(171, 241);
			this.cboVideoFileFormats.Margin = new System.Windows.Forms.Padding(2);
			this.cboVideoFileFormats.Name = "cboVideoFileFormats";
			this.cboVideoFileFormats.Size = new System.Drawing.Size(70, 23);
			this.cboVideoFileFormats.TabIndex = 21;
			// 
			// lblVideoFileFmt
			// 
			this.lblVideoFileFmt.Location = new System.Drawing.Point(16, 239);
			this.lblVideoFileFmt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblVideoFileFmt.Name = "lblVideoFileFmt";
			this.lblVideoFileFmt.Size = new System.Drawing.Size(134, 25);
			this.lblVideoFileFmt.TabIndex = 20;
			this.lblVideoFileFmt.Text = "Video format:";
			this.lblVideoFileFmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnResetDialog
			// 
            this.btnResetDialog.Icon = null;
			this.btnResetDialog.Location = new System.Drawing.Point(18, 8);
			this.btnResetDialog.Margin = new System.Windows.Forms.Padding(2);
			this.btnResetDialog.Name = "btnResetDialog";
			this.btnResetDialog.Size = new System.Drawing.Size(210, 26);
			this.btnResetDialog.TabIndex = 10;
			this.btnResetDialog.Text = "Reset dialog warnings";
			this.btnResetDialog.Click += new System.EventHandler(this.btnResetDialog_Click);
			// 
			// btnOptCancel
			// 
			this.btnOptCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOptCancel.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Gray;
			this.btnOptCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOptCancel.Icon = null;
			this.btnOptCancel.Location = new System.Drawing.Point(444, 8);
			this.btnOptCancel.Margin = new System.Windows.Forms.Padding(2);
			this.btnOptCancel.Name = "btnOptCancel";
			this.btnOptCancel.Size = new System.Drawing.Size(74, 26);
			this.btnOptCancel.TabIndex = 9;
			this.btnOptCancel.Text = "Cancel";
			this.btnOptCancel.Click += new System.EventHandler(this.btnOptCancel_Click);
			// 
			// btnOptOk
			// 
			this.btnOptOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptOk.Icon = null;
			this.btnOptOk.Location = new System.Drawing.Point(342, 8);
			this.btnOptOk.Margin = new System.Windows.Forms.Padding(2);
			this.btnOptOk.Name = "btnOptOk";
			this.btnOptOk.Size = new System.Drawing.Size(74, 26);
			this.btnOptOk.TabIndex = 8;
			this.btnOptOk.Text = "OK";
			this.btnOptOk.Click += new System.EventHandler(this.btnOptOk_Click);
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnResetDialog);
			this.pnlBottom.Controls.Add(this.btnOptCancel);
			this.pnlBottom.Controls.Add(this.btnOptOk);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 516);
			this.pnlBottom.Margin = new System.Windows.Forms.Padding(2);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(536, 42);
			this.pnlBottom.TabIndex = 11;
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.btnOptOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnOptCancel;
			this.ClientSize = new System.Drawing.Size(536, 558);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.tabMain);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximumSize = new System.Drawing.Size(1280, 694);
			this.Name = "OptionsForm";
			this.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OptionsForm";
			this.tabMain.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.gpbGeneralMain.ResumeLayout(false);
			this.gpbGeneralMain.PerformLayout();
			this.groupBoxHotkey.ResumeLayout(false);
			this.groupBoxHotkey.PerformLayout();
			this.tabRecording.ResumeLayout(false);
			this.gpbRecMain.ResumeLayout(false);
			this.gpbRecMain.PerformLayout();
			this.gpboxAdv.ResumeLayout(false);
			this.gpboxAdv.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

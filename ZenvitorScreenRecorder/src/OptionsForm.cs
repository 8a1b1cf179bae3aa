/*
 * Loads application settings into a two-tab options dialog, lets the user edit them, and writes
 * them back to AppConfig only when OK is pressed. ShowForm keeps at most one dialog open through a
 * static field and shows it modally. OnLoad fills the controls from AppConfig, applies localized
 * text, then subscribes to config changes; OnClosing removes both subscriptions. Hotkeys are
 * edited in hotkeysList, a working copy kept in step with the list box, and reach AppConfig
 * through SaveHotkeys. The links in the Advanced group open further modal dialogs owned by this
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Forms;
using Zenvitor.WinAPI;

namespace Zenvitor.ScreenRecorder
{
	public partial class OptionsForm : PopupFrameForm
	{
		/// <summary>
		/// Chooses the tab SetShowingTab selects; any value other than Recording selects the first
		/// tab.
		/// </summary>
		public enum OptionTab
		{
			General,
			Recording
		}

		/// <summary>
		/// Non-null while ShowForm's modal dialog is running; the finally block resets it, so the
		/// next call can open a new form even after an exception.
		/// </summary>
		private static OptionsForm showingInstance;

		/// <summary>
		/// Working copy of the hotkeys; index i always matches row i of lsboxHotkeys, because both
		/// are built in the same order in LoadHotkeys.
		/// </summary>
		private List<HotkeyInfo> hotkeysList = new List<HotkeyInfo>();

		/// <summary>
		/// A second call while the dialog is open only brings that form to the front. ShowDialog
		/// blocks until the form closes, so the finally block runs only after the user is done.
		/// Exceptions thrown while showing are swallowed by the empty catch.
		/// </summary>
		public static void ShowForm(IWin32Window owner, OptionTab showingTab = OptionTab.General)
		{
			if (showingInstance != null)
			{
				showingInstance.BringToFront();
				return;
			}
			try
			{
				var form = new OptionsForm();
				showingInstance = form;
				// An owner that is not a Form gives a null Owner, which falls into the
				// CenterScreen branch below.
				form.Owner = owner as Form;
				form.SetShowingTab(showingTab);
				// A null, hidden or minimized owner would be a poor anchor, so the dialog is
				// centred on screen and shown without an owner.
				if (form.Owner == null || !form.Owner.Visible || form.Owner.WindowState == FormWindowState.Minimized)
				{
					form.StartPosition = FormStartPosition.CenterScreen;
					form.ShowDialog();
				}
				else
				{
					form.StartPosition = FormStartPosition.CenterParent;
					form.ShowDialog(owner);
				}
			}
			catch
			{
			}
			finally
			{
				showingInstance = null;
			}
		}

		/// <summary>
		/// Fills the combo box and returns the value the caller should store. Matching uses
		/// case-insensitive ToString text. Example with data {"AVI","WMV"}: curValue "wmv" selects
		/// index 1 and returns "wmv" unchanged; curValue "MKV" with fix selects "WMV" and returns
		/// defaultValue. If showingArray's length differs from dataArray's, the box is left empty
		/// and curValue is returned.
		/// </summary>
		public static T LoadItemsWithFix<T>(ref ComboBox cboCtrl, T[] dataArray, T curValue, T defaultValue, string[] showingArray = null, bool fix = true)
		{
			cboCtrl.Items.Clear();
			if (showingArray != null && dataArray.Length != showingArray.Length)
			{
				return curValue;
			}

			for (var i = 0; i < dataArray.Length; i++)
			{
				if (showingArray != null)
				{
					cboCtrl.Items.Add(showingArray[i]);
				}
				else
				{
					cboCtrl.Items.Add(dataArray[i].ToString());
				}

				// The loop does not stop at a match, so if several entries match, the last one
				// stays selected.
				if (dataArray[i].ToString().ToLower() == curValue.ToString().ToLower())
				{
					cboCtrl.SelectedIndex = i;
				}
			}

			// The box was cleared at the start, so an index other than -1 can only come from a
			// match above.
			if (cboCtrl.SelectedIndex != -1)
			{
				return curValue;
			}

			if (fix)
			{
				for (var i = 0; i < dataArray.Length; i++)
				{
					if (dataArray[i].ToString().ToLower() == defaultValue.ToString().ToLower())
					{
						cboCtrl.SelectedIndex = i;
						break;
					}
				}
				// defaultValue is returned even when it is not in dataArray and nothing ends up
				// selected.
				return defaultValue;
			}

			return curValue;
		}

		#region Constructor
		/// <summary>
		/// Private, so forms are created only through ShowForm.
		/// </summary>
		private OptionsForm()
		{
			this.InitializeComponent();
			this.Font = Fonts.Font12;

			this.pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;
			this.btnResetDialog.BackColorTheme = this.btnOptOk.BackColorTheme =
				App.IsFreeVersion ? ImageButtonEx.ColorTheme.Green : ImageButtonEx.ColorTheme.Blue;
			this.btnOptCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Gray : ImageButtonEx.ColorTheme.White;
			// The scaling must run after InitializeComponent, which assigns the unscaled sizes
			// these lines override.
			this.tabMain.ItemSize = DpiProcessor.GetScaledSize(this.tabMain.ItemSize);
			this.lsboxHotkeys.Size = DpiProcessor.GetScaledSize(264, 114);
			this.lsboxHotkeys.ItemHeight = DpiProcessor.GetScaledValue(22, ScaleXY.Y);

			// Removed again in OnClosing; without that, the closed form would stay reachable from
			// the static event.
			LangProcessor.LanguageChanged += OnLanguageChanged;
		}
		#endregion

		#region Overrides
		/// <summary>
		/// LoadConfigs runs before the config handler is registered, so OnAppConfigChanged never
		/// sees an unfilled video-format box. OnLanguageChanged comes after it and finishes with
		/// UpdateLayout.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			LoadConfigs();
			this.OnLanguageChanged();

			AppConfig.RegisterPropertyChangedHanler(this.OnAppConfigChanged);

			if (this.Owner == null)
			{
				this.StartPosition = FormStartPosition.CenterScreen;
			}

			this.Height = DpiProcessor.GetScaledValue(560, ScaleXY.Y);
		}

		/// <summary>
		/// Closing handlers may set e.Cancel; the subscriptions are removed only when the close
		/// actually goes ahead, so a form whose close was cancelled keeps reacting.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);

			if (!e.Cancel)
			{
				LangProcessor.LanguageChanged -= OnLanguageChanged;
				AppConfig.UnregisterPropertyChangedHanler(this.OnAppConfigChanged);
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Keeps the format box in step when OutputVideoFileFormat changes while the dialog is
		/// open. Unlike LoadItemsWithFix, the match is case-sensitive; if no item matches, the
		/// selection is left as it was.
		/// </summary>
		private void OnAppConfigChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "OutputVideoFileFormat")
			{
				for (var i = 0; i < this.cboVideoFileFormats.Items.Count; i++)
				{
					if (this.cboVideoFileFormats.Items[i].ToString() == AppConfig.OutputVideoFileFormat)
					{
						this.cboVideoFileFormats.SelectedIndex = i;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Settings are saved before the main form re-registers hotkeys. A false result closes the
		/// dialog with OK; true keeps it open on the General tab, where the hotkeys are edited,
		/// with settings already saved.
		/// </summary>
		private void btnOptOk_Click(object sender, EventArgs e)
		{
			// save options
			this.SaveConfigs();

			if (!RecorderMainForm.Instance.UpdateHotkeys())
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this.SetShowingTab(OptionTab.General);
			}
		}

		/// <summary>
		/// The checkboxes are set before the key, because selecting a key raises
		/// cboKeys_SelectedIndexChanged, which rebuilds the hotkey string from the checkboxes. If
		/// the key text is not in cboKeys, the previous key selection is kept.
		/// </summary>
		private void lsboxHotkeys_SelectedIndexChanged(object sender, EventArgs e)
		{
			var index = this.lsboxHotkeys.SelectedIndex;
			if (index < 0 || index >= this.hotkeysList.Count)
			{
				return;
			}

			// modifiers
			var modifiers = HotkeyProcessor.GetHotkeyModifiersFromString(this.hotkeysList[index].Key);
			this.chkCtrl.Checked = (modifiers & Keys.Control) > Keys.None;
			this.chkShift.Checked = (modifiers & Keys.Shift) > Keys.None;
			this.chkAlt.Checked = (modifiers & Keys.Alt) > Keys.None;

			// key
			var key = HotkeyProcessor.GetHotkeyFromString(this.hotkeysList[index].Key).ToString().ToLower();
			for (var i = 0; i < this.cboKeys.Items.Count; i++)
			{
				if (this.cboKeys.Items[i].ToString().ToLower() == key)
				{
					this.cboKeys.SelectedIndex = i;
					return;
				}
			}
		}

		private void chkEnableHotkey_CheckedChanged(object sender, EventArgs e)
		{
			var b = this.chkEnableHotkey.Checked;
			this.chkCtrl.Enabled = this.chkShift.Enabled = this.chkAlt.Enabled = b;
			this.cboKeys.Enabled = b;
			this.lsboxHotkeys.Enabled = b;
		}

		private void btnOptCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// These flags are written straight to AppConfig, so they take effect even if the dialog is
		/// later cancelled.
		/// </summary>
		private void btnResetDialog_Click(object sender, EventArgs e)
		{
			// enable all messages
			AppConfig.AppExitConfirm = true;
			AppConfig.RecShowHotkeyReminder = true;
			AppConfig.UploadShowVideoInfo = true;
			AppConfig.CaptureConfirmBeforeUpload = true;
			AppConfig.UploadShowYoutubeAudioWarning = true;
			AppConfig.AppHotkeyErrorTip = true;

			MessageBoxForm.Show(Lang.Get("CommResetWarnings"), App.Name,
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void cboKeys_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboKeys.SelectedIndex != -1)
			{
				// "None" matches the last item LoadHotkeys adds; a key of None cannot take
				// modifiers, so their boxes are disabled.
				var isNoneKey = this.cboKeys.SelectedItem.ToString() == "None";
				this.chkCtrl.Enabled = this.chkEnableHotkey.Checked && !isNoneKey;
				this.chkShift.Enabled = this.chkEnableHotkey.Checked && !isNoneKey;
				this.chkAlt.Enabled = this.chkEnableHotkey.Checked && !isNoneKey;

				this.UpdateHotkeyShowing();
			}
		}

		/// <summary>
		/// Handled on Click, which only user clicks raise, so setting Checked in
		/// lsboxHotkeys_SelectedIndexChanged does not rebuild the hotkey.
		/// </summary>
		private void chkCtrl_Click(object sender, EventArgs e)
		{
			this.UpdateHotkeyShowing();
		}

		private void chkShift_Click(object sender, EventArgs e)
		{
			this.UpdateHotkeyShowing();
		}

		private void chkAlt_Click(object sender, EventArgs e)
		{
			this.UpdateHotkeyShowing();
		}

		/// <summary>
		/// Each prefix is put in front of the key, so the order Alt, Shift, Ctrl yields
		/// "Ctrl+Shift+Alt+Key". Example: Ctrl and Alt checked with F5 gives "Alt+F5", then
		/// "Ctrl+Alt+F5". A key of "None" is stored without modifiers.
		/// </summary>
		private void UpdateHotkeyShowing()
		{
			var index = this.lsboxHotkeys.SelectedIndex;
			if (index < 0 || index >= this.hotkeysList.Count)
			{
				return;
			}

			if (this.cboKeys.SelectedIndex == -1)
			{
				return;
			}

			var key = this.cboKeys.SelectedItem.ToString();
			if (key != "None")
			{
				if (this.chkAlt.Checked)
				{
					key = "Alt+" + key;
				}
				if (this.chkShift.Checked)
				{
					key = "Shift+" + key;
				}
				if (this.chkCtrl.Checked)
				{
					key = "Ctrl+" + key;
				}
			}

			// The row is replaced only on a real change, so reselecting a row writes nothing back.
			if (this.hotkeysList[index].Key != key)
			{
				this.hotkeysList[index].Key = key;
				this.lsboxHotkeys.Items[index] = this.GetShowingKeyName(this.hotkeysList[index].ShowingText, key);
			}
		}

		/// <summary>
		/// The dialog opens at the saved directory, not the text box value. A choice only updates
		/// the text box; SaveGeneralConfigs stores it when OK is pressed.
		/// </summary>
		private void btnAutoSaveFolder_Click(object sender, EventArgs e)
		{
			// browse
			FolderBrowserDialog browserDialog = new FolderBrowserDialog();
			browserDialog.Description = Lang.Get("OptionsChooseOutputFolder");
			browserDialog.ShowNewFolderButton = true;
			browserDialog.RootFolder = Environment.SpecialFolder.Desktop;
			if (System.IO.Directory.Exists(AppConfig.OutputAutoSaveDir))
			{
				browserDialog.SelectedPath = AppConfig.OutputAutoSaveDir;
			}
			if (browserDialog.ShowDialog() == DialogResult.OK)
			{
				if (!string.IsNullOrEmpty(browserDialog.SelectedPath))
				{
					this.txtOutputFolder.Text = browserDialog.SelectedPath;
				}
			}
		}

		private void chkRecIncludeMouse_CheckedChanged(object sender, EventArgs e)
		{
			this.lnkMouseSetting.Enabled = this.chkRecIncludeMouse.Checked;
		}

		/// <summary>
		/// The box is read-only and filled through the browse button; hiding the caret on each
		/// click keeps it from showing.
		/// </summary>
		private void txtOutputFolder_MouseDown(object sender, MouseEventArgs e)
		{
			// Hide caret in edit box
			User32.HideCaret(this.txtOutputFolder.Handle);
		}
		#endregion

		#region Data Manage Methods
		private void LoadConfigs()
		{
			this.LoadGeneralConfigs();
			this.LoadRecordingConfigs();
		}

		private void SaveConfigs()
		{
			this.SaveGeneralConfigs();
			this.SaveRecordingConfigs();
		}

		private void LoadGeneralConfigs()
		{
			this.chkRunWithWindows.Checked = AppConfig.AppAutoRunWhenWindowsStart;
			this.chkConfirmWhenExit.Checked = AppConfig.AppExitConfirm;
			this.chkHideInterface.Checked = AppConfig.RecHideInterface;
			this.chkRecIncludeMouse.Checked = AppConfig.RecIncludeMouse;
			this.chkEnableHotkey.Checked = AppConfig.HotkeyEnabled;
			this.LoadHotkeys();
			this.txtOutputFolder.Text = AppConfig.OutputAutoSaveDir;
		}

		private void SaveGeneralConfigs()
		{
			// AutoRunProcessor is called only when the setting actually changes.
			if (AppConfig.AppAutoRunWhenWindowsStart != this.chkRunWithWindows.Checked)
			{
				AppConfig.AppAutoRunWhenWindowsStart = this.chkRunWithWindows.Checked;
				AutoRunProcessor.SetAutoRun(AppConfig.AppAutoRunWhenWindowsStart);
			}
			AppConfig.AppExitConfirm = this.chkConfirmWhenExit.Checked;
			AppConfig.RecHideInterface = this.chkHideInterface.Checked;
			AppConfig.RecIncludeMouse = this.chkRecIncludeMouse.Checked;
			AppConfig.HotkeyEnabled = this.chkEnableHotkey.Checked;
			this.SaveHotkeys();
			AppConfig.OutputAutoSaveDir = this.txtOutputFolder.Text;
		}
		#endregion

		#region Hotkey Methods
		/// <summary>
		/// The five Name values must match the cases in SaveHotkeys; an unmatched name is never
		/// saved. cboKeys gets 40 items: PrintScreen, A–Z and F1–F12 (consecutive Keys values, so
		/// ++ walks them), and None. It is filled before row 0 is selected, because that selection
		/// loads the first hotkey and looks its key up in cboKeys.
		/// </summary>
		private void LoadHotkeys()
		{
			this.hotkeysList.Clear();

			this.hotkeysList.Add(new HotkeyInfo("Screenshot", Lang.Get("OptionsHotkeyScreenshot") + " 1", AppConfig.HotkeyScreenshot));
			this.hotkeysList.Add(new HotkeyInfo("RecStart", Lang.Get("OptionsHotkeyStartRecording"), AppConfig.HotkeyRecStart));
			this.hotkeysList.Add(new HotkeyInfo("RecStop", Lang.Get("OptionsHotkeyStopRecording"), AppConfig.HotkeyRecStop));
			this.hotkeysList.Add(new HotkeyInfo("RecPauseResume", Lang.Get("OptionsHotkeyPauseRecording"), AppConfig.HotkeyRecPauseResume));
			this.hotkeysList.Add(new HotkeyInfo("RecToolbarShowHide", Lang.Get("OptionsHotkeyShowRecToolbar"), AppConfig.HotkeyRecToolbarShowHide));

			this.lsboxHotkeys.Items.Clear();
			for (var i = 0; i < this.hotkeysList.Count; i++)
			{
				var info = this.hotkeysList[i];
				var showingText = this.GetShowingKeyName(info.ShowingText, info.Key);
				this.lsboxHotkeys.Items.Add(showingText);
			}

			// These may be disabled again by cboKeys_SelectedIndexChanged when the loaded key is
			// None.
			this.chkCtrl.Enabled = this.chkShift.Enabled = this.chkAlt.Enabled = this.chkEnableHotkey.Checked;

			this.cboKeys.Items.Clear();
			this.cboKeys.Items.Add("PrintScreen");
			for (var key = Keys.A; key <= Keys.Z; key++)
			{
				this.cboKeys.Items.Add(key.ToString());
			}

			for (var key = Keys.F1; key <= Keys.F12; key++)
			{
				this.cboKeys.Items.Add(key.ToString());
			}

			this.cboKeys.Items.Add("None");

			this.cboKeys.Enabled = this.chkEnableHotkey.Checked;

			if (this.lsboxHotkeys.Items.Count > 0)
			{
				this.lsboxHotkeys.SelectedIndex = 0;
			}

			this.lsboxHotkeys.Enabled = this.chkEnableHotkey.Checked;
		}

		private void SaveHotkeys()
		{
			foreach (var hotkeyInfo in this.hotkeysList)
			{
				if (hotkeyInfo != null)
				{
					switch (hotkeyInfo.Name)
					{
						case "Screenshot":
							AppConfig.HotkeyScreenshot = hotkeyInfo.Key;
							break;

						case "RecStart":
							AppConfig.HotkeyRecStart = hotkeyInfo.Key;
							break;

						case "RecStop":
							AppConfig.HotkeyRecStop = hotkeyInfo.Key;
							break;

						case "RecPauseResume":
							AppConfig.HotkeyRecPauseResume = hotkeyInfo.Key;
							break;

						case "RecToolbarShowHide":
							AppConfig.HotkeyRecToolbarShowHide = hotkeyInfo.Key;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Example: "Start recording" with "Ctrl+F5" shows "Start recording (Ctrl+F5)"; an empty
		/// value or one containing "None" shows only the name.
		/// </summary>
		private string GetShowingKeyName(string hotkeyName, string hotkeyValue)
		{
			if (string.IsNullOrEmpty(hotkeyValue) || hotkeyValue.Contains("None"))
			{
				return hotkeyName;
			}

			return string.Format("{0} ({1})", hotkeyName, hotkeyValue);
		}
		#endregion

		#region Recording Methods
		private void LoadRecordingConfigs()
		{
			this.chkShowCountdown.Checked = AppConfig.RecShowCountdown;
			this.chkBeep.Checked = AppConfig.RecBeepOnStartStop;
			this.chkShowBoundary.Checked = AppConfig.RecShowBoundary;
			this.chkShowRecToolbar.Checked = AppConfig.RecShowRecordingToolbar;
			this.chkRecOnStart.Checked = AppConfig.RecRecordOnStart;
			this.chkEditQuick.Checked = AppConfig.RecEditQuick;
			this.lnkMouseSetting.Enabled = AppConfig.RecIncludeMouse;
			// A stored format not in RecordEnv.VideoFileFormats is replaced with "WMV" in
			// AppConfig at load time, even if the dialog is then cancelled.
			AppConfig.OutputVideoFileFormat = LoadItemsWithFix(ref this.cboVideoFileFormats, RecordEnv.VideoFileFormats,
				AppConfig.OutputVideoFileFormat, "WMV");
		}

		private void SaveRecordingConfigs()
		{
			AppConfig.RecShowCountdown = this.chkShowCountdown.Checked;
			AppConfig.RecBeepOnStartStop = this.chkBeep.Checked;
			AppConfig.RecShowBoundary = this.chkShowBoundary.Checked;
			AppConfig.RecShowRecordingToolbar = this.chkShowRecToolbar.Checked;
			AppConfig.RecRecordOnStart = this.chkRecOnStart.Checked;
			AppConfig.RecEditQuick = this.chkEditQuick.Checked;

			// With no selection, the stored format is left unchanged.
			if (this.cboVideoFileFormats.SelectedItem != null)
			{
				AppConfig.OutputVideoFileFormat = this.cboVideoFileFormats.SelectedItem.ToString();
			}
		}

		private void lnkMouseSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Each settings dialog is modal, owned by this form, and disposed when it closes.
			using (var mouseSettingForm = new MouseSettingForm())
			{
				mouseSettingForm.ShowDialog(this);
			}
		}

		private void lnkAudioInputSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (var audioSettingForm = new AudioInputSettingForm())
			{
				audioSettingForm.ShowDialog(this);
			}
		}

		private void lnkAdvancedVideoSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (var videoSettingForm = new VideoSettingForm())
			{
				videoSettingForm.ShowDialog(this);
			}
		}

		private void lnkTempdirectorySettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (var tempFileForm = new OptionsTempFileForm())
			{
				tempFileForm.ShowDialog(this);
			}
		}
		#endregion

		#region SetShowingTab
		public void SetShowingTab(OptionTab tab)
		{
			switch (tab)
			{
				case OptionTab.Recording:
					this.tabMain.SelectedTab = this.tabRecording;
					break;

				default:
					this.tabMain.SelectedTab = this.tabMain.TabPages[0];
					break;
			}
		}
		#endregion

		#region UpdateLayout
		/// <summary>
		/// Runs after texts change so controls follow the new text sizes. The label gets its text
		/// width plus 10, the combo box sits 2 px to its right and is centred on it: label top 239
		/// and height 23 with a 23-high combo give 239 + 11 − 11 = 239. The folder button ends up
		/// centred on the text box, which sits 8 scaled pixels below its label.
		/// </summary>
		private void UpdateLayout()
		{
			this.SuspendLayout();

			// The checkbox sits on the group box's top edge, so it takes the form's background
			// colour to cover the border behind it.
			this.chkEnableHotkey.BackColor = this.BackColor;

			// Output Folder
			this.btnAutoSaveFolder.Height = this.txtOutputFolder.PreferredHeight;
			this.btnAutoSaveFolder.Top = this.txtOutputFolder.Top;

			// Video Format
			this.lblVideoFileFmt.Width = this.lblVideoFileFmt.PreferredWidth + 10;
			this.lblVideoFileFmt.Height = this.cboVideoFileFormats.PreferredHeight;

			this.cboVideoFileFormats.Left = this.lblVideoFileFmt.Right + 2;
			this.cboVideoFileFormats.Top = this.lblVideoFileFmt.Top + this.lblVideoFileFmt.Height / 2 -
				this.cboVideoFileFormats.PreferredHeight / 2;

			this.lblOutputDir.Size = DpiProcessor.GetScaledSize(464, 24);
			this.txtOutputFolder.Top = this.lblOutputDir.Bottom + DpiProcessor.GetScaledValue(8, ScaleXY.Y);
			this.btnAutoSaveFolder.Top = this.txtOutputFolder.Top + (this.txtOutputFolder.PreferredHeight - this.btnAutoSaveFolder.Height) / 2;

			this.ResumeLayout();
		}
		#endregion

		#region OnLanguageChanged
		/// <summary>
		/// Called from OnLoad and on every LanguageChanged event; UpdateLayout runs last because
		/// translated texts change the label widths it measures.
		/// </summary>
		private void OnLanguageChanged()
		{
			// Window titles
			this.Text = Lang.Get("CommOptions");

			// Buttons
			this.btnResetDialog.Text = Lang.Get("ButtonResetWarnings");
			this.btnOptOk.Text = Lang.Get("ButtonOK");
			this.btnOptCancel.Text = Lang.Get("ButtonCancel");

			// Tabs
			this.tabGeneral.Text = Lang.Get("OptionsGeneral");
			this.tabRecording.Text = Lang.Get("OptionsRecording");

			// General
			this.chkRunWithWindows.Text = Lang.Get("OptionsAutoStart");
			this.chkConfirmWhenExit.Text = Lang.Get("OptionsConfirmQuit");
			this.chkHideInterface.Text = Lang.Get("OptionsHideInterface");

			// Hotkey
			this.chkEnableHotkey.Text = Lang.Get("OptionsHotkeyEnable");

			// Output dir
			this.lblOutputDir.Text = Lang.Get("OptionsDefaultOutputDir");

			// Recording
			this.chkRecIncludeMouse.Text = Lang.Get("OptionsIncludeCursor");
			this.chkShowCountdown.Text = Lang.Get("OptionsShowCountdown");
			this.chkBeep.Text = Lang.Get("OptionsBeep");
			this.chkShowBoundary.Text = Lang.Get("OptionsShowBoundary");
			this.chkShowRecToolbar.Text = Lang.Get("OptionsShowToolbar");
			this.chkRecOnStart.Text = Lang.Get("OptionsRecordOnStart");
			this.chkEditQuick.Text = Lang.Get("EditQuick");
			this.toolTip.SetToolTip(this.chkEditQuick, Lang.Get("EditQuickTip"));
			this.lblVideoFileFmt.Text = Lang.Get("OptionsVideoFormat");

			// Advanced
			this.gpboxAdv.Text = Lang.Get("OptionsAdvanced");
			this.lnkMouseSetting.Text = Lang.Get("OptionsMouseStyleSettings");
			this.lnkAudioInputSettings.Text = Lang.Get("OptionsAudioInputSettings");
			this.lnkAdvancedVideoSettings.Text = Lang.Get("OptionsAdvVideoSettings");
			this.lnkTempdirectorySettings.Text = Lang.Get("OptionsTempDirSettings");

			this.UpdateLayout();
		}
		#endregion
	}
}

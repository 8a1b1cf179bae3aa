/*
 * A modal settings dialog that copies values from AppConfig into controls on two tab pages, lets
 * the user edit them, and writes them back to AppConfig when OK is pressed. ShowForm is the only
 * way to create it, and it keeps at most one open instance in a static field. OnLoad fills the
 * controls from config and then applies localized text, and layout is recomputed after each
 * language change. Hotkeys are edited through a list of HotkeyInfo entries whose positions match
 * the list box rows. The modifier check boxes and the key combo rebuild the selected entry's key
 * string, and SaveHotkeys maps each entry back to config by its name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zenvitor.CommUtilities.Win;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorderLanguage;
using Zenvitor.WinAPI;
using System.IO;

namespace Zenvitor.ScreenRecorder.Forms
{
    /// <summary>
    /// Derives from PopupFrameForm; the constructor is private, so instances come only from
    /// ShowForm.
    /// </summary>
    public class OptionsForm : PopupFrameForm
    {
        /// <summary>
        /// Set while the modal dialog is open and reset in ShowForm's finally block; while it is
        /// non-null, further ShowForm calls only bring the existing dialog forward.
        /// </summary>
        private static OptionsForm showingInstance;

        /// <summary>
        /// Working copy of the hotkeys being edited. Entry i is shown as row i of lsboxHotkeys, so
        /// both collections must be filled and changed in the same order. Changes reach AppConfig
        /// only in SaveHotkeys.
        /// </summary>
        private List<HotkeyInfo> hotkeysList = new List<HotkeyInfo>();
        private IContainer components;
        private TabControl tabMain;
        private TabPage tabGeneral;
        private ImageButtonEx btnResetDialog;
        private ImageButtonEx btnOptCancel;
        private ImageButtonEx btnOptOk;
        private TabPage tabRecording;
        private CheckBox chkRunWithWindows;
        private CheckBox chkConfirmWhenExit;
        private CheckBox chkHideInterface;
        private Label lblOutputDir;
        private GroupBox groupBoxHotkey;
        private CheckBox chkEnableHotkey;
        private ComboBox cboKeys;
        private CheckBox chkAlt;
        private CheckBox chkShift;
        private CheckBox chkCtrl;
        private ListBoxEx lsboxHotkeys;
        private Button btnAutoSaveFolder;
        private TextBox txtOutputFolder;
        private CheckBox chkShowRecToolbar;
        private CheckBox chkShowBoundary;
        private CheckBox chkBeep;
        private CheckBox chkShowCountdown;
        private ComboBox cboVideoFileFormats;
        private Label lblVideoFileFmt;
        private LinkLabel lnkAdvancedVideoSettings;
        private LinkLabel lnkAudioInputSettings;
        private LinkLabel lnkMouseSetting;
        private GroupBox gpboxAdv;
        private CheckBox chkRecIncludeMouse;
        private Panel pnlBottom;
        private CheckBox chkRecOnStart;
        private GroupBox gpbTempFiles;
        private Label lblTempDir;
        private CheckBox chkDeleteRecTemp;
        private Button btnSelectTempDir;
        private TextBox txtTempDir;

        /// <summary>
        /// Sizes set here are DPI-scaled after InitializeComponent, so they replace the designer
        /// values. The free version picks different button color themes. The LanguageChanged
        /// subscription made here is removed in OnClosed; the event is reached through the Lang
        /// type, so without that removal a closed form would stay referenced and keep receiving
        /// updates.
        /// </summary>
        private OptionsForm()
        {
            InitializeComponent();
            this.Font = Fonts.Font12;
            pnlBottom.BackColor = ResourceMgr.ResourceTable.PopupWinBottomBackColor;
            btnResetDialog.BackColorTheme = btnOptOk.BackColorTheme =
                (ImageButtonEx.ColorTheme)(App.IsFreeVersion ? 4 : 0);
            btnOptCancel.BackColorTheme = (ImageButtonEx.ColorTheme)(App.IsFreeVersion ? 6 : 3);

            tabMain.ItemSize = DpiProcessor.GetScaledSize(tabMain.ItemSize);
            lsboxHotkeys.Size = DpiProcessor.GetScaledSize(264, 114);
            lsboxHotkeys.ItemHeight = DpiProcessor.GetScaledValue(22, ScaleXY.Y);

            Lang.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// Opens the dialog modally and blocks until it closes. If owner is not a Form, or is
        /// hidden or minimized, the dialog is centered on screen and ShowDialog is called without
        /// the owner argument; otherwise it is centered on the owner. Any exception from building
        /// or showing the form is swallowed, and the finally block always clears showingInstance so
        /// a later call can create a new form.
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
                var frm = new OptionsForm();
                showingInstance = frm;
                frm.Owner = owner as Form;
                // The tab is chosen before ShowDialog so the form opens on it; OnLoad does not
                // change the selected tab.
                frm.SetShowingTab(showingTab);
                if (frm.Owner == null || !frm.Owner.Visible || frm.Owner.WindowState == FormWindowState.Minimized)
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                }
                else
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(owner);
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
        /// Controls are filled from AppConfig first. OnLanguageChanged then sets the texts and runs
        /// UpdateLayout, so widths are measured on the final localized text. The heights are 560
        /// and 464 logical units scaled on the Y axis, and they replace the designer sizes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadConfigs();
            OnLanguageChanged();
            AppConfig.RegisterPropertyChangedHanler(OnAppConfigChanged);
            if (Owner == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }

            Height = DpiProcessor.GetScaledValue(560, ScaleXY.Y);
            tabMain.Height = DpiProcessor.GetScaledValue(464, ScaleXY.Y);
        }

        /// <summary>
        /// Removes both handlers registered in the constructor and OnLoad, so a closed dialog no
        /// longer reacts to language or config changes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Lang.LanguageChanged -= OnLanguageChanged;
            AppConfig.UnregisterPropertyChangedHanler(OnAppConfigChanged);
        }

        private void OnAppConfigChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Settings are written to AppConfig before the hotkeys are re-registered, so they stay
        /// saved whatever UpdateHotkeys returns. When it returns true, the dialog stays open and
        /// switches to the General tab, which holds the hotkey list; otherwise it closes with OK.
        /// </summary>
        private void btnOptOk_Click(object sender, EventArgs e)
        {
            SaveConfigs();

            var result = RecorderMainForm.Instance.UpdateHotkeys();
            if (result)
            {
                SetShowingTab(OptionTab.General);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Loads the selected entry into the editors. The masks 0x20000, 0x10000 and 0x40000 are
        /// the Keys.Control, Keys.Shift and Keys.Alt flag bits. Setting Checked from code does not
        /// raise the check boxes' Click handlers, so the entry is not rewritten while its modifiers
        /// are shown. The key combo is matched by lower-case name, and if no item matches, the
        /// combo keeps its previous selection.
        /// </summary>
        private void lsboxHotkeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lsboxHotkeys.SelectedIndex;
            if (index < 0 || index >= hotkeysList.Count)
                return;

            Keys hkValue = HotkeyProcessor.GetHotkeyModifiersFromString(hotkeysList[index].Key);
            chkCtrl.Checked = ((int)hkValue & 0x20000) > 0;
            chkShift.Checked = ((int)hkValue & 0x10000) > 0;
            chkAlt.Checked = ((int)hkValue & 0x40000) > 0;

            Keys keyValue = HotkeyProcessor.GetHotkeyFromString(hotkeysList[index].Key);
            var keyName = keyValue.ToString().ToLower();
            for (int i = 0; i < cboKeys.Items.Count; i++)
            {
                var curKeyName = cboKeys.Items[i].ToString().ToLower();
                if (curKeyName == keyName)
                {
                    // Changing the selection raises cboKeys_SelectedIndexChanged, which rebuilds
                    // the key from the check boxes set above. The entry is rewritten only if that
                    // rebuilt text differs from the stored one.
                    cboKeys.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Toggles the modifier boxes, the key combo and the list together with the enable box; the
        /// enable flag itself reaches AppConfig only when OK saves.
        /// </summary>
        private void chkEnableHotkey_CheckedChanged(object sender, EventArgs e)
        {
            var enableHotkey = chkEnableHotkey.Checked;
            chkCtrl.Enabled = chkShift.Enabled = chkAlt.Enabled = enableHotkey;
            cboKeys.Enabled = enableHotkey;
            lsboxHotkeys.Enabled = enableHotkey;
        }

        private void btnOptCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sets the five prompt flags back to true directly in AppConfig, so the reset takes effect
        /// at once and Cancel does not undo it.
        /// </summary>
        private void btnResetDialog_Click(object sender, EventArgs e)
        {
            AppConfig.AppExitConfirm = true;
            AppConfig.RecShowHotkeyReminder = true;
            AppConfig.UploadShowVideoInfo = true;
            AppConfig.CaptureConfirmBeforeUpload = true;
            AppConfig.UploadShowYoutubeAudioWarning = true;

            MessageBoxForm.Show(Lang.commResetWarnings, App.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        /// <summary>
        /// The modifier boxes are enabled only when hotkeys are on and a real key is selected. With
        /// "None", UpdateHotkeyShowing stores just "None" with no modifiers.
        /// </summary>
        private void cboKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKeys.SelectedIndex != -1)
            {
                var isNoneSelected = cboKeys.SelectedItem.ToString() == "None";
                chkCtrl.Enabled = chkEnableHotkey.Checked && !isNoneSelected;
                chkShift.Enabled = chkEnableHotkey.Checked && !isNoneSelected;
                chkAlt.Enabled = chkEnableHotkey.Checked && !isNoneSelected;
                UpdateHotkeyShowing();
            }
        }

        /// <summary>
        /// Click is used instead of CheckedChanged so that only user clicks update the entry, not
        /// the programmatic changes made in lsboxHotkeys_SelectedIndexChanged.
        /// </summary>
        private void chkCtrl_Click(object sender, EventArgs e)
        {
            UpdateHotkeyShowing();
        }

        private void chkShift_Click(object sender, EventArgs e)
        {
            UpdateHotkeyShowing();
        }

        private void chkAlt_Click(object sender, EventArgs e)
        {
            UpdateHotkeyShowing();
        }

        /// <summary>
        /// Builds the key text for the selected entry from the combo and the check boxes. Modifiers
        /// are prepended Alt, then Shift, then Ctrl, so all three with A give "Ctrl+Shift+Alt+A"
        /// and Ctrl with F5 gives "Ctrl+F5". Nothing happens without a selected row or key. The
        /// list row text is replaced only when the string actually changed.
        /// </summary>
        private void UpdateHotkeyShowing()
        {
            int index = lsboxHotkeys.SelectedIndex;
            if (index < 0 || index >= hotkeysList.Count)
                return;

            if (cboKeys.SelectedIndex == -1)
                return;

            string key = cboKeys.SelectedItem.ToString();
            if (key != "None")
            {
                if (chkAlt.Checked)
                    key = "Alt+" + key;
                if (chkShift.Checked)
                    key = "Shift+" + key;
                if (chkCtrl.Checked)
                    key = "Ctrl+" + key;
            }

            if (hotkeysList[index].Key != key)
            {
                hotkeysList[index].Key = key;
                lsboxHotkeys.Items[index] = GetShowingKeyName(hotkeysList[index].ShowingText, key);
            }
        }

        /// <summary>
        /// Starts the browser at the saved auto-save folder when that folder exists. The chosen
        /// path goes only into the read-only text box and reaches AppConfig in SaveGeneralConfigs.
        /// Cancel or an empty path leaves the text unchanged.
        /// </summary>
        private void btnAutoSaveFolder_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            fd.Description = Lang.OptionsChooseOutputFolder;
            fd.ShowNewFolderButton = true;
            fd.RootFolder = Environment.SpecialFolder.Desktop;
            if (Directory.Exists(AppConfig.OutputAutoSaveDir))
            {
                fd.SelectedPath = AppConfig.OutputAutoSaveDir;
            }

            if (fd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(fd.SelectedPath))
            {
                txtOutputFolder.Text = fd.SelectedPath;
            }
        }

        private void chkRecIncludeMouse_CheckedChanged(object sender, EventArgs e)
        {
            lnkMouseSetting.Enabled = chkRecIncludeMouse.Checked;
        }

        /// <summary>
        /// Same flow for the temp folder; SaveRecordingConfigs stores an empty string when the
        /// choice equals RecordEnv.DefaultTempDir.
        /// </summary>
        private void btnSelectTempDir_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            fd.Description = Lang.OptionsChooseTempFolder;
            fd.ShowNewFolderButton = true;
            fd.RootFolder = Environment.SpecialFolder.Desktop;
            if (Directory.Exists(AppConfig.OutputTempDir))
            {
                fd.SelectedPath = AppConfig.OutputTempDir;
            }

            if (fd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(fd.SelectedPath))
            {
                txtTempDir.Text = fd.SelectedPath;
            }
        }

        /// <summary>
        /// Hides the caret on each mouse press, since the read-only path boxes are changed only
        /// through the browse buttons.
        /// </summary>
        private void txtTempDir_MouseDown(object sender, MouseEventArgs e)
        {
            User32.HideCaret(txtTempDir.Handle);
        }

        private void txtOutputFolder_MouseDown(object sender, MouseEventArgs e)
        {
            User32.HideCaret(txtOutputFolder.Handle);
        }

        private void LoadConfigs()
        {
            LoadGeneralConfigs();
            LoadRecordingConfigs();
        }

        private void SaveConfigs()
        {
            SaveGeneralConfigs();
            SaveRecordingConfigs();
        }

        /// <summary>
        /// LoadHotkeys runs after chkEnableHotkey is set because it copies that box's state into
        /// the enabled flags of the hotkey editors.
        /// </summary>
        private void LoadGeneralConfigs()
        {
            chkRunWithWindows.Checked = AppConfig.AppAutoRunWhenWindowsStart;
            chkConfirmWhenExit.Checked = AppConfig.AppExitConfirm;
            chkHideInterface.Checked = AppConfig.RecHideInterface;
            chkEnableHotkey.Checked = AppConfig.HotkeyEnabled;
            LoadHotkeys();
            txtOutputFolder.Text = AppConfig.OutputAutoSaveDir;
        }

        private void SaveGeneralConfigs()
        {
            // SetAutoRun is called only when the option actually changed, so pressing OK without
            // touching it makes no SetAutoRun call.
            if (AppConfig.AppAutoRunWhenWindowsStart != chkRunWithWindows.Checked)
            {
                AppConfig.AppAutoRunWhenWindowsStart = chkRunWithWindows.Checked;
                AutoRunProcessor.SetAutoRun(AppConfig.AppAutoRunWhenWindowsStart);
            }

            AppConfig.AppExitConfirm = chkConfirmWhenExit.Checked;
            AppConfig.RecHideInterface = chkHideInterface.Checked;
            AppConfig.HotkeyEnabled = chkEnableHotkey.Checked;
            SaveHotkeys();
            AppConfig.OutputAutoSaveDir = txtOutputFolder.Text;
        }

        /// <summary>
        /// Rebuilds the five entries from AppConfig on each load. The Name strings must match the
        /// cases in SaveHotkeys, or edits to that entry are not saved. The combo gets PrintScreen,
        /// A–Z, F1–F12 and None, 40 items in all; the loops rely on those Keys values being
        /// consecutive in the enum.
        /// </summary>
        private void LoadHotkeys()
        {
            hotkeysList.Clear();
            hotkeysList.Add(new HotkeyInfo("Screenshot", Lang.OptionsHotkeyScreenshot + " 1", AppConfig.HotkeyScreenshot,
                null));
            hotkeysList.Add(new HotkeyInfo("RecStart", Lang.OptionsHotkeyStartRecording, AppConfig.HotkeyRecStart, null));
            hotkeysList.Add(new HotkeyInfo("RecStop", Lang.OptionsHotkeyStopRecording, AppConfig.HotkeyRecStop, null));
            hotkeysList.Add(new HotkeyInfo("RecPauseResume", Lang.OptionsHotkeyPauseRecording,
                AppConfig.HotkeyRecPauseResume, null));
            hotkeysList.Add(new HotkeyInfo("RecToolbarShowHide", Lang.OptionsHotkeyShowRecToolbar,
                AppConfig.HotkeyRecToolbarShowHide, null));

            lsboxHotkeys.Items.Clear();
            for (int i = 0; i < hotkeysList.Count; i++)
            {
                var hotkey = hotkeysList[i];
                var name = GetShowingKeyName(hotkey.ShowingText, hotkey.Key);
                lsboxHotkeys.Items.Add(name);
            }

            chkCtrl.Enabled = chkShift.Enabled = chkAlt.Enabled = chkEnableHotkey.Checked;

            // The combo is filled before the first row is selected, because that selection raises
            // lsboxHotkeys_SelectedIndexChanged, which needs these items to find the stored key.
            cboKeys.Items.Clear();
            cboKeys.Items.Add("PrintScreen");
            for (Keys key = Keys.A; key <= Keys.Z; key++)
                cboKeys.Items.Add(key.ToString());
            for (Keys key = Keys.F1; key <= Keys.F12; key++)
                cboKeys.Items.Add(key.ToString());
            cboKeys.Items.Add("None");
            cboKeys.Enabled = chkEnableHotkey.Checked;

            if (lsboxHotkeys.Items.Count > 0)
            {
                lsboxHotkeys.SelectedIndex = 0;
            }

            lsboxHotkeys.Enabled = chkEnableHotkey.Checked;
        }

        /// <summary>
        /// Copies each entry's key back to the AppConfig property named by its Name; null entries
        /// and unknown names are skipped.
        /// </summary>
        private void SaveHotkeys()
        {
            foreach (var hotkey in hotkeysList)
            {
                if (hotkey == null)
                    continue;

                switch (hotkey.Name)
                {
                    case "Screenshot":
                        AppConfig.HotkeyScreenshot = hotkey.Key;
                        break;
                    case "RecStart":
                        AppConfig.HotkeyRecStart = hotkey.Key;
                        break;
                    case "RecStop":
                        AppConfig.HotkeyRecStop = hotkey.Key;
                        break;
                    case "RecPauseResume":
                        AppConfig.HotkeyRecPauseResume = hotkey.Key;
                        break;
                    case "RecToolbarShowHide":
                        AppConfig.HotkeyRecToolbarShowHide = hotkey.Key;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the plain caption when no key is set or the key contains "None"; otherwise it
        /// appends the key in parentheses, so caption X with key "Ctrl+F5" gives "X (Ctrl+F5)".
        /// </summary>
        private string GetShowingKeyName(string hotkeyName, string hotkeyValue)
        {
            if (string.IsNullOrEmpty(hotkeyValue) || hotkeyValue.Contains("None"))
                return hotkeyName;

            return string.Format("{0} ({1})", hotkeyName, hotkeyValue);
        }

        /// <summary>
        /// The format is normalized while loading: if the stored format is not in
        /// RecordEnv.VideoFileFormats, "WMV" is written back to AppConfig here, before and
        /// regardless of OK or Cancel. An empty temp dir is shown as RecordEnv.DefaultTempDir.
        /// </summary>
        private void LoadRecordingConfigs()
        {
            chkShowCountdown.Checked = AppConfig.RecShowCountdown;
            chkBeep.Checked = AppConfig.RecBeepOnStartStop;
            chkShowBoundary.Checked = AppConfig.RecShowBoundary;
            chkShowRecToolbar.Checked = AppConfig.RecShowRecordingToolbar;
            chkRecIncludeMouse.Checked = AppConfig.RecIncludeMouse;
            chkRecOnStart.Checked = AppConfig.RecRecordOnStart;
            lnkMouseSetting.Enabled = AppConfig.RecIncludeMouse;

            AppConfig.OutputVideoFileFormat = LoadItemsWithFix(ref cboVideoFileFormats, RecordEnv.VideoFileFormats,
                AppConfig.OutputVideoFileFormat, "WMV");

            chkDeleteRecTemp.Checked = AppConfig.RecDeleteTempFile;

            txtTempDir.Text = string.IsNullOrEmpty(AppConfig.OutputTempDir)
                ? RecordEnv.DefaultTempDir
                : AppConfig.OutputTempDir;
        }

        /// <summary>
        /// The format is saved only when an item is selected. The temp dir reverses the load
        /// mapping: empty text or the default dir is stored as "", which the next load shows as
        /// RecordEnv.DefaultTempDir again.
        /// </summary>
        private void SaveRecordingConfigs()
        {
            AppConfig.RecShowCountdown = chkShowCountdown.Checked;
            AppConfig.RecBeepOnStartStop = chkBeep.Checked;
            AppConfig.RecShowBoundary = chkShowBoundary.Checked;
            AppConfig.RecShowRecordingToolbar = chkShowRecToolbar.Checked;
            AppConfig.RecIncludeMouse = chkRecIncludeMouse.Checked;
            AppConfig.RecRecordOnStart = chkRecOnStart.Checked;
            if (cboVideoFileFormats.SelectedItem != null)
                AppConfig.OutputVideoFileFormat = cboVideoFileFormats.SelectedItem.ToString();

            AppConfig.RecDeleteTempFile = chkDeleteRecTemp.Checked;
            AppConfig.OutputTempDir = string.IsNullOrEmpty(txtTempDir.Text) || txtTempDir.Text == RecordEnv.DefaultTempDir
                ? ""
                : txtTempDir.Text;
        }

        /// <summary>
        /// Each of the three links opens its own modal settings form owned by this dialog; this
        /// form reads nothing back from them.
        /// </summary>
        private void lnkMouseSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new MouseSettingForm();
            frm.ShowDialog(this);
        }

        private void lnkAudioInputSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new AudioInputSettingForm();
            frm.ShowDialog(this);
        }

        private void lnkAdvancedVideoSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new VideoSettingForm();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Fills a combo from dataArray, showing showingArray texts instead when given, and selects
        /// the item that matches curValue by case-insensitive ToString. If the two array lengths
        /// differ, it returns curValue and leaves the combo empty. When nothing matches and fix is
        /// true, it selects the item equal to defaultValue and returns defaultValue, even if no
        /// such item exists. With fix false, it returns curValue with nothing selected. For
        /// example, items {"MP4","WMV"}, current "avi" and default "WMV" select index 1 and return
        /// "WMV". A null curValue or defaultValue makes ToString throw.
        /// </summary>
        public static T LoadItemsWithFix<T>(ref ComboBox cboCtrl, T[] dataArray, T curValue, T defaultValue,
            string[] showingArray = null, bool fix = true)
        {
            cboCtrl.Items.Clear();

            if (showingArray != null && dataArray.Length != showingArray.Length)
                return curValue;

            for (int i = 0; i < dataArray.Length; ++i)
            {
                if (showingArray != null)
                {
                    cboCtrl.Items.Add(showingArray[i]);
                }
                else
                {
                    cboCtrl.Items.Add(dataArray[i].ToString());
                }

                // If several items match, the later one wins because the loop does not stop.
                if (dataArray[i].ToString().ToLower() == curValue.ToString().ToLower())
                {
                    cboCtrl.SelectedIndex = i;
                }
            }

            if (cboCtrl.SelectedIndex != -1)
                return curValue;

            if (fix)
            {
                for (int i = 0; i < dataArray.Length; ++i)
                {
                    if (dataArray[i].ToString().ToLower() == defaultValue.ToString().ToLower())
                    {
                        cboCtrl.SelectedIndex = i;
                        break;
                    }
                }

                return defaultValue;
            }

            return curValue;
        }

        /// <summary>
        /// Recording selects the second page; General and any other value select the first. The
        /// page order in tabMain must therefore stay General, Recording.
        /// </summary>
        public void SetShowingTab(OptionTab tab)
        {
            switch (tab)
            {
                case OptionTab.Recording:
                    tabMain.SelectedTab = tabMain.TabPages[1];
                    break;
                default:
                    tabMain.SelectedTab = tabMain.TabPages[0];
                    break;
            }
        }

        /// <summary>
        /// Runs after every language change because label widths depend on the translated text. The
        /// format combo sits 2 px right of its label and is centered on it vertically: with label
        /// top 342, height 36 and combo preferred height 32, the combo top is 342 + 18 - 16 = 344.
        /// </summary>
        private void UpdateLayout()
        {
            SuspendLayout();

            chkEnableHotkey.BackColor = BackColor;
            btnAutoSaveFolder.Height = txtOutputFolder.PreferredHeight;
            btnAutoSaveFolder.Top = txtOutputFolder.Top;

            lblVideoFileFmt.Width = lblVideoFileFmt.PreferredWidth + 10;
            cboVideoFileFormats.Left = lblVideoFileFmt.Right + 2;
            cboVideoFileFormats.Top = lblVideoFileFmt.Top + lblVideoFileFmt.Height / 2 -
                                      cboVideoFileFormats.PreferredHeight / 2;

            lblTempDir.Size = DpiProcessor.GetScaledSize(424, 24);

            ResumeLayout();
        }

        /// <summary>
        /// Reapplies every caption from Lang and then lays the form out again. It runs from OnLoad
        /// and on each LanguageChanged event while the form is open.
        /// </summary>
        private void OnLanguageChanged()
        {
            Text = Lang.commOptions;
            btnResetDialog.Text = Lang.btnResetWarnings;
            btnOptOk.Text = Lang.btnOK;
            btnOptCancel.Text = Lang.btnCancel;

            tabGeneral.Text = Lang.OptionsGeneral;
            tabRecording.Text = Lang.OptionsRecording;

            chkRunWithWindows.Text = Lang.OptionsAutoStart;
            chkConfirmWhenExit.Text = Lang.OptionsConfirmQuit;
            chkHideInterface.Text = Lang.OptionsHideInterface;
            chkEnableHotkey.Text = Lang.OptionsHotkeyEnable;
            lblOutputDir.Text = Lang.OptionsDefaultOutputDir;

            chkShowCountdown.Text = Lang.OptionsShowCountdown;
            chkBeep.Text = Lang.OptionsBeep;
            chkShowBoundary.Text = Lang.OptionsShowBoundary;
            chkShowRecToolbar.Text = Lang.OptionsShowToolbar;
            chkRecIncludeMouse.Text = Lang.OptionsIncludeCursor;
            chkRecOnStart.Text = Lang.OptionsRecordOnStart;
            lblVideoFileFmt.Text = Lang.OptionsVideoFormat;

            gpboxAdv.Text = Lang.OptionsAdvanced;
            lnkMouseSetting.Text = Lang.OptionsMouseStyleSettings;
            lnkAudioInputSettings.Text = Lang.OptionsAudioInputSettings;
            lnkAdvancedVideoSettings.Text = Lang.OptionsAdvVideoSettings;

            gpbTempFiles.Text = Lang.OptionsTempFiles;
            chkDeleteRecTemp.Text = Lang.OptionsDeleteTempFile;
            lblTempDir.Text = Lang.OptionsTempDir;

            UpdateLayout();
        }

        /// <summary>
        /// Passed to ShowForm and SetShowingTab to choose the opening page.
        /// </summary>
        public enum OptionTab
        {
            General,

            Recording,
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
        /// Designer-style setup with sizes in units for AutoScaleDimensions of 144 DPI; several of
        /// these sizes are overwritten later by the constructor, OnLoad and UpdateLayout.
        /// AcceptButton and CancelButton make Enter press OK and Escape press Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            tabMain = new TabControl();
            tabGeneral = new TabPage();
            gpbTempFiles = new GroupBox();
            lblTempDir = new Label();
            chkDeleteRecTemp = new CheckBox();
            btnSelectTempDir = new Button();
            txtTempDir = new TextBox();
            btnAutoSaveFolder = new Button();
            txtOutputFolder = new TextBox();
            lblOutputDir = new Label();
            groupBoxHotkey = new GroupBox();
            chkEnableHotkey = new CheckBox();
            cboKeys = new ComboBox();
            chkAlt = new CheckBox();
            chkShift = new CheckBox();
            chkCtrl = new CheckBox();
            lsboxHotkeys = new ListBoxEx();
            chkHideInterface = new CheckBox();
            chkConfirmWhenExit = new CheckBox();
            chkRunWithWindows = new CheckBox();
            tabRecording = new TabPage();
            chkRecOnStart = new CheckBox();
            chkRecIncludeMouse = new CheckBox();
            gpboxAdv = new GroupBox();
            lnkMouseSetting = new LinkLabel();
            lnkAdvancedVideoSettings = new LinkLabel();
            lnkAudioInputSettings = new LinkLabel();
            cboVideoFileFormats = new ComboBox();
            lblVideoFileFmt = new Label();
            chkShowRecToolbar = new CheckBox();
            chkShowBoundary = new CheckBox();
            chkBeep = new CheckBox();
            chkShowCountdown = new CheckBox();
            btnResetDialog = new ImageButtonEx();
            btnOptCancel = new ImageButtonEx();
            btnOptOk = new ImageButtonEx();
            pnlBottom = new Panel();
            tabMain.SuspendLayout();
            tabGeneral.SuspendLayout();
            gpbTempFiles.SuspendLayout();
            groupBoxHotkey.SuspendLayout();
            tabRecording.SuspendLayout();
            gpboxAdv.SuspendLayout();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabGeneral);
            tabMain.Controls.Add(tabRecording);
            tabMain.ItemSize = new System.Drawing.Size(150, 28);
            tabMain.Location = new System.Drawing.Point(27, 58);
            tabMain.Margin = new Padding(4);
            tabMain.Name = "tabMain";
            tabMain.Padding = new System.Drawing.Point(40, 3);
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(766, 786);
            tabMain.TabIndex = 4;
            // 
            // tabGeneral
            // 
            tabGeneral.Controls.Add(gpbTempFiles);
            tabGeneral.Controls.Add(btnAutoSaveFolder);
            tabGeneral.Controls.Add(txtOutputFolder);
            tabGeneral.Controls.Add(lblOutputDir);
            tabGeneral.Controls.Add(groupBoxHotkey);
            tabGeneral.Controls.Add(chkHideInterface);
            tabGeneral.Controls.Add(chkConfirmWhenExit);
            tabGeneral.Controls.Add(chkRunWithWindows);
            tabGeneral.Location = new System.Drawing.Point(4, 32);
            tabGeneral.Margin = new Padding(4);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Padding = new Padding(4);
            tabGeneral.Size = new System.Drawing.Size(758, 750);
            tabGeneral.TabIndex = 0;
            tabGeneral.Text = "General";
            tabGeneral.UseVisualStyleBackColor = true;
            // 
            // gpbTempFiles
            // 
            gpbTempFiles.Controls.Add(lblTempDir);
            gpbTempFiles.Controls.Add(chkDeleteRecTemp);
            gpbTempFiles.Controls.Add(btnSelectTempDir);
            gpbTempFiles.Controls.Add(txtTempDir);
            gpbTempFiles.Enabled = false;
            gpbTempFiles.Location = new System.Drawing.Point(27, 536);
            gpbTempFiles.Margin = new Padding(4);
            gpbTempFiles.Name = "gpbTempFiles";
            gpbTempFiles.Padding = new Padding(4);
            gpbTempFiles.Size = new System.Drawing.Size(700, 177);
            gpbTempFiles.TabIndex = 14;
            gpbTempFiles.TabStop = false;
            gpbTempFiles.Text = "Temp files";
            gpbTempFiles.Visible = false;
            // 
            // lblTempDir
            // 
            lblTempDir.Location = new System.Drawing.Point(18, 78);
            lblTempDir.Margin = new Padding(4, 0, 4, 0);
            lblTempDir.Name = "lblTempDir";
            lblTempDir.Size = new System.Drawing.Size(636, 36);
            lblTempDir.TabIndex = 17;
            lblTempDir.Text = "Temp directory:";
            lblTempDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDeleteRecTemp
            // 
            chkDeleteRecTemp.Location = new System.Drawing.Point(18, 39);
            chkDeleteRecTemp.Margin = new Padding(4);
            chkDeleteRecTemp.Name = "chkDeleteRecTemp";
            chkDeleteRecTemp.Size = new System.Drawing.Size(636, 33);
            chkDeleteRecTemp.TabIndex = 16;
            chkDeleteRecTemp.Text = "Auto delete temp files";
            chkDeleteRecTemp.UseVisualStyleBackColor = true;
            // 
            // btnSelectTempDir
            // 
            btnSelectTempDir.Location = new System.Drawing.Point(645, 117);
            btnSelectTempDir.Margin = new Padding(4);
            btnSelectTempDir.Name = "btnSelectTempDir";
            btnSelectTempDir.Size = new System.Drawing.Size(46, 36);
            btnSelectTempDir.TabIndex = 15;
            btnSelectTempDir.Text = "...";
            btnSelectTempDir.UseVisualStyleBackColor = true;
            btnSelectTempDir.Click += btnSelectTempDir_Click;
            // 
            // txtTempDir
            // 
            txtTempDir.Location = new System.Drawing.Point(18, 118);
            txtTempDir.Margin = new Padding(4);
            txtTempDir.Name = "txtTempDir";
            txtTempDir.ReadOnly = true;
            txtTempDir.Size = new System.Drawing.Size(616, 30);
            txtTempDir.TabIndex = 14;
            txtTempDir.MouseDown += txtTempDir_MouseDown;
            // 
            // btnAutoSaveFolder
            // 
            btnAutoSaveFolder.Location = new System.Drawing.Point(672, 478);
            btnAutoSaveFolder.Margin = new Padding(4);
            btnAutoSaveFolder.Name = "btnAutoSaveFolder";
            btnAutoSaveFolder.Size = new System.Drawing.Size(46, 36);
            btnAutoSaveFolder.TabIndex = 9;
            btnAutoSaveFolder.Text = "...";
            btnAutoSaveFolder.UseVisualStyleBackColor = true;
            btnAutoSaveFolder.Click += btnAutoSaveFolder_Click;
            // 
            // txtOutputFolder
            // 
            txtOutputFolder.Location = new System.Drawing.Point(45, 480);
            txtOutputFolder.Margin = new Padding(4);
            txtOutputFolder.Name = "txtOutputFolder";
            txtOutputFolder.ReadOnly = true;
            txtOutputFolder.Size = new System.Drawing.Size(616, 30);
            txtOutputFolder.TabIndex = 8;
            txtOutputFolder.MouseDown += txtOutputFolder_MouseDown;
            // 
            // lblOutputDir
            // 
            lblOutputDir.Location = new System.Drawing.Point(27, 440);
            lblOutputDir.Margin = new Padding(4, 0, 4, 0);
            lblOutputDir.Name = "lblOutputDir";
            lblOutputDir.Size = new System.Drawing.Size(700, 36);
            lblOutputDir.TabIndex = 7;
            lblOutputDir.Text = "Default output directory:";
            lblOutputDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxHotkey
            // 
            groupBoxHotkey.Controls.Add(chkEnableHotkey);
            groupBoxHotkey.Controls.Add(cboKeys);
            groupBoxHotkey.Controls.Add(chkAlt);
            groupBoxHotkey.Controls.Add(chkShift);
            groupBoxHotkey.Controls.Add(chkCtrl);
            groupBoxHotkey.Controls.Add(lsboxHotkeys);
            groupBoxHotkey.Location = new System.Drawing.Point(27, 192);
            groupBoxHotkey.Margin = new Padding(4);
            groupBoxHotkey.Name = "groupBoxHotkey";
            groupBoxHotkey.Padding = new Padding(4);
            groupBoxHotkey.Size = new System.Drawing.Size(705, 237);
            groupBoxHotkey.TabIndex = 6;
            groupBoxHotkey.TabStop = false;
            // 
            // chkEnableHotkey
            // 
            chkEnableHotkey.AutoSize = true;
            chkEnableHotkey.BackColor = System.Drawing.Color.White;
            chkEnableHotkey.Location = new System.Drawing.Point(15, -2);
            chkEnableHotkey.Margin = new Padding(4);
            chkEnableHotkey.Name = "chkEnableHotkey";
            chkEnableHotkey.Size = new System.Drawing.Size(265, 28);
            chkEnableHotkey.TabIndex = 7;
            chkEnableHotkey.Text = "Enable keyboard shortcuts";
            chkEnableHotkey.UseVisualStyleBackColor = false;
            chkEnableHotkey.CheckedChanged += chkEnableHotkey_CheckedChanged;
            // 
            // cboKeys
            // 
            cboKeys.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboKeys.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKeys.FormattingEnabled = true;
            cboKeys.Location = new System.Drawing.Point(444, 82);
            cboKeys.Margin = new Padding(4);
            cboKeys.Name = "cboKeys";
            cboKeys.Size = new System.Drawing.Size(218, 32);
            cboKeys.TabIndex = 6;
            cboKeys.SelectedIndexChanged += cboKeys_SelectedIndexChanged;
            // 
            // chkAlt
            // 
            chkAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkAlt.AutoSize = true;
            chkAlt.Location = new System.Drawing.Point(607, 50);
            chkAlt.Margin = new Padding(4);
            chkAlt.Name = "chkAlt";
            chkAlt.Size = new System.Drawing.Size(61, 28);
            chkAlt.TabIndex = 3;
            chkAlt.Text = "Alt";
            chkAlt.UseVisualStyleBackColor = true;
            chkAlt.Click += chkAlt_Click;
            // 
            // chkShift
            // 
            chkShift.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkShift.AutoSize = true;
            chkShift.Location = new System.Drawing.Point(523, 50);
            chkShift.Margin = new Padding(4);
            chkShift.Name = "chkShift";
            chkShift.Size = new System.Drawing.Size(75, 28);
            chkShift.TabIndex = 2;
            chkShift.Text = "Shift";
            chkShift.UseVisualStyleBackColor = true;
            chkShift.Click += chkShift_Click;
            // 
            // chkCtrl
            // 
            chkCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkCtrl.AutoSize = true;
            chkCtrl.Location = new System.Drawing.Point(449, 50);
            chkCtrl.Margin = new Padding(4);
            chkCtrl.Name = "chkCtrl";
            chkCtrl.Size = new System.Drawing.Size(67, 28);
            chkCtrl.TabIndex = 1;
            chkCtrl.Text = "Ctrl";
            chkCtrl.UseVisualStyleBackColor = true;
            chkCtrl.Click += chkCtrl_Click;
            // 
            // lsboxHotkeys
            // 
            lsboxHotkeys.DrawMode = DrawMode.OwnerDrawFixed;
            lsboxHotkeys.FormattingEnabled = true;
            lsboxHotkeys.ItemHeight = 22;
            lsboxHotkeys.Location = new System.Drawing.Point(22, 42);
            lsboxHotkeys.Name = "lsboxHotkeys";
            lsboxHotkeys.Size = new System.Drawing.Size(394, 158);
            lsboxHotkeys.TabIndex = 0;
            lsboxHotkeys.SelectedIndexChanged += lsboxHotkeys_SelectedIndexChanged;
            // 
            // chkHideInterface
            // 
            chkHideInterface.Location = new System.Drawing.Point(27, 135);
            chkHideInterface.Margin = new Padding(4);
            chkHideInterface.Name = "chkHideInterface";
            chkHideInterface.Size = new System.Drawing.Size(700, 33);
            chkHideInterface.TabIndex = 4;
            chkHideInterface.Text = "Hide interface in capture";
            chkHideInterface.UseVisualStyleBackColor = true;
            // 
            // chkConfirmWhenExit
            // 
            chkConfirmWhenExit.Location = new System.Drawing.Point(27, 80);
            chkConfirmWhenExit.Margin = new Padding(4);
            chkConfirmWhenExit.Name = "chkConfirmWhenExit";
            chkConfirmWhenExit.Size = new System.Drawing.Size(700, 33);
            chkConfirmWhenExit.TabIndex = 3;
            chkConfirmWhenExit.Text = "Confirm when exit";
            chkConfirmWhenExit.UseVisualStyleBackColor = true;
            // 
            // chkRunWithWindows
            // 
            chkRunWithWindows.Location = new System.Drawing.Point(27, 24);
            chkRunWithWindows.Margin = new Padding(4);
            chkRunWithWindows.Name = "chkRunWithWindows";
            chkRunWithWindows.Size = new System.Drawing.Size(700, 33);
            chkRunWithWindows.TabIndex = 1;
            chkRunWithWindows.Text = "Run when Windows start";
            chkRunWithWindows.UseVisualStyleBackColor = true;
            // 
            // tabRecording
            // 
            tabRecording.Controls.Add(chkRecOnStart);
            tabRecording.Controls.Add(chkRecIncludeMouse);
            tabRecording.Controls.Add(gpboxAdv);
            tabRecording.Controls.Add(cboVideoFileFormats);
            tabRecording.Controls.Add(lblVideoFileFmt);
            tabRecording.Controls.Add(chkShowRecToolbar);
            tabRecording.Controls.Add(chkShowBoundary);
            tabRecording.Controls.Add(chkBeep);
            tabRecording.Controls.Add(chkShowCountdown);
            tabRecording.Location = new System.Drawing.Point(4, 32);
            tabRecording.Margin = new Padding(4);
            tabRecording.Name = "tabRecording";
            tabRecording.Size = new System.Drawing.Size(758, 750);
            tabRecording.TabIndex = 2;
            tabRecording.Text = "Recording";
            tabRecording.UseVisualStyleBackColor = true;
            // 
            // chkRecOnStart
            // 
            chkRecOnStart.Location = new System.Drawing.Point(24, 278);
            chkRecOnStart.Margin = new Padding(4);
            chkRecOnStart.Name = "chkRecOnStart";
            chkRecOnStart.Size = new System.Drawing.Size(688, 33);
            chkRecOnStart.TabIndex = 27;
            chkRecOnStart.Text = "Record automatically when the program starts";
            chkRecOnStart.UseVisualStyleBackColor = true;
            // 
            // chkRecIncludeMouse
            // 
            chkRecIncludeMouse.Location = new System.Drawing.Point(24, 231);
            chkRecIncludeMouse.Margin = new Padding(4);
            chkRecIncludeMouse.Name = "chkRecIncludeMouse";
            chkRecIncludeMouse.Size = new System.Drawing.Size(688, 33);
            chkRecIncludeMouse.TabIndex = 26;
            chkRecIncludeMouse.Text = "Include cursor in capture";
            chkRecIncludeMouse.UseVisualStyleBackColor = true;
            chkRecIncludeMouse.CheckedChanged += chkRecIncludeMouse_CheckedChanged;
            // 
            // gpboxAdv
            // 
            gpboxAdv.Controls.Add(lnkMouseSetting);
            gpboxAdv.Controls.Add(lnkAdvancedVideoSettings);
            gpboxAdv.Controls.Add(lnkAudioInputSettings);
            gpboxAdv.Location = new System.Drawing.Point(24, 411);
            gpboxAdv.Margin = new Padding(4);
            gpboxAdv.Name = "gpboxAdv";
            gpboxAdv.Padding = new Padding(4);
            gpboxAdv.Size = new System.Drawing.Size(700, 204);
            gpboxAdv.TabIndex = 26;
            gpboxAdv.TabStop = false;
            gpboxAdv.Text = "Advanced";
            // 
            // lnkMouseSetting
            // 
            lnkMouseSetting.Location = new System.Drawing.Point(20, 39);
            lnkMouseSetting.Margin = new Padding(4, 0, 4, 0);
            lnkMouseSetting.Name = "lnkMouseSetting";
            lnkMouseSetting.Size = new System.Drawing.Size(627, 36);
            lnkMouseSetting.TabIndex = 23;
            lnkMouseSetting.TabStop = true;
            lnkMouseSetting.Text = "Mouse style settings";
            lnkMouseSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnkMouseSetting.LinkClicked += lnkMouseSetting_LinkClicked;
            // 
            // lnkAdvancedVideoSettings
            // 
            lnkAdvancedVideoSettings.Location = new System.Drawing.Point(20, 141);
            lnkAdvancedVideoSettings.Margin = new Padding(4, 0, 4, 0);
            lnkAdvancedVideoSettings.Name = "lnkAdvancedVideoSettings";
            lnkAdvancedVideoSettings.Size = new System.Drawing.Size(627, 36);
            lnkAdvancedVideoSettings.TabIndex = 25;
            lnkAdvancedVideoSettings.TabStop = true;
            lnkAdvancedVideoSettings.Text = "Advanced video settings";
            lnkAdvancedVideoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnkAdvancedVideoSettings.LinkClicked += lnkAdvancedVideoSettings_LinkClicked;
            // 
            // lnkAudioInputSettings
            // 
            lnkAudioInputSettings.Location = new System.Drawing.Point(20, 90);
            lnkAudioInputSettings.Margin = new Padding(4, 0, 4, 0);
            lnkAudioInputSettings.Name = "lnkAudioInputSettings";
            lnkAudioInputSettings.Size = new System.Drawing.Size(627, 36);
            lnkAudioInputSettings.TabIndex = 24;
            lnkAudioInputSettings.TabStop = true;
            lnkAudioInputSettings.Text = "Audio input settings";
            lnkAudioInputSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnkAudioInputSettings.LinkClicked += lnkAudioInputSettings_LinkClicked;
            // 
            // cboVideoFileFormats
            // 
            cboVideoFileFormats.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVideoFileFormats.FormattingEnabled = true;
            cboVideoFileFormats.Location = new System.Drawing.Point(258, 342);
            cboVideoFileFormats.Margin = new Padding(4);
            cboVideoFileFormats.Name = "cboVideoFileFormats";
            cboVideoFileFormats.Size = new System.Drawing.Size(103, 32);
            cboVideoFileFormats.TabIndex = 21;
            // 
            // lblVideoFileFmt
            // 
            lblVideoFileFmt.Location = new System.Drawing.Point(21, 342);
            lblVideoFileFmt.Margin = new Padding(4, 0, 4, 0);
            lblVideoFileFmt.Name = "lblVideoFileFmt";
            lblVideoFileFmt.Size = new System.Drawing.Size(200, 36);
            lblVideoFileFmt.TabIndex = 20;
            lblVideoFileFmt.Text = "Video format:";
            lblVideoFileFmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowRecToolbar
            // 
            chkShowRecToolbar.Location = new System.Drawing.Point(24, 180);
            chkShowRecToolbar.Margin = new Padding(4);
            chkShowRecToolbar.Name = "chkShowRecToolbar";
            chkShowRecToolbar.Size = new System.Drawing.Size(688, 33);
            chkShowRecToolbar.TabIndex = 10;
            chkShowRecToolbar.Text = "Show recording toolbar";
            chkShowRecToolbar.UseVisualStyleBackColor = true;
            // 
            // chkShowBoundary
            // 
            chkShowBoundary.Location = new System.Drawing.Point(24, 129);
            chkShowBoundary.Margin = new Padding(4);
            chkShowBoundary.Name = "chkShowBoundary";
            chkShowBoundary.Size = new System.Drawing.Size(688, 33);
            chkShowBoundary.TabIndex = 9;
            chkShowBoundary.Text = "Show recording boundary";
            chkShowBoundary.UseVisualStyleBackColor = true;
            // 
            // chkBeep
            // 
            chkBeep.Location = new System.Drawing.Point(24, 78);
            chkBeep.Margin = new Padding(4);
            chkBeep.Name = "chkBeep";
            chkBeep.Size = new System.Drawing.Size(688, 33);
            chkBeep.TabIndex = 8;
            chkBeep.Text = "Beep on Start/Stop recording";
            chkBeep.UseVisualStyleBackColor = true;
            // 
            // chkShowCountdown
            // 
            chkShowCountdown.Location = new System.Drawing.Point(24, 27);
            chkShowCountdown.Margin = new Padding(4);
            chkShowCountdown.Name = "chkShowCountdown";
            chkShowCountdown.Size = new System.Drawing.Size(688, 33);
            chkShowCountdown.TabIndex = 7;
            chkShowCountdown.Text = "Show countdown before recording";
            chkShowCountdown.UseVisualStyleBackColor = true;
            // 
            // btnResetDialog
            // 
            btnResetDialog.Icon = null;
            btnResetDialog.Location = new System.Drawing.Point(27, 12);
            btnResetDialog.Margin = new Padding(4);
            btnResetDialog.Name = "btnResetDialog";
            btnResetDialog.Size = new System.Drawing.Size(314, 39);
            btnResetDialog.TabIndex = 10;
            btnResetDialog.Text = "Reset dialog warnings";
            btnResetDialog.Click += btnResetDialog_Click;
            // 
            // btnOptCancel
            // 
            btnOptCancel.BackColorTheme = ImageButtonEx.ColorTheme.Gray;
            btnOptCancel.DialogResult = DialogResult.Cancel;
            btnOptCancel.Icon = null;
            btnOptCancel.Location = new System.Drawing.Point(675, 12);
            btnOptCancel.Margin = new Padding(4);
            btnOptCancel.Name = "btnOptCancel";
            btnOptCancel.Size = new System.Drawing.Size(112, 39);
            btnOptCancel.TabIndex = 9;
            btnOptCancel.Text = "Cancel";
            btnOptCancel.Click += btnOptCancel_Click;
            // 
            // btnOptOk
            // 
            btnOptOk.Icon = null;
            btnOptOk.Location = new System.Drawing.Point(522, 12);
            btnOptOk.Margin = new Padding(4);
            btnOptOk.Name = "btnOptOk";
            btnOptOk.Size = new System.Drawing.Size(112, 39);
            btnOptOk.TabIndex = 8;
            btnOptOk.Text = "OK";
            btnOptOk.Click += btnOptOk_Click;
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(btnResetDialog);
            pnlBottom.Controls.Add(btnOptCancel);
            pnlBottom.Controls.Add(btnOptOk);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 865);
            pnlBottom.Margin = new Padding(4);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(813, 63);
            pnlBottom.TabIndex = 11;
            // 
            // OptionsForm
            // 
            AcceptButton = btnOptOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            CancelButton = btnOptCancel;
            ClientSize = new System.Drawing.Size(813, 928);
            Controls.Add(pnlBottom);
            Controls.Add(tabMain);
            Margin = new Padding(6);
            MaximumSize = new System.Drawing.Size(1920, 1040);
            Name = "OptionsForm";
            Padding = new Padding(0, 32, 0, 0);
            StartPosition = FormStartPosition.CenterParent;
            Text = "OptionsForm";
            tabMain.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            gpbTempFiles.ResumeLayout(false);
            gpbTempFiles.PerformLayout();
            groupBoxHotkey.ResumeLayout(false);
            groupBoxHotkey.PerformLayout();
            tabRecording.ResumeLayout(false);
            gpboxAdv.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

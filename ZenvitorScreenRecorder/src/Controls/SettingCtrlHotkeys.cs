/*
 * Edits the four application hotkeys: a list box shows each action with its key string, and the
 * Ctrl, Shift and Alt check boxes plus the key drop-down edit the entry selected in the list.
 * hotkeysList is the shared state and must stay aligned index for index with the list box rows;
 * LoadHotkeys rebuilds both together, either from AppConfig or from built-in defaults. Selecting a
 * row parses its string into the check boxes and drop-down, and any change to those controls
 * rebuilds the string, writes it into the entry and redraws the row. SaveHotkeys copies each entry
 * back to its AppConfig field, chosen by the entry's Name.
 */
using Zenvitor.CommUtilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    public partial class SettingCtrlHotkeys : SettingCtrlBase
    {
        #region Public Method

        public override void SaveConfigs()
        {
            SaveHotkeys();
        }

        public override void LoadConfigs()
        {
            // LoadHotkeys selects row 0 before the drop-down has items, so the key cannot be shown
            // yet; LoadCboHotKeys must run before the re-selection below.
            LoadHotkeys(false);
            LoadCboHotKeys();
            //Y軸不是DPI,需要重置一下
            this.lsboxHotkeys.SelectedIndex = 1;
            // Moving to row 1 and back to 0 makes SelectedIndexChanged fire for row 0 again, now
            // that the drop-down is filled; assigning 0 while 0 is already selected would not fire
            // it.
            this.lsboxHotkeys.SelectedIndex = 0;

        }

        /// <summary>
        /// Same as LoadConfigs but with default strings; the drop-down items from an earlier
        /// LoadConfigs are kept.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            LoadHotkeys(true);
            //Y軸不是DPI,需要重置一下
            this.lsboxHotkeys.SelectedIndex = 1;
            this.lsboxHotkeys.SelectedIndex = 0;
        }
        /// <summary>
        /// One entry per list row, in the same order; the row index is the index into this list.
        /// </summary>
        List<HotkeyInfo> hotkeysList = new List<HotkeyInfo>();
        #endregion

        public SettingCtrlHotkeys()
        {
            InitializeComponent();
            // Size and row height are scaled in code, e.g. a 22 px row grows by the vertical DPI
            // factor.
            this.lsboxHotkeys.Size = DpiProcessor.GetScaledSize(345, 158);
            this.lsboxHotkeys.ItemHeight = DpiProcessor.GetScaledValue(22, ScaleXY.Y);
            // Hooked here because the combo's inner ComboBox is not wired in the designer.
            this.cboHotKeys.ComboBox.SelectedIndexChanged += cboKeys_SelectedIndexChanged;
        }
        #region Override
        protected override void OnLanguageChanged()
        {
            this.lblTitle.Text = LangEx.Get("OptionsHotkeyEnable");
            // Modifier names are always shown in English.
            chkShift.DescText = "Shift";
            chkCtrl.DescText = "Ctrl";
            chkAlt.DescText = "Alt";
            btnReset.Text = LangEx.Get("OptionsRestoreDefault");
            UpdateLayout();
        }
        #endregion
        #region Private method
        private void UpdateLayout()
        {
            this.SuspendLayout();
            //Fonts
            this.lsboxHotkeys.Font = this.cboHotKeys.Font = this.btnReset.Font = this.chkCtrl.Font = this.chkShift.Font = this.chkAlt.Font = Fonts.Font12;
           
            this.lblTitle.Font = Fonts.Font14;

            this.cboHotKeys.AutoSize = false;
            //ComboBox高度
            this.cboHotKeys.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            //设置角色颜色
            this.cboHotKeys.ComboBox.ForeColor = Color.FromArgb(52, 52, 52);


            //间距
            int locationYSpaceFirst = DpiProcessor.GetScaledValue(14, ScaleXY.Y);
            int locationYSpaceSecond = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            int locationYSpaceThird = DpiProcessor.GetScaledValue(9, ScaleXY.Y);
            // The list box and the Ctrl box share one top edge; the right-hand column then stacks
            // downwards with equal scaled gaps.
            this.chkCtrl.Top = this.lsboxHotkeys.Top = this.lblTitle.Bottom + DpiProcessor.GetScaledValue(8, ScaleXY.Y);
            this.chkShift.Top = this.chkCtrl.Bottom + locationYSpaceFirst;
            this.chkAlt.Top = this.chkShift.Bottom + locationYSpaceFirst;
            this.cboHotKeys.Top = this.chkAlt.Bottom + locationYSpaceFirst;
            this.btnReset.Top = this.cboHotKeys.Bottom + locationYSpaceFirst;
            // The right-hand column starts 15 scaled pixels right of the list box.
            this.cboHotKeys.Left = this.btnReset.Left = this.lsboxHotkeys.Right + DpiProcessor.GetScaledValue(15, ScaleXY.X);
            this.chkShift.Left = this.chkCtrl.Left = this.chkAlt.Left= this.cboHotKeys.Left;
         
            this.btnReset.IsCancel = true;
            this.btnReset.Width = this.cboHotKeys.Width;

            this.btnReset.ToolTipText = this.btnReset.Text;
            SetCheckBoxImage();
            // Height ends 5 px below the reset button.
            this.Height = this.btnReset.Bottom + 5;
            this.ResumeLayout();
        }

        private void SetCheckBoxImage()
        {
            ImageCheckBox[] boxs = new ImageCheckBox[] { chkAlt, chkCtrl, chkShift };
            // The bound 3 matches the three boxes in the array.
            for (int i = 0; i < 3; i++)
            {
                boxs[i].CheckedImage = ResMgr.Table.OptionsDown;
                boxs[i].UncheckedImage = ResMgr.Table.Options;
            }
        }

        private void lsboxHotkeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.lsboxHotkeys.SelectedIndex;
            // Guards an empty list or a row with no matching entry.
            if (index < 0 || index >= hotkeysList.Count) return;
            Keys tempModifiers = HotkeyProcessor.GetHotkeyModifiersFromString(hotkeysList[index].Key);
            // Each modifier is a flag bit, so the masked value is non-zero only when that modifier
            // is present in the string.
            this.chkCtrl.Checked = ((tempModifiers & Keys.Control) > 0);
            this.chkShift.Checked = ((tempModifiers & Keys.Shift) > 0);
            this.chkAlt.Checked = ((tempModifiers & Keys.Alt) > 0);

            Keys keyCode = HotkeyProcessor.GetHotkeyFromString(hotkeysList[index].Key);
            // Compares in lower case, e.g. key F6 becomes "f6" and matches the item "F6"; if no
            // item matches, the drop-down keeps its previous selection while the check boxes
            // already show the new modifiers.
            string keyName = keyCode.ToString().ToLower();
            for (int i = 0; i < this.cboHotKeys.ComboBox.Items.Count; i++)
            {
                if (((string)this.cboHotKeys.ComboBox.Items[i]).ToLower() == keyName)
                {
                    this.cboHotKeys.ComboBox.SelectedIndex = i;
                    break;
                }
            }
        }

        private void UpdateHotkeyShowing()
        {
            int index = this.lsboxHotkeys.SelectedIndex;
            if (index < 0 || index >= hotkeysList.Count) return;

            // Nothing is rebuilt until a key is chosen.
            if ((this.cboHotKeys.ComboBox.SelectedIndex == -1)) return;

            //如果有任何条件的改变,则量字符串会重新计算
            string strKeyValue = this.cboHotKeys.ComboBox.SelectedItem.ToString();

            // For None no modifiers are added, so the entry stores just "None". Otherwise prefixes
            // stack outward in the order Alt, Shift, Ctrl: Ctrl and Alt checked with key F6 give
            // "Alt+F6", then "Ctrl+Alt+F6". The result always lists the modifiers as Ctrl, Shift,
            // Alt.
            if (strKeyValue != "None")
            {
                if (this.chkAlt.Checked)
                {
                    strKeyValue = "Alt+" + strKeyValue;
                }
                if (this.chkShift.Checked)
                {
                    strKeyValue = "Shift+" + strKeyValue;
                }
                if (this.chkCtrl.Checked)
                {
                    strKeyValue = "Ctrl+" + strKeyValue;
                }
            }
            
            //两个字符串不一样才更改
            if (hotkeysList[index].Key!= strKeyValue)
            {
                // Updates the entry and the row together to keep them aligned; Invalidate redraws
                // the owner-drawn list.
                hotkeysList[index].Key = strKeyValue;
                this.lsboxHotkeys.Items[index] = GetShowingKeyName(hotkeysList[index].ShowingText, strKeyValue);
                this.lsboxHotkeys.Invalidate();
            }
        }

        private void LoadHotkeys(bool isReset)
        {
            // Clearing both collections and refilling them in one loop keeps row i matched to
            // entry i.
            hotkeysList.Clear();
            hotkeysList.AddRange(GetHotkeys(isReset));
            this.lsboxHotkeys.Items.Clear();
            for (int i = 0; i < hotkeysList.Count; i++)
            {
                HotkeyInfo temp = hotkeysList[i];
                string showKeyName = GetShowingKeyName(temp.ShowingText, temp.Key);
                this.lsboxHotkeys.Items.Add(showKeyName);
            }
            if (this.lsboxHotkeys.Items.Count > 0)
            {
                // Selecting the first row fires the handler that fills the editing controls.
                this.lsboxHotkeys.SelectedIndex = 0;
            }
        }
        private void LoadCboHotKeys()
        {
            this.cboHotKeys.ComboBox.Items.Clear();
            // Items run PrintScreen, then A to Z, then F1 to F12, then None, 40 in all; the two
            // loops rely on those enum members being consecutive.
            cboHotKeys.ComboBox.Items.Add("PrintScreen");
            for (Keys i = Keys.A; i <= Keys.Z; i++)
            {
                cboHotKeys.ComboBox.Items.Add(i.ToString());
            }
            for (Keys i = Keys.F1; i <= Keys.F12; i++)
            {
                cboHotKeys.ComboBox.Items.Add(i.ToString());
            }
            cboHotKeys.ComboBox.Items.Add("None");
        }
        /// <summary>
        /// 保存所有的热键
        /// </summary>
        private void SaveHotkeys()
        {
            foreach (var item in hotkeysList)
            {
                // Null entries are skipped, and a Name that matches no case is ignored.
                if (item == null) continue;
                switch (item.Name)
                {
                    case "QuickSc2":
                        AppConfig.HotkeyScreenshot = item.Key;
                        break;
                    case "RecStartStop":
                        AppConfig.HotkeyRecStartStop = item.Key;
                        break;
                    case "RecPauseResume":
                        AppConfig.HotkeyRecPauseResume = item.Key;
                        break;  
                    case "RecToolbarShowHide":
                        AppConfig.HotkeyRecToolbarShowHide = item.Key;
                        break;
                    default:
                        break;
                }
            }
        }
        private List<HotkeyInfo> GetHotkeys(bool isReset)
        {
            // Each entry gets its default string when resetting or its AppConfig value otherwise;
            // the order here sets the row order.
            return new List<HotkeyInfo>()
            {
                new HotkeyInfo("QuickSc2", LangEx.Get("ButtonTakeScreenshot"), isReset ? "Ctrl+Q" : AppConfig.HotkeyScreenshot),
                new HotkeyInfo("RecStartStop", LangEx.Get("RecordStartStop"), isReset ? "Ctrl+F6" : AppConfig.HotkeyRecStartStop),
                 new HotkeyInfo("RecPauseResume", LangEx.Get("OptionsHotkeyPauseRecording"), isReset ? "Ctrl+F7" : AppConfig.HotkeyRecPauseResume),
                 new HotkeyInfo("RecToolbarShowHide", LangEx.Get("OptionsHotkeyShowRecToolbar"), isReset ? "Ctrl+Alt+E" : AppConfig.HotkeyRecToolbarShowHide),

            };
        }
        private string GetShowingKeyName(string hotkeyName, string hotkeyValue)
        {
            // An empty value or one containing "None" shows only the action text; otherwise the
            // value follows in brackets, e.g. the action text then " (Ctrl+Q)".
            if (string.IsNullOrEmpty(hotkeyValue) || hotkeyValue.Contains("None"))
                return hotkeyName;
            else
                return String.Format("{0} ({1})", hotkeyName, hotkeyValue);
        }
        #endregion
        #region Event
        /// <summary>
        /// 校验按键
        /// </summary>
        private void cboKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs while items are cleared or not yet selected.
            if (this.cboHotKeys.ComboBox.SelectedIndex != -1)
            {
                UpdateHotkeyShowing();
            }
        }

        /// <summary>
        /// Each modifier box rebuilds the string for the selected row on click.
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
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            
            // Only the editor's entries return to defaults here; AppConfig hotkeys change when
            // SaveConfigs runs.
            AppConfig.AppHotkeyErrorTip = true;
            LoadHotkeys(true);
        }

        #endregion

      
    }
}

/*
 * Lists the languages from LangEx.LangInfos in a drop-down, preselects the one whose LanguageName
 * equals AppConfig.AppLanguage, and on save switches the application through
 * LangProcessor.ChangeLanguage. Drop-down positions serve directly as indexes into
 * LangEx.LangInfos.
 */
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    public partial class SettingCtrlLang : SettingCtrlBase
    {
        public SettingCtrlLang()
        {
            InitializeComponent();
        }
        #region Public Method

        public override void SaveConfigs()
        {
            int sel = cboLanguage.ComboBox.SelectedIndex;
            // -1 means no language was matched or chosen, and the current language is left
            // unchanged.
            if (sel >= 0)
            {
                LangProcessor.ChangeLanguage(LangEx.LangInfos[sel]);
            }
        }

        public override void LoadConfigs()
        {
            // Items are appended without clearing, so the index alignment with LangInfos holds
            // only while the drop-down starts empty.
            LoadLanguageCbo();
        }

        public override void Reset()
        {
            base.Reset();
        }
        #endregion
        #region Override
        protected override void OnLanguageChanged()
        {
            // Skips the LangEx lookup inside the designer.
            if (!this.DesignMode)
            {
                this.lblTitle.Text = LangEx.Get("CommLanguage");
            }
            UpdateLayout();
        }
        #endregion
        #region Private method
        private void UpdateLayout()
        {
            this.SuspendLayout();
            //字体大小
            this.cboLanguage.Font = Fonts.Font12;
            
            this.lblTitle.Font = Fonts.Font14;

            //ComboBox高度
            this.cboLanguage.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            //设置角色颜色
            this.cboLanguage.ComboBox.ForeColor = Color.FromArgb(52, 52, 52);

            //间距
            int locationYSpaceFirst = DpiProcessor.GetScaledValue(14, ScaleXY.Y);
            int locationYSpaceSecond = DpiProcessor.GetScaledValue(30, ScaleXY.Y);
            int locationYSpaceThird = DpiProcessor.GetScaledValue(9, ScaleXY.Y);

            //移动位置
            this.cboLanguage.Top = this.lblTitle.Bottom + locationYSpaceFirst;
            this.Height = this.cboLanguage.Bottom + 5;
            this.ResumeLayout();
        }
        private void LoadLanguageCbo()
        {
            LangInfo[] langInfos = LangEx.LangInfos;
            for (int i = 0; i < langInfos.Length; i++)
            {
                cboLanguage.ComboBox.Items.Add(langInfos[i].DisplayName);
                // A later match overrides an earlier one; if none matches, nothing is selected.
                if (langInfos[i].LanguageName == AppConfig.AppLanguage)
                    cboLanguage.ComboBox.SelectedIndex = i;
            }
        }
        #endregion

    }
}

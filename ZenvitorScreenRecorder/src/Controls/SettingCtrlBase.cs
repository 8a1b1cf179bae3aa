using System;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// One page of settings: loads, saves and resets its own options, and sets its texts on load
    /// and on every language change.
    /// </summary>
    public class SettingCtrlBase : UserControl
    {
        public virtual void SaveConfigs()
        {
        }

        public virtual void LoadConfigs()
        {
        }

        public virtual void Reset()
        {
        }

        protected virtual void OnLanguageChanged()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                LangProcessor.LanguageChanged += OnLanguageChanged;
            }
            OnLanguageChanged();
        }

        protected override void Dispose(bool disposing)
        {
            LangProcessor.LanguageChanged -= OnLanguageChanged;
            base.Dispose(disposing);
        }
    }
}

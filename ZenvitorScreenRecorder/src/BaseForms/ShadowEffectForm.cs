using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.BaseForms
{
    /// <summary>
    /// Shadow window of a ShadowedForm. A soft shadow needs per-pixel alpha, which windows here do
    /// not have, so the shadow stays hidden instead of painting a block behind its form. It takes
    /// its form's DisableUserClose but never refuses the close its form sends it.
    /// </summary>
    public class ShadowEffectForm : LayeredForm
    {
        public ShadowEffectForm(Form owner)
        {
            // Clicks on the shadow belong to the windows below it.
            SetTransparent(true);
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            e.Cancel = false;
        }
    }
}

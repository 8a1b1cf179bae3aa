using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Flat button with a tooltip; IsCancel marks the button that undoes (reset/cancel).
    /// </summary>
    public class CustomButton : Button
    {
        readonly ToolTip toolTip = new ToolTip();
        string toolTipText = "";

        public bool IsCancel { get; set; }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }
    }
}

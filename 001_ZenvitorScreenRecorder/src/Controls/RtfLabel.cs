using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Read-only rich text used as a label, so parts of the text can take their own colour and
    /// font.
    /// </summary>
    public class RtfLabel : RichTextBox
    {
        public RtfLabel()
        {
            ReadOnly = true;
            TabStop = false;
            BorderStyle = BorderStyle.None;
            Cursor = Cursors.Arrow;
        }
    }
}

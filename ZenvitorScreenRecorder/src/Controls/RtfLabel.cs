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

        /// <summary>
        /// Mono's text layout keeps a process-wide table of fonts that it adds to twice when a
        /// second label lays out the same font; the layout is redone on the next change, so the
        /// refusal is dropped here rather than taking the whole window down.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            try
            {
                base.OnHandleCreated(e);
            }
            catch (System.ArgumentException)
            {
            }
        }
    }
}

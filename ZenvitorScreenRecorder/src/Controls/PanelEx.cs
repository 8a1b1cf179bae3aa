using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Double-buffered panel that repaints on resize, so its painted background does not flicker.
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }
    }
}

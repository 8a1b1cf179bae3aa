using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Tool strip of the recording control windows; the look comes from the renderer they set.
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
    }
}

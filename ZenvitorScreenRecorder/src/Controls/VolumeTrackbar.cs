using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Volume slider of the audio recording toolbar (0 to Maximum).
    /// </summary>
    public class VolumeTrackbar : TrackBar
    {
    }
}

using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Logo and icon store of the suite edition. The original art is not in the repository: the
    /// logos and icons are the blank placeholders of ResourcePro.
    /// </summary>
    internal static class ResourceSuite
    {
        internal static Bitmap logo23 { get { return Resource.ResourcePro.Blank; } }
        internal static Bitmap logo23_x2 { get { return Resource.ResourcePro.Blank; } }
        internal static Bitmap logo128 { get { return Resource.ResourcePro.Blank; } }
        internal static Bitmap logo256 { get { return Resource.ResourcePro.Blank; } }
        internal static Icon screen_recording_suite { get { return Resource.ResourcePro.BlankIcon; } }
        internal static Icon suite_recording { get { return Resource.ResourcePro.BlankIcon; } }
        internal static Icon suite_paused { get { return Resource.ResourcePro.BlankIcon; } }
    }
}

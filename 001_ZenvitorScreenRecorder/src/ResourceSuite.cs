using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Logo and icon store of the suite edition. The original art is not in the repository: the
    /// logos are blank, transparent placeholder bitmaps and the icons one blank icon.
    /// </summary>
    internal static class ResourceSuite
    {
        private static Bitmap Blank { get { return new Bitmap(16, 16); } }
        private static Icon BlankIcon
        {
            get
            {
                using (var stream = typeof(ResourceSuite).Assembly.GetManifestResourceStream("Zenvitor.ScreenRecorder.blank.ico"))
                {
                    return new Icon(stream);
                }
            }
        }

        internal static Bitmap logo23 { get { return Blank; } }
        internal static Bitmap logo23_x2 { get { return Blank; } }
        internal static Bitmap logo128 { get { return Blank; } }
        internal static Bitmap logo256 { get { return Blank; } }
        internal static Icon screen_recording_suite { get { return BlankIcon; } }
        internal static Icon suite_recording { get { return BlankIcon; } }
        internal static Icon suite_paused { get { return BlankIcon; } }
    }
}

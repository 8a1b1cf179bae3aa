using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Scales layout values by the screen's DPI against the 96 DPI the layouts were drawn for.
    /// At 96 DPI every method returns its input and the flags are false.
    /// </summary>
    internal static class DpiProcessor
    {
        private static readonly float scaleX;
        private static readonly float scaleY;

        static DpiProcessor()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                scaleX = g.DpiX / 96f;
                scaleY = g.DpiY / 96f;
            }
        }

        /// <summary>
        /// The screen is above 96 DPI: the large (x2) resource table is used.
        /// </summary>
        public static bool Scaled { get { return scaleX > 1f || scaleY > 1f; } }

        /// <summary>
        /// The images are the x2 ones, so their own size is halved before scaling.
        /// </summary>
        public static bool NeedScale { get { return Scaled; } }

        public static bool NeedDpiAdjust { get { return scaleX != 1f || scaleY != 1f; } }

        public static int GetScaledValue(int value, ScaleXY xy)
        {
            return (int)Math.Round(value * (xy == ScaleXY.X ? scaleX : scaleY));
        }

        public static Size GetScaledSize(int width, int height)
        {
            return new Size(GetScaledValue(width, ScaleXY.X), GetScaledValue(height, ScaleXY.Y));
        }

        public static Size GetScaledSize(Size size)
        {
            return GetScaledSize(size.Width, size.Height);
        }

        public static Padding GetScaledPadding(int left, int top, int right, int bottom)
        {
            return new Padding(GetScaledValue(left, ScaleXY.X), GetScaledValue(top, ScaleXY.Y),
                GetScaledValue(right, ScaleXY.X), GetScaledValue(bottom, ScaleXY.Y));
        }
    }
}

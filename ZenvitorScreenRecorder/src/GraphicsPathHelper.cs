using System.Drawing;
using System.Drawing.Drawing2D;
using Zenvitor.ScreenRecorder.BaseForms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Outline of a rectangle whose corners named by the RoundStyle are rounded.
    /// </summary>
    internal static class GraphicsPathHelper
    {
        /// <summary>
        /// With correction the outline is one pixel narrower and lower, so that it lies inside a
        /// form or control of the rectangle's size.
        /// </summary>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            int fix = correction ? 1 : 0;
            int d = radius * 2;
            int right = rect.Right - fix;
            int bottom = rect.Bottom - fix;
            bool all = style == RoundStyle.All;
            bool topLeft = all || style == RoundStyle.Left || style == RoundStyle.Top;
            bool topRight = all || style == RoundStyle.Right || style == RoundStyle.Top;
            bool bottomRight = all || style == RoundStyle.Right || style == RoundStyle.Bottom || style == RoundStyle.BottomRight;
            bool bottomLeft = all || style == RoundStyle.Left || style == RoundStyle.Bottom || style == RoundStyle.BottomLeft;

            if (topLeft) path.AddArc(rect.X, rect.Y, d, d, 180, 90); else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (topRight) path.AddArc(right - d, rect.Y, d, d, 270, 90); else path.AddLine(right, rect.Y, right, rect.Y);
            if (bottomRight) path.AddArc(right - d, bottom - d, d, d, 0, 90); else path.AddLine(right, bottom, right, bottom);
            if (bottomLeft) path.AddArc(rect.X, bottom - d, d, d, 90, 90); else path.AddLine(rect.X, bottom, rect.X, bottom);
            path.CloseFigure();
            return path;
        }
    }
}

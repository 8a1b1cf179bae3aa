/*
 * Captures either the whole desktop or one monitor into a bitmap, optionally draws the mouse
 * cursor onto it, and wraps the result in a CaptureSurface. A failed capture yields null. A cursor
 * that cannot be captured is logged, and the image is returned without it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Zenvitor.ScreenRecorder.Drawing;

using log4net;

namespace Zenvitor.ScreenRecorder
{
    public sealed class CaptureHandler
    {
        private static ILog log = LogManager.GetLogger(typeof(CaptureHandler));

        public static CaptureSurface CaptureFullScreen(Screen targetScreen = null, bool captureCursor = false)
        {
            Bitmap image = targetScreen == null ? ScreenCaptor.CaptureAllFullScreen() : ScreenCaptor.CaptureRectangle(targetScreen.Bounds);
            if (image == null)
            {
                return null;
            }

            if (captureCursor)
            {
                Point ptCursorLocation = ScreenCaptor.GetCursorLocation();
                // The cursor is drawn when the whole desktop is captured, or when the cursor lies
                // inside the target screen.
                if (targetScreen == null || targetScreen.Bounds.Contains(ptCursorLocation))
                {
                    Icon icoCursor = ScreenCaptor.CaptureCursor();
                    if (icoCursor != null && icoCursor.Width > 0 && icoCursor.Height > 0)
                    {
                        using (Graphics g = Graphics.FromImage(image))
                        {
                            // Only a single-screen capture is shifted, making the screen's
                            // top-left the bitmap origin. A cursor at (2000, 300) on a screen at
                            // (1920, 0) is drawn at (80, 300).
                            if (targetScreen != null)
                            {
                                ptCursorLocation.Offset(-targetScreen.Bounds.X, -targetScreen.Bounds.Y);
                            }
                            g.DrawIcon(icoCursor, new Rectangle(ptCursorLocation, icoCursor.Size));
                        }
                    }
                    else
                    {
                        log.Error("Failed to capture cursor.");
                    }
                }
            }
            return new CaptureSurface(image);
        }
    }
}

using System;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder {
    public static class ScreenProcessor {
        static int screenCount = 0;
        static Rectangle allScreenBounds = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// Get client area rectange of all screens, in screen coordinate.
        /// </summary>
        public static Rectangle GetAllScreenBounds() {
            //If screen count not change and the bounds is not empty, return current bounds.
            if (screenCount == Screen.AllScreens.Length && allScreenBounds != Rectangle.Empty) return allScreenBounds;

            // Starts from an empty rectangle at 0,0, so the union always includes the origin. The
            // primary screen sits there, so the result is unaffected.
            Rectangle bounds = Rectangle.Empty;
            foreach (Screen s in Screen.AllScreens) {
                if (s.Bounds.Left < bounds.Left) {
                    // Keeps the right edge fixed while the left edge moves out. For example,
                    // Right=1920 with a new Left of -1280 gives Width=3200.
                    int width = bounds.Right;
                    bounds.X = s.Bounds.Left;
                    bounds.Width = width - bounds.X;
                }

                if (s.Bounds.Top < bounds.Top) {
                    int height = bounds.Bottom;
                    bounds.Y = s.Bounds.Top;
                    bounds.Height = height - bounds.Y;
                }

                if (bounds.Right < s.Bounds.Right) {
                    bounds.Width = s.Bounds.Right - bounds.Left;
                }

                if (bounds.Bottom < s.Bounds.Bottom) {
                    bounds.Height = s.Bounds.Bottom - bounds.Top;
                }
            }

            allScreenBounds = bounds;
            return allScreenBounds;
        }

        /// <summary>
        /// Get the bounds of the screen in which the control has some part in.
        /// </summary>
        /// <param name="ctrl">The control to be contained in the screen.</param>
        /// <param name="client">True if want the screen bounds in client coordinate.</param>
        /// <returns></returns>
        public static Rectangle GetControlInsideScreenBounds(Control ctrl, bool client) {
            // Falls back to the primary screen when there is no control or its handle is not
            // created yet.
            Rectangle bounds = (ctrl == null || !ctrl.IsHandleCreated) ? Screen.PrimaryScreen.Bounds : Screen.FromControl(ctrl).Bounds;

            //If client is true, return bounds in client coordinate.
            return client ? AllScreenToClient(bounds) : bounds;
        }

        /// <summary>
        /// Get screen whose device name is the one specified.
        /// </summary>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public static Screen GetScreenByDeviceName(string deviceName) {
            if (!string.IsNullOrEmpty(deviceName)) {
                foreach (Screen s in Screen.AllScreens) {
                    if (s.DeviceName == deviceName) return s;
                }
            }

            return null;
        }

        /// <summary>
        /// Convert from screen coordinate to client coordinate.
        /// </summary>
        public static Point AllScreenToClient(Point pt) {
            Rectangle bounds = GetAllScreenBounds();
            // Client coordinates use the top-left of the whole virtual desktop as 0,0. For
            // example, with a monitor at -1280, screen point -1280,0 becomes 0,0.
            pt.Offset(-bounds.Left, -bounds.Top);

            return pt;
        }
        /// <summary>
        /// Convert from client coordinate to screen coordinate.
        /// </summary>
        public static Point ClientToAllScreen(Point pt) {
            Rectangle bounds = GetAllScreenBounds();
            pt.Offset(bounds.Left, bounds.Top);

            return pt;
        }
        /// <summary>
        /// Convert from screen coordinate to client coordinate.
        /// </summary>
        public static Rectangle AllScreenToClient(Rectangle rect) {
            Rectangle bounds = GetAllScreenBounds();
            rect.Offset(-bounds.Left, -bounds.Top);

            return rect;
        }
        /// <summary>
        /// Convert from client coordinate to screen coordinate.
        /// </summary>
        public static Rectangle ClientToAllScreen(Rectangle rect) {
            Rectangle bounds = GetAllScreenBounds();
            rect.Offset(bounds.Left, bounds.Top);

            return rect;
        }
    }
}

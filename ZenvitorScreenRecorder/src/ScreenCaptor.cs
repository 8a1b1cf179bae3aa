/*
 * Grabs desktop pixels through GDI into bitmaps, and reads the cursor's image and position. Every
 * capture copies the whole virtual desktop, the union of all monitor bounds, with BitBlt into a
 * 24-bit DIB section. CaptureRectangle clips its rectangle to that area and clones the requested
 * part. Failures in CaptureAllFullScreen and CaptureRectangle are logged and returned as null
 * instead of thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Zenvitor.ScreenCaptureImage;
using Zenvitor.WinAPI;

using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Manages basic screen capture operations, e.g. capturing all screens, specific rectangle area of screen.
    /// </summary>
    internal class ScreenCaptor
    {
        /// <summary>
        /// Cursor-info flags value meaning the cursor is shown; any other flags value is treated as
        /// hidden.
        /// </summary>
        private const int CursorShowing = 0x00000001;

        private static ILog log = LogManager.GetLogger(typeof(ScreenCaptor));

        public static Bitmap CaptureAllFullScreen()
        {
            try
            {
                return ScreenCaptor.GetBitmapDataFullScreen();
            }
            catch (Exception ex)
            {
                ScreenCaptor.log.Error("CaptureFullScreen failed, " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Captures the specified area of the screen.
        /// </summary>
        /// <param name="rect"> The target area </param>
        public static Bitmap CaptureRectangle(Rectangle rect)
        {
            // Both checks reject a rectangle before clipping, since a zero-size one leaves nothing
            // to copy.
            if (rect == Rectangle.Empty)
            {
                log.Error("CaptureRectangle failed, empty rect.");
                return null;
            }

            if (rect.Width == 0 || rect.Height == 0)
            {
                log.ErrorFormat("CaptureRectangle failed, wrong rect: {0}.", rect.ToString());
                return null;
            }

            // Clips to the virtual desktop, dropping parts off every monitor. A rectangle (-100,
            // 0, 300, 200) on a single 1920x1080 screen at the origin becomes (0, 0, 200, 200).
            CheckAndCorrectCaptureRectangle(ref rect);
            try
            {
                // The whole desktop is captured and then cut, so the cost is the same for any
                // rectangle size; the full bitmap is disposed once the area is cloned.
                using (Bitmap fullScreen = GetBitmapDataFullScreen())
                {
                    if (fullScreen != null)
                    {
                        // rect is in screen coordinates; the converted rectangle is used as the
                        // source area within the full-desktop bitmap.
                        Rectangle src = ScreenProcessor.AllScreenToClient(rect);
                        return ImageOperator.CloneArea(fullScreen, src, PixelFormat.Undefined);
                    }
                }
            }
            catch (Exception ex)
            {
                ScreenCaptor.log.Error("CaptureRectangle failed, " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Captures cursor icon
        /// </summary>
        public static Icon CaptureCursor()
        {
            // As the Win32 API requires, cbSize must hold the struct's size before GetCursorInfo
            // is called.
            CursorInfo pci = new CursorInfo();
            pci.cbSize = Marshal.SizeOf(pci);

            // Retrieves information about the global cursor.
            if (!User32.GetCursorInfo(ref pci))
            {
                ScreenCaptor.log.ErrorFormat("Failed to GetCursorInfo, LastError {0}.", Win32.GetMessage(Win32.GetLastErrorCode()));
                return null;
            }

            // Cursor hidden.
            if (pci.flags != CursorShowing)
            {
                ScreenCaptor.log.ErrorFormat("Cursor is not showing.");
                return null;
            }

            // Creates a new cursor based on an existing cursor.
            SafeIconHandle copiedCursor = User32.CopyIcon(pci.hCursor);
            // GetIconInfo creates mask and color bitmaps that the caller must delete, which
            // DeleteObject does below. A monochrome cursor has no color bitmap, so each handle is
            // checked for zero.
            IconInfo iconInfo = new IconInfo();
            if (!User32.GetIconInfo(copiedCursor, ref iconInfo))
            {
                ScreenCaptor.log.ErrorFormat("Failed to GetIconInfo, LastError {0}.", Win32.GetMessage(Win32.GetLastErrorCode()));
                return null;
            }

            Icon icon;
            // Icon.FromHandle wraps the handle without owning it, so a clone is kept before the
            // copied cursor handle is disposed.
            using (Icon handleIcon = Icon.FromHandle(copiedCursor.DangerousGetHandle()))
            {
                icon = (Icon)handleIcon.Clone();
            }
            copiedCursor.Dispose();
            if (iconInfo.hbmMask != IntPtr.Zero)
            {
                GDI32.DeleteObject(iconInfo.hbmMask);
            }

            if (iconInfo.hbmColor != IntPtr.Zero)
            {
                GDI32.DeleteObject(iconInfo.hbmColor);
            }
            return icon;
        }

        public static Point GetCursorLocation()
        {
            // Major version 6 and later use GetPhysicalCursorPos, which gives physical pixel
            // coordinates. On failure, or on older systems, Cursor.Position is used.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                POINT pt = new POINT();
                if (User32.GetPhysicalCursorPos(out pt))
                {
                    return new Point(pt.X, pt.Y);
                }
                log.ErrorFormat("Error retrieving PhysicalCursorPos : {0}", Win32.GetMessage(Win32.GetLastErrorCode()));
            }

            Point position = Cursor.Position;
            return new Point(position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Builds the capture in steps whose handles the using blocks release in reverse order. It
        /// opens the desktop DC, creates a compatible memory DC and a DIB section of the
        /// virtual-desktop size, selects the section in, then copies the desktop with BitBlt. An
        /// invalid handle throws; a FromHbitmap failure is logged and leaves the result null.
        /// </summary>
        private static Bitmap GetBitmapDataFullScreen()
        {
            Bitmap ret = null;
            Rectangle screenBounds = GetScreenBounds();

            // Create memory device context compatible with desktop device.
            using (SafeWindowDCHandle desktopDCHandle = SafeWindowDCHandle.FromDesktop())
            {
                if (desktopDCHandle.IsInvalid)
                {
                    Exception ex1 = CreateCaptureException("desktopDCHandle", "desktopDCHandle not valid");
                    throw ex1;
                }

                using (SafeCompatibleDCHandle compatibleDCHandle = GDI32.CreateCompatibleDC(desktopDCHandle))
                {
                    if (compatibleDCHandle.IsInvalid)
                    {
                        Exception ex1 = CreateCaptureException("CreateCompatibleDC", "CompatibleDCHandle not valid");
                        throw ex1;
                    }

                    Win32.SetLastError(0);

                    // Create an create empty bitmap whose width and height are the same as the relevant area of the screen.
                    BitmapInfoHeader bmiHeader = new BitmapInfoHeader(screenBounds.Width, screenBounds.Height, 24);

                    IntPtr ppvBits;
                    using (SafeDibSectionHandle bitmap = GDI32.CreateDIBSection(desktopDCHandle, ref bmiHeader, 0, out ppvBits, IntPtr.Zero, 0))
                    {
                        if (bitmap.IsInvalid)
                        {
                            Exception ex1 = CreateCaptureException("CreateDIBSection", "DibSectionHandle not valid");
                            ex1.Data.Add("hdcDest", compatibleDCHandle.DangerousGetHandle().ToInt32());
                            ex1.Data.Add("hdcSrc", desktopDCHandle.DangerousGetHandle().ToInt32());
                            throw ex1;
                        }

                        // The source origin is the desktop's top-left, negative when a monitor
                        // lies left of or above the primary, and it lands at (0,0) in the bitmap.
                        // CaptureBlt also copies layered windows.
                        using (SafeSelectObjectHandle previousSelection = compatibleDCHandle.SelectObject(bitmap))
                        {
                            // Direct copy from specified screen region to memory device context.
                            GDI32.BitBlt(compatibleDCHandle, 0, 0, screenBounds.Width, screenBounds.Height, desktopDCHandle,
                                          screenBounds.X, screenBounds.Y, CopyPixelOperation.SourceCopy | CopyPixelOperation.CaptureBlt);
                        }

                        try
                        {
                            // FromHbitmap makes a GDI+ copy, so the DIB section can be released
                            // when its block ends.
                            using (var tmp = Image.FromHbitmap(bitmap.DangerousGetHandle()))
                            {
                                // Orignal from FromHbitmap has fixed property, such as pixel format and width/height.
                                ret = new Bitmap(tmp.Width, tmp.Height);

                                using (Graphics g = Graphics.FromImage(ret))
                                {
                                    g.DrawImageUnscaled(tmp, 0, 0);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error("Failed in FromHbitmap, " + ex.Message);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds a readable description under the key desc to the exception that
        /// User32.CreateWin32Exception builds for the named call.
        /// </summary>
        private static Exception CreateCaptureException(string method, string detailDesc)
        {
            Exception ex1 = User32.CreateWin32Exception(method);
            ex1.Data.Add("desc", detailDesc);
            return ex1;
        }

        private static void CheckAndCorrectCaptureRectangle(ref Rectangle rect)
        {
            // Rectangle.Intersect leaves an empty rectangle when the two do not overlap.
            rect.Intersect(GetScreenBounds());
        }

        private static void CheckAndCorrectCaptureRegion(ref Region region)
        {
            region.Intersect(GetScreenBounds());
        }

        /// <summary>
        /// Starting from an empty rectangle at the origin, each screen pushes out whichever edges
        /// it exceeds. Screens (0,0,1920,1080) and (-1280,0,1280,1024) give (-1280, 0, 3200, 1080):
        /// the first sets the width and height, and the second moves the left edge while keeping
        /// the right edge at 1920.
        /// </summary>
        private static Rectangle GetScreenBounds()
        {
            Rectangle screenBounds = Rectangle.Empty;
            Screen[] screens = Screen.AllScreens;
            foreach (Screen screen in screens)
            {
                if (screen.Bounds.Left < screenBounds.Left)
                {
                    int intRight = screenBounds.Right;
                    screenBounds.X = screen.Bounds.Left;
                    screenBounds.Width = intRight - screenBounds.X;
                }

                if (screen.Bounds.Top < screenBounds.Top)
                {
                    int intBottom = screenBounds.Bottom;
                    screenBounds.Y = screen.Bounds.Top;
                    screenBounds.Height = intBottom - screenBounds.Y;
                }

                if (screenBounds.Right < screen.Bounds.Right)
                {
                    screenBounds.Width = screen.Bounds.Right - screenBounds.Left;
                }

                if (screenBounds.Bottom < screen.Bounds.Bottom)
                {
                    screenBounds.Height = screen.Bounds.Bottom - screenBounds.Top;
                }
            }
            return screenBounds;
        }
    }
}

// Stand-in for the Windows gdi32.dll wrappers and their safe handles (Zenvitor.WinAPI.GDI32): the
// desktop is read with Graphics.CopyFromScreen into a bitmap, whose handle is a GDI+ (libgdiplus)
// bitmap handle, the kind Image.FromHbitmap takes under Mono.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Zenvitor.WinAPI
{
    public static class GDI32
    {
        [DllImport("gdiplus.dll")]
        private static extern int GdipDisposeImage(IntPtr image);

        public static bool DeleteObject(IntPtr hObject)
        {
            return hObject != IntPtr.Zero && GdipDisposeImage(hObject) == 0;
        }

        public static SafeCompatibleDCHandle CreateCompatibleDC(SafeHandle hDC)
        {
            return new SafeCompatibleDCHandle();
        }

        public static SafeDibSectionHandle CreateDIBSection(SafeHandle hdc, ref BitmapInfoHeader bmi, uint usage, out IntPtr bits, IntPtr hSection, uint offset)
        {
            bits = IntPtr.Zero;
            PixelFormat format = bmi.biBitCount == 32 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb;
            return new SafeDibSectionHandle(new Bitmap(bmi.biWidth, Math.Abs(bmi.biHeight), format));
        }

        // Only a copy from the desktop into a memory DC holding a bitmap is possible here.
        public static bool BitBlt(SafeHandle hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, SafeHandle hdcSrc, int nXSrc, int nYSrc, CopyPixelOperation dwRop)
        {
            SafeCompatibleDCHandle dest = hdcDest as SafeCompatibleDCHandle;
            if (!(hdcSrc is SafeWindowDCHandle) || dest == null || dest.Selected == null)
            {
                Win32.SetLastError(6);
                return false;
            }
            using (Graphics g = Graphics.FromImage(dest.Selected.Image))
            {
                g.CopyFromScreen(nXSrc, nYSrc, nXDest, nYDest, new Size(nWidth, nHeight));
            }
            dest.Selected.Refresh();
            return true;
        }
    }

    // A handle to a managed object while it is in use.
    public abstract class SafeObjectHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        protected SafeObjectHandle() : base(true)
        {
            SetHandle(GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak)));
        }

        protected override bool ReleaseHandle()
        {
            GCHandle.FromIntPtr(handle).Free();
            return true;
        }
    }

    public class SafeWindowDCHandle : SafeObjectHandle
    {
        public static SafeWindowDCHandle FromDesktop()
        {
            return new SafeWindowDCHandle();
        }
    }

    public class SafeCompatibleDCHandle : SafeObjectHandle
    {
        internal SafeDibSectionHandle Selected { get; set; }

        public SafeSelectObjectHandle SelectObject(SafeHandle newHandle)
        {
            SafeSelectObjectHandle previous = new SafeSelectObjectHandle(this, Selected);
            Selected = newHandle as SafeDibSectionHandle;
            return previous;
        }
    }

    // Disposing it puts the previous selection back into the DC.
    public class SafeSelectObjectHandle : SafeObjectHandle
    {
        private readonly SafeCompatibleDCHandle dc;
        private readonly SafeDibSectionHandle previous;

        internal SafeSelectObjectHandle(SafeCompatibleDCHandle dc, SafeDibSectionHandle previous)
        {
            this.dc = dc;
            this.previous = previous;
        }

        protected override bool ReleaseHandle()
        {
            dc.Selected = previous;
            return base.ReleaseHandle();
        }
    }

    public class SafeDibSectionHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        internal Bitmap Image { get; private set; }

        internal SafeDibSectionHandle(Bitmap image) : base(true)
        {
            Image = image;
            SetHandle(image.GetHbitmap());
        }

        // The handle is a snapshot of the bitmap: take a new one after drawing.
        internal void Refresh()
        {
            GDI32.DeleteObject(handle);
            SetHandle(Image.GetHbitmap());
        }

        protected override bool ReleaseHandle()
        {
            Image.Dispose();
            return GDI32.DeleteObject(handle);
        }
    }

    public class SafeIconHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public SafeIconHandle(IntPtr hIcon) : base(true)
        {
            SetHandle(hIcon);
        }

        protected override bool ReleaseHandle()
        {
            return GDI32.DeleteObject(handle);
        }
    }
}

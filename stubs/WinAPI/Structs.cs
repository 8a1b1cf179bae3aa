// Stand-in for the Windows structures the user32/gdi32 wrappers take (Zenvitor.WinAPI).
using System;
using System.Runtime.InteropServices;

namespace Zenvitor.WinAPI
{
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CursorInfo
    {
        public int cbSize;
        public int flags;
        public IntPtr hCursor;
        public POINT ptScreenPos;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapInfoHeader
    {
        public int biSize;
        public int biWidth;
        public int biHeight;
        public ushort biPlanes;
        public ushort biBitCount;

        public BitmapInfoHeader(int width, int height, ushort bpp)
        {
            // With only five fields this gives 16, unlike the 40-byte Windows BITMAPINFOHEADER.
            biSize = Marshal.SizeOf(typeof(BitmapInfoHeader));
            biWidth = width;
            biHeight = height;
            biPlanes = 1;
            biBitCount = bpp;
        }
    }
}

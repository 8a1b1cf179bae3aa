// Stand-in for the Windows user32.dll wrappers (Zenvitor.WinAPI.User32): there is no Windows here, so
// each member does its job with managed code under Mono: a hotkey table, the cursor drawn from the
// Windows Forms cursor, no windows to enumerate.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Zenvitor.WinAPI
{
    public delegate int EnumWindowsProc(IntPtr hWnd, int lParam);

    public static class User32
    {
        public const int WM_HOTKEY = 0x0312;
        private const int CURSOR_SHOWING = 0x00000001;
        private const uint ERROR_HOTKEY_ALREADY_REGISTERED = 1409;
        private const uint ERROR_HOTKEY_NOT_REGISTERED = 1419;

        // (modifiers, key) -> (window, id): a key combination belongs to one registration at a time.
        private static readonly Dictionary<long, KeyValuePair<IntPtr, int>> hotkeys = new Dictionary<long, KeyValuePair<IntPtr, int>>();

        public static bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk)
        {
            lock (hotkeys)
            {
                long combination = ((long)fsModifiers << 32) | vk;
                foreach (KeyValuePair<IntPtr, int> owner in hotkeys.Values)
                {
                    if (owner.Key == hWnd && owner.Value == id)
                    {
                        Win32.SetLastError(ERROR_HOTKEY_ALREADY_REGISTERED);
                        return false;
                    }
                }
                if (hotkeys.ContainsKey(combination))
                {
                    Win32.SetLastError(ERROR_HOTKEY_ALREADY_REGISTERED);
                    return false;
                }
                hotkeys.Add(combination, new KeyValuePair<IntPtr, int>(hWnd, id));
                return true;
            }
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            lock (hotkeys)
            {
                foreach (KeyValuePair<long, KeyValuePair<IntPtr, int>> entry in hotkeys)
                {
                    if (entry.Value.Key == hWnd && entry.Value.Value == id)
                    {
                        hotkeys.Remove(entry.Key);
                        return true;
                    }
                }
                Win32.SetLastError(ERROR_HOTKEY_NOT_REGISTERED);
                return false;
            }
        }

        // The text box keeps its caret; there is nothing to hide it with here.
        public static bool HideCaret(IntPtr hWnd)
        {
            return Control.FromHandle(hWnd) != null;
        }

        // No native windows can be listed on this host: the callback is never called.
        public static int EnumChildWindows(IntPtr hWndParent, EnumWindowsProc lpEnumFunc, int lParam)
        {
            return 0;
        }

        public static int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount)
        {
            Control control = Control.FromHandle(hWnd);
            string text = control == null ? "" : control.Text;
            if (text.Length >= nMaxCount)
            {
                text = text.Substring(0, Math.Max(0, nMaxCount - 1));
            }
            lpString.Length = 0;
            lpString.Append(text);
            return text.Length;
        }

        public static bool GetCursorInfo(ref CursorInfo pci)
        {
            Cursor cursor = Cursor.Current ?? Cursors.Default;
            pci.flags = CURSOR_SHOWING;
            pci.hCursor = cursor.Handle;
            Point position = Cursor.Position;
            pci.ptScreenPos = new POINT { X = position.X, Y = position.Y };
            return true;
        }

        // Draws the cursor into an icon bitmap; the icon handle is a GDI+ bitmap handle under Mono.
        public static SafeIconHandle CopyIcon(IntPtr hIcon)
        {
            Cursor cursor = Cursor.Current != null && Cursor.Current.Handle == hIcon ? Cursor.Current : Cursors.Default;
            Size size = SystemInformation.CursorSize;
            using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    cursor.Draw(g, new Rectangle(Point.Empty, size));
                }
                return new SafeIconHandle(bitmap.GetHicon());
            }
        }

        public static bool GetIconInfo(SafeIconHandle iconHandle, ref IconInfo iconInfo)
        {
            if (iconHandle == null || iconHandle.IsInvalid)
            {
                Win32.SetLastError(6);
                return false;
            }
            using (Bitmap bitmap = Bitmap.FromHicon(iconHandle.DangerousGetHandle()))
            {
                iconInfo.fIcon = false;
                iconInfo.xHotspot = 0;
                iconInfo.yHotspot = 0;
                iconInfo.hbmMask = IntPtr.Zero;
                iconInfo.hbmColor = bitmap.GetHbitmap();
            }
            return true;
        }

        public static bool GetPhysicalCursorPos(out POINT lpPoint)
        {
            Point position = Cursor.Position;
            lpPoint = new POINT { X = position.X, Y = position.Y };
            return true;
        }

        public static Exception CreateWin32Exception(string method)
        {
            Win32Exception exception = new Win32Exception((int)Win32.GetLastErrorCode());
            exception.Data.Add("Method", method);
            return exception;
        }
    }
}

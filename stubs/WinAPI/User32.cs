// Stand-in for the Windows user32.dll wrappers (Zenvitor.WinAPI.User32): there is no Windows here, so
// each member does its job with managed code under Mono: a hotkey table whose keys are grabbed on the X
// root window through libX11 (a press sends WM_HOTKEY to the registering window), the cursor drawn from
// the Windows Forms cursor, no windows to enumerate.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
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
                Grab(combination, true);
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
                        Grab(entry.Key, false);
                        return true;
                    }
                }
                Win32.SetLastError(ERROR_HOTKEY_NOT_REGISTERED);
                return false;
            }
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        [DllImport("libX11")]
        private static extern int XGrabKey(IntPtr display, int keycode, uint modifiers, IntPtr window, bool ownerEvents, int pointerMode, int keyboardMode);

        [DllImport("libX11")]
        private static extern int XUngrabKey(IntPtr display, int keycode, uint modifiers, IntPtr window);

        [DllImport("libX11")]
        private static extern int XPending(IntPtr display);

        [DllImport("libX11")]
        private static extern int XNextEvent(IntPtr display, IntPtr xevent);

        [DllImport("libX11")]
        private static extern int XSync(IntPtr display, bool discard);

        [DllImport("libX11")]
        private static extern int XUngrabKeyboard(IntPtr display, IntPtr time);

        // Own X connection for the grabs, used only under the table's lock; its events are read on a background thread.
        private static IntPtr display = IntPtr.Zero;

        // X modifier mask (Shift 1, Control 4, Mod1 = Alt 8, Mod4 = Win 64) and key code of a (MOD_*, Keys) combination.
        private static uint XMask(long combination, out int keycode)
        {
            uint vk = (uint)combination, mods = (uint)(combination >> 32);
            uint keysym = vk >= 0x70 && vk <= 0x7B ? 0xFFBE + vk - 0x70 : vk == 0x2C ? 0xFF61u : vk >= 'A' && vk <= 'Z' ? vk + 0x20 : vk;
            keycode = XKeysymToKeycode(display, new IntPtr(keysym));
            return ((mods & 1) != 0 ? 8u : 0) | ((mods & 2) != 0 ? 4u : 0) | ((mods & 4) != 0 ? 1u : 0) | ((mods & 8) != 0 ? 64u : 0);
        }

        // Grabs (or releases) the combination with and without CapsLock (2) and NumLock (Mod2, 16) on. The
        // keyboard freezes on a press until ReadKeys lets go, so the keys released after it (Ctrl) still
        // reach the focused window, whose key state would otherwise keep them down.
        private static void Grab(long combination, bool grab)
        {
            if (display == IntPtr.Zero && (display = XOpenDisplay(IntPtr.Zero)) != IntPtr.Zero)
            {
                new Thread(ReadKeys) { IsBackground = true, Name = "Hotkeys" }.Start();
            }
            int keycode = 0;
            uint mask = display == IntPtr.Zero ? 0 : XMask(combination, out keycode);
            if (keycode == 0)
            {
                return;
            }
            foreach (uint locks in new uint[] { 0, 2, 16, 18 })
            {
                if (grab)
                    XGrabKey(display, keycode, mask | locks, XDefaultRootWindow(display), false, 1, 0);
                else
                    XUngrabKey(display, keycode, mask | locks, XDefaultRootWindow(display));
            }
            XSync(display, false);
        }

        private static void ReadKeys()
        {
            IntPtr xevent = Marshal.AllocHGlobal(24 * IntPtr.Size);
            while (true)
            {
                bool pending;
                KeyValuePair<IntPtr, int> owner = new KeyValuePair<IntPtr, int>();
                lock (hotkeys)
                {
                    pending = XPending(display) > 0;
                    // A KeyPress (2); in XKeyEvent state and keycode follow type, 7 long-sized fields and x, y, x_root, y_root.
                    if (pending && XNextEvent(display, xevent) == 0 && Marshal.ReadInt32(xevent) == 2)
                    {
                        XUngrabKeyboard(display, IntPtr.Zero);
                        uint state = (uint)Marshal.ReadInt32(xevent, 8 * IntPtr.Size + 16) & 0x4D;
                        int keycode = Marshal.ReadInt32(xevent, 8 * IntPtr.Size + 20);
                        foreach (KeyValuePair<long, KeyValuePair<IntPtr, int>> entry in hotkeys)
                        {
                            int code;
                            if (XMask(entry.Key, out code) == state && code == keycode)
                                owner = entry.Value;
                        }
                    }
                }
                Control control = owner.Key == IntPtr.Zero ? null : Control.FromHandle(owner.Key);
                if (control != null)
                {
                    // Posted as Windows posts it: the window's own thread runs its WndProc.
                    control.BeginInvoke((MethodInvoker)delegate
                    {
                        Message m = Message.Create(owner.Key, WM_HOTKEY, new IntPtr(owner.Value), IntPtr.Zero);
                        control.WindowTarget.OnMessage(ref m);
                    });
                }
                if (!pending)
                {
                    Thread.Sleep(20);
                }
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

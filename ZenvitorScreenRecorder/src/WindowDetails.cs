using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Zenvitor.WinAPI;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// A window on the desktop, as WindowsEnumerator lists them.
    /// </summary>
    public class WindowDetails
    {
        public WindowDetails(IntPtr hWnd)
        {
            Handle = hWnd;
            StringBuilder title = new StringBuilder(260, 260);
            User32.GetWindowText(hWnd, title, title.Capacity);
            Text = title.ToString();
        }

        public IntPtr Handle { get; private set; }

        public string Text { get; set; }

        public IntPtr ParentHandle { get; set; }

        /// <summary>
        /// The window's class: the type of the program's own form or control behind the handle.
        /// </summary>
        public string ClassName
        {
            get
            {
                Control control = Control.FromHandle(Handle);
                return control == null ? "" : control.GetType().Name;
            }
        }

        /// <summary>
        /// Untitled windows are left out.
        /// </summary>
        public static bool IsIgnoredWindow(WindowDetails window)
        {
            return string.IsNullOrEmpty(window.Text);
        }

        /// <summary>
        /// The program's own capture overlays are left out.
        /// </summary>
        public static bool IsIgnoredHandle(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero || Control.FromHandle(hWnd) is CaptureFormEditable;
        }

        /// <summary>
        /// The top-level windows, then their children down to depth levels.
        /// </summary>
        public static List<WindowDetails> GetCurrentWindowDetails(int depth)
        {
            List<WindowDetails> result = new WindowsEnumerator().GetWindows().Items;
            for (int level = 0, start = 0; level < depth; level++)
            {
                int end = result.Count;
                for (int i = start; i < end; i++)
                {
                    result.AddRange(new WindowsEnumerator().GetWindows(result[i]).Items);
                }
                start = end;
            }
            return result;
        }
    }
}

using System.Collections.Generic;
using System.Text;
using System;
using Zenvitor.WinAPI;
using log4net;

namespace Zenvitor.ScreenRecorder.Processors
{
    /// <summary>
    /// Enumerates child windows of a parent window.
    /// </summary>
    public class WindowsEnumerator
    {
        private ILog log = LogManager.GetLogger(typeof(WindowsEnumerator));

        private List<WindowDetails> items;

        public List<WindowDetails> Items {
            get { return items; }
        }

        /// <summary>
        /// This function is shorthand for GetWindows(IntPtr.Zero, null)
        /// </summary>
        /// <returns></returns>
        public WindowsEnumerator GetWindows() {
            GetWindows(IntPtr.Zero, null);
            return this;
        }

        public WindowsEnumerator GetWindows(WindowDetails parent)
        {
            if (parent != null)
            {
                GetWindows(parent.Handle, null);
            }
            else
            {
                GetWindows(IntPtr.Zero, null);
            }
            return this;
        }


        /// <summary>
        /// This function fills Items with the child windows of the given parent,
        /// optionally filtered by class name
        /// </summary>
        /// <returns>This enumerator</returns>
        public WindowsEnumerator GetWindows(IntPtr hWndParent, string classname) {
            // Reset first, because OnWindowEnum appends to items during the enumeration below.
            items = new List<WindowDetails>();
            List<WindowDetails> childWindows = new List<WindowDetails>();
            User32.EnumChildWindows(hWndParent, new EnumWindowsProc(WindowEnum), 0);
            // A zero parent lists the desktop's children, and their own text and parent handle are
            // left as they are.
            bool hasLooper = hWndParent != IntPtr.Zero;
            string parenttext=null;
            if (hasLooper) {
                // Titles longer than 260 characters are cut off.
                StringBuilder title = new StringBuilder(260, 260);
                User32.GetWindowText(hWndParent, title, title.Capacity);
                parenttext = title.ToString();
            }

            foreach (WindowDetails window in items) {
                if (hasLooper) {
                    // Each child is shown with the parent's title rather than its own.
                    window.Text = parenttext;
                    window.ParentHandle = hWndParent;
                }
                // A null classname means no filter; otherwise the match is exact and
                // case-sensitive.
                if (classname == null || window.ClassName.Equals(classname)) {
                    if (!WindowDetails.IsIgnoredWindow(window)) {
                        childWindows.Add(window);
                    }
                }

            }
            // Items ends up holding only the windows that passed the filters.
            items = childWindows;
            return this;
        }

        /// <summary>
        /// This is the worker behind EnumChildWindows which gathers the windows
        /// </summary>
        /// <param name="hWnd">IntPtr with the Handle to the Window to check</param>
        /// <param name="lParam">Optional lParam</param>
        /// <returns>1 to continue enumeration, 0 to stop it</returns>
        private int WindowEnum(IntPtr hWnd, int lParam)
        {
            if (OnWindowEnum(hWnd))
                return 1;
            return 0;
        }

        /// <summary>
        /// Virtual method, to make overriding the enumerations possible
        /// </summary>
        /// <param name="hWnd">IntPtr with the Handle to the Window to check</param>
        /// <returns>true to continue enumeration, false to stop it</returns>
        protected virtual bool OnWindowEnum(IntPtr hWnd)
        {
            // Always returning true means the enumeration never stops early; ignored handles are
            // just left out.
            if (!WindowDetails.IsIgnoredHandle(hWnd))
                items.Add(new WindowDetails(hWnd));
            return true;
        }

    }
}

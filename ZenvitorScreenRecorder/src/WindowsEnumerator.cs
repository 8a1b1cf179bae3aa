using System;
using System.Collections.Generic;
using System.Text;
using Zenvitor.WinAPI;

using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// window handler enumerator
    /// </summary>
    public class WindowsEnumerator
    {
        private ILog log = LogManager.GetLogger(typeof(WindowsEnumerator));
        
        private List<WindowDetails> items;
        public List<WindowDetails> Items
        {
            get { return items; }
        }

        /// <summary>
        /// ctor
        /// </summary>
        public WindowsEnumerator()
        {
        }

        /// <summary>
        /// get windows
        /// </summary>
        /// <returns></returns>
        public WindowsEnumerator GetWindows()
        {
            GetWindows(IntPtr.Zero, null);
            return this;
        }

        /// <summary>
        /// get windows by parents
        /// </summary>
        /// <param name="parent">parent</param>
        /// <returns></returns>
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
        /// get windows
        /// </summary>
        /// <param name="hWndParent">window handle parent</param>
        /// <param name="classname">class name</param>
        /// <returns></returns>
        public WindowsEnumerator GetWindows(IntPtr hWndParent, string classname)
        {
            // The enumeration callback appends to this field, so it must be reset before the
            // enumeration starts.
            items = new List<WindowDetails>();
            List<WindowDetails> windows = new List<WindowDetails>();

            // A zero parent handle makes the enumeration walk the desktop's windows; otherwise it
            // walks the children of that parent.
            User32.EnumChildWindows(hWndParent, new EnumWindowsProc(WindowEnum), 0);

            bool retVal = IntPtr.Zero != hWndParent;
            //get window text that needs to be used for all children
            string windowText = null;
            if (retVal)
            {
                // The buffer holds at most 260 characters, so longer titles come back cut off.
                StringBuilder title = new StringBuilder(260, 260);
                User32.GetWindowText(hWndParent, title, title.Capacity);
                windowText = title.ToString();
            }
            foreach (WindowDetails window in items)
            {
                // Child windows take the parent's title and handle rather than their own, so every
                // listed child shows the same text.
                if (retVal)
                {
                    window.Text = windowText;
                    window.ParentHandle = hWndParent;
                }
                // A null class name matches every window; otherwise the match is exact and
                // case-sensitive.
                if (classname == null || window.ClassName.Equals(classname))
                    if (!WindowDetails.IsIgnoredWindow(window))
                    {
                        windows.Add(window);
                    }
            }
            // The unfiltered list is replaced, so Items only holds the windows that passed both
            // filters.
            items = windows;
            return this;
        }

        /// <summary>
        /// callback for the EnumChildWindows, records every window handle that is not ignored
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        private int WindowEnum(IntPtr hWnd, int lParam)
        {
            // Returning nonzero tells the enumeration to continue; zero would stop it at this
            // window.
            if (OnWindowEnum(hWnd))
                return 1;
            return 0;
        }

        /// <summary>
        /// Overrides can return false to stop the enumeration early; this version never stops it.
        /// </summary>
        protected virtual bool OnWindowEnum(IntPtr hWnd)
        {
            if (!WindowDetails.IsIgnoredHandle(hWnd))
            {
                items.Add(new WindowDetails(hWnd));
            }
            return true;
        }
    }
}

/*
 * Returns the pointer's screen position and whether the left and right buttons are down. On Unix
 * it asks the X server through libX11, opening one display connection on first use and keeping it
 * for later calls. If libX11 cannot be loaded it stops trying for the rest of the run. When the X
 * query is unavailable or fails, it falls back to the Windows Forms cursor position and button
 * state.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GarbeNor.MouseHook
{
	/// <summary>
	/// Reads the pointer position and pressed buttons anywhere on the screen. On X11 it asks the
	/// X server, since Control.MouseButtons only sees clicks on this program's windows.
	/// </summary>
	internal static class MouseHook
	{
		/// <summary>
		/// Opened once and kept open; it stays IntPtr.Zero, and opening is tried again on the next
		/// call, while XOpenDisplay returns no display.
		/// </summary>
		private static IntPtr display = IntPtr.Zero;
		private static bool noX;

		[DllImport("libX11")]
		private static extern IntPtr XOpenDisplay(IntPtr name);

		[DllImport("libX11")]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);

		[DllImport("libX11")]
		private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child,
			out int rootX, out int rootY, out int winX, out int winY, out uint mask);

		public static Point GetState(out MouseButtons buttons)
		{
			lock (typeof(MouseHook))
			{
				if (!noX && Environment.OSVersion.Platform == PlatformID.Unix)
				{
					try
					{
						if (display == IntPtr.Zero)
						{
							display = XOpenDisplay(IntPtr.Zero);
						}
						IntPtr root, child;
						int x, y, wx, wy;
						uint mask;
						if (display != IntPtr.Zero && XQueryPointer(display, XDefaultRootWindow(display), out root, out child, out x, out y, out wx, out wy, out mask))
						{
							// Button1Mask = 1 << 8, Button3Mask = 1 << 10.
							buttons = ((mask & 0x100) != 0 ? MouseButtons.Left : MouseButtons.None) | ((mask & 0x400) != 0 ? MouseButtons.Right : MouseButtons.None);
							return new Point(x, y);
						}
					}
					catch (DllNotFoundException)
					{
						// Set once libX11 is missing, so later calls go straight to the fallback.
						noX = true;
					}
				}
			}
			buttons = Control.MouseButtons;
			return Cursor.Position;
		}
	}
}

/*
 * Declares a COM interface; the runtime queries objects for it by the Guid and calls its members
 * in their declared order, so that order must stay as written.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenvitor.ScreenRecorder
{
	[ComImport]
	[Guid("2246EA2D-CAEA-4444-A3C4-6DE827E44313")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAppVisibility
	{
		MONITOR_APP_VISIBILITY GetAppVisibilityOnMonitor(IntPtr hMonitor);

		bool IsLauncherVisible { get; }
	}
}

/*
 * Enumerates visibility results, valued 0, 1 and 2, that GetAppVisibilityOnMonitor returns.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum MONITOR_APP_VISIBILITY
	{
		MAV_UNKNOWN,
		MAV_NO_APP_VISIBLE,
		MAV_APP_VISIBLE
	}
}

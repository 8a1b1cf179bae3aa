/*
 * Enumerates grid row states; None, value zero, is what an unset field holds.
 */
namespace Zenvitor.ScreenRecorder.Controls
{
	public enum DataGridViewStatus
	{
		None,
		Completed,
		Failed,
		Waiting,
		Processing
	}
}

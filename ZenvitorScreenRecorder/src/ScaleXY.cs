/*
 * Enumerates the two axes, with X as value zero and Y as one.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum ScaleXY
	{
		X,
		Y
	}
}

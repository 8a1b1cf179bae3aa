/*
 * Enumerates capture outline shapes; None, value zero, is the default.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum SpecialCaptureShape
	{
		None,
		SimpleRect,
		RoundedRect,
		Ellipse,
		Triangle,
		Diamond
	}
}

/*
 * Enumerates capture kinds; None has value zero, so an unset field reads None.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum CaptureMode
	{
		None,
		AllInOne,
		FullScreen,
		Window,
		ScrollWindow,
		FixedRectangle,
		Menu,
		FreeHand,
		SpecialShape,
		Polygon,
		Url,
		RepeateLast
	}
}

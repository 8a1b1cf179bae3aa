/*
 * Enumerates rounding choices: none, all, one side, or one bottom corner.
 */
namespace Zenvitor.ScreenRecorder.BaseForms
{
	public enum RoundStyle
	{
		None,
		All,
		Left,
		Right,
		Top,
		Bottom,
		BottomLeft,
		BottomRight
	}
}

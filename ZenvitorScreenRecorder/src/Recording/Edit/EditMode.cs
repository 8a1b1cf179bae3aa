/*
 * Enumerates drawing tools; None, value zero, is the default.
 */
namespace Zenvitor.ScreenRecorder.Recording.Edit
{
	public enum EditMode
	{
		None,
		Line,
		Rectangle,
		Highlighter,
		Text,
		Brush,
		Arrow,
		Ellipse
	}
}

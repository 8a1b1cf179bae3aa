namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// What a left drag on the surface does: None selects the canvas, Cursor does nothing, the
	/// others draw that element.
	/// </summary>
	public enum DrawingModes
	{
		None,
		Cursor,
		Rectangle,
		Ellipse,
		Line,
		Arrow,
		Brush,
		Highlighter,
		Text,
		Blur
	}
}

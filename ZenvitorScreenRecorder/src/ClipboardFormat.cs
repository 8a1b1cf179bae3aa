/*
 * Enumerates clipboard formats; PNG has value zero and is the default.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum ClipboardFormat
	{
		PNG,
		DIB,
		HTML,
		HTMLDATAURL,
		BITMAP
	}
}

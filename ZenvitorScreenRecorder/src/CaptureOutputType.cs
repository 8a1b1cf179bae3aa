/*
 * Enumerates capture result destinations; QuickEdit, value zero, is the default.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum CaptureOutputType
	{
		QuickEdit,
		ImageEditor,
		Clipboard,
		File
	}
}

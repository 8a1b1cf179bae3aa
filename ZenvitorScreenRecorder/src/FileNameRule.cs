/*
 * Enumerates file naming rules; Simple, value zero, is the default.
 */
namespace Zenvitor.ScreenRecorder
{
	public enum FileNameRule
	{
		Simple,
		Datetime,
		Number,
		Pattern
	}
}

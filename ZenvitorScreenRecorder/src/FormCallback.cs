/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace Zenvitor.ScreenRecorder
{
	public delegate void FormCallback();
}

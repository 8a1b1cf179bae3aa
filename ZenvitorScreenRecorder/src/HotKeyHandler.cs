/*
 * Declares a parameterless void delegate type, named for hotkey handling.
 */
namespace Zenvitor.ScreenRecorder
{
	public delegate void HotKeyHandler();
}

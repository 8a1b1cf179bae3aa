/*
 * Declares a hook that accepts or rejects a bound value with a bool.
 */
namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IBindingValidator
	{
		bool Validate(object o);
	}
}

/*
 * Declares a one-method hook that maps a bound value to another object.
 */
using System;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IBindingConverter
	{
		object Convert(object o);
	}
}

/*
 * Declares a disposable undo step; Restore returns an IMemento and Merge reports by bool.
 */
using System;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IMemento : IDisposable
	{
		IMemento Restore();

		bool Merge(IMemento other);
	}
}

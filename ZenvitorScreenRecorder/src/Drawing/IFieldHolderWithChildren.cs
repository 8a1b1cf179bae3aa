/*
 * Extends IFieldHolder so a holder can add and remove child IFieldHolder instances.
 */
using Zenvitor.ScreenRecorder.Drawing;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IFieldHolderWithChildren : IFieldHolder
	{
		void AddChild(IFieldHolder fieldHolder);

		void RemoveChild(IFieldHolder fieldHolder);
	}
}

/*
 * Declares a filter that is an IFieldHolder with property change notification, linked to a parent
 * DrawableContainer and applied to a bitmap rectangle.
 */
using Zenvitor.ScreenCaptureImage;
using System.ComponentModel;
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IFilter : INotifyPropertyChanged, IFieldHolder
	{
		bool Invert { get; set; }

		DrawableContainer Parent { get; set; }

		DrawableContainer GetParent();

		void Apply(Graphics graphics, Bitmap bmp, Rectangle rect, RenderMode renderMode);
	}
}

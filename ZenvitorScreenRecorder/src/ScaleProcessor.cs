using System;
using System.Drawing;

namespace Zenvitor.ScreenCaptureImage
{
	/// <summary>
	/// Size and placement arithmetic for fitting an image into an area.
	/// </summary>
	public static class ScaleProcessor
	{
		/// <summary>
		/// Scales size to target keeping its aspect ratio: to fit inside, or with crop to cover it.
		/// </summary>
		public static SizeF GetScaledSize(SizeF size, SizeF target, bool crop)
		{
			float ratioX = target.Width / size.Width;
			float ratioY = target.Height / size.Height;
			float ratio = crop ? Math.Max(ratioX, ratioY) : Math.Min(ratioX, ratioY);
			return new SizeF(size.Width * ratio, size.Height * ratio);
		}

		/// <summary>
		/// Moves rect to the position the alignment names inside target, keeping its size.
		/// </summary>
		public static RectangleF GetAlignedRectangle(RectangleF rect, RectangleF target, ContentAlignment alignment)
		{
			float x = target.Left, y = target.Top;
			switch (alignment)
			{
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					x += (target.Width - rect.Width) / 2;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					x += target.Width - rect.Width;
					break;
			}
			switch (alignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					y += (target.Height - rect.Height) / 2;
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					y += target.Height - rect.Height;
					break;
			}
			return new RectangleF(x, y, rect.Width, rect.Height);
		}
	}
}

using System.Drawing;
using System.Drawing.Imaging;

namespace Zenvitor.ScreenCaptureImage
{
	/// <summary>
	/// Cuts parts out of captured images.
	/// </summary>
	public static class ImageOperator
	{
		/// <summary>
		/// Copies the bounds of the region; pixels outside the region stay transparent. Returns null
		/// when the region does not meet the image.
		/// </summary>
		public static Image CloneArea(Image image, Region region)
		{
			RectangleF bounds;
			using (Bitmap tmp = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(tmp))
			{
				bounds = region.GetBounds(g);
			}
			Rectangle rect = Rectangle.Intersect(Rectangle.Round(bounds), new Rectangle(Point.Empty, image.Size));
			if (rect.Width <= 0 || rect.Height <= 0)
			{
				return null;
			}

			Bitmap result = new Bitmap(rect.Width, rect.Height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(result))
			using (Region clip = region.Clone())
			{
				clip.Translate(-rect.X, -rect.Y);
				g.SetClip(clip, System.Drawing.Drawing2D.CombineMode.Replace);
				g.DrawImage(image, new Rectangle(Point.Empty, rect.Size), rect, GraphicsUnit.Pixel);
			}
			return result;
		}

		/// <summary>
		/// Copies the part of the rectangle inside the bitmap, in the given format (Undefined keeps
		/// the bitmap's own). Returns null when nothing of it lies inside.
		/// </summary>
		public static Bitmap CloneArea(Bitmap bitmap, Rectangle rect, PixelFormat format)
		{
			rect.Intersect(new Rectangle(Point.Empty, bitmap.Size));
			if (rect.Width <= 0 || rect.Height <= 0)
			{
				return null;
			}
			return bitmap.Clone(rect, format == PixelFormat.Undefined ? bitmap.PixelFormat : format);
		}
	}
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GarbeNor.ScreenCapture
{
	/// <summary>
	/// Grabs a part of the screen into a reused 24-bit bitmap and packs it as raw BGR bytes.
	/// </summary>
	internal class ScreenGrabber : IDisposable
	{
		public Bitmap Frame { get; private set; }
		private byte[] buffer;

		public ScreenGrabber(Size size)
		{
			Frame = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
			buffer = new byte[size.Width * size.Height * 3];
		}

		/// <summary>
		/// The rect cut to the screens, with even width and height as the encoders need.
		/// </summary>
		public static Rectangle Clamp(Rectangle rect)
		{
			rect.Intersect(SystemInformation.VirtualScreen);
			rect.Width &= ~1;
			rect.Height &= ~1;
			return rect;
		}

		/// <summary>
		/// Grabs the frame-sized area at location, moved inside the screens; returns where it was
		/// taken from.
		/// </summary>
		public Point Grab(Point location)
		{
			Rectangle screen = SystemInformation.VirtualScreen;
			int x = Math.Max(screen.Left, Math.Min(location.X, screen.Right - Frame.Width));
			int y = Math.Max(screen.Top, Math.Min(location.Y, screen.Bottom - Frame.Height));
			using (Graphics g = Graphics.FromImage(Frame))
			{
				g.CopyFromScreen(x, y, 0, 0, Frame.Size);
			}
			return new Point(x, y);
		}

		/// <summary>
		/// Draws an image (a webcam picture) over the whole frame.
		/// </summary>
		public void Draw(Image image)
		{
			using (Graphics g = Graphics.FromImage(Frame))
			{
				g.DrawImage(image, 0, 0, Frame.Width, Frame.Height);
			}
		}

		public byte[] GetBytes()
		{
			BitmapData data = Frame.LockBits(new Rectangle(Point.Empty, Frame.Size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			try
			{
				int row = Frame.Width * 3;
				for (int y = 0; y < Frame.Height; y++)
				{
					Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), buffer, y * row, row);
				}
			}
			finally
			{
				Frame.UnlockBits(data);
			}
			return buffer;
		}

		public void Dispose()
		{
			Frame.Dispose();
		}
	}
}

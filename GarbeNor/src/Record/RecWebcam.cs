/*
 * Keeps the webcam list and a control that paints the latest frame. LoadDevices always replaces
 * the list with one device at index 0. SetFrame may run on any thread: it swaps the bitmap under a
 * lock, disposes the old one and asks the UI thread to repaint. OnPaint draws under the same lock,
 * scaled to fit the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarbeNor.Record
{
	public static class RecWebcam
	{
		public static WebCamDevice[] WebCamDevices { get; private set; }

		internal static void LoadDevices()
		{
			WebCamDevices = new[] { new WebCamDevice(0, "Virtual Webcam") };
		}
	}

	/// <summary>
	/// Shows the last frame of a webcam, scaled to fit.
	/// </summary>
	public class UCWebcamPlayer : Control
	{
		private Bitmap frame;
		private readonly object frameLock = new object();

		public UCWebcamPlayer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		public bool Transparent
		{
			get { return BackColor == Color.Transparent; }
			set { BackColor = value ? Color.Transparent : SystemColors.Control; }
		}

		internal void SetFrame(Bitmap bmp)
		{
			Bitmap old;
			lock (frameLock)
			{
				old = frame;
				// The control disposes the bitmap it replaces, so a caller must not use a bitmap
				// after handing it over.
				frame = bmp;
			}
			if (old != null)
			{
				old.Dispose();
			}
			if (IsHandleCreated && !IsDisposed)
			{
				try
				{
					BeginInvoke((MethodInvoker)Invalidate);
				}
				catch (InvalidOperationException)
				{
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			lock (frameLock)
			{
				if (frame == null || Width == 0 || Height == 0)
				{
					return;
				}
				// Scales by the tighter side and centres the frame: a 640×480 frame in a 400×400
				// control becomes 400×300 at y 50.
				float scale = Math.Min((float)Width / frame.Width, (float)Height / frame.Height);
				int w = (int)(frame.Width * scale), h = (int)(frame.Height * scale);
				e.Graphics.DrawImage(frame, (Width - w) / 2, (Height - h) / 2, w, h);
			}
		}
	}
}

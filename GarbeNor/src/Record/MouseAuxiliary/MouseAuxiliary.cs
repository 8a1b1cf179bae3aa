/*
 * Draws pointer decorations and a watermark onto each captured frame in place. Paint turns the
 * global pointer position from MouseHook into frame coordinates using the frame's screen origin.
 * PaintMouse then draws, in this order, the translucent hotspot, an expanding click ripple, the
 * arrow and a small mouse icon whose halves show the pressed buttons. The watermark is drawn last,
 * so it sits on top. The instance keeps the previous button state and the last click between
 * calls, so one instance has to see the consecutive frames of one recording.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarbeNor.Record.MouseAuxiliary
{
	/// <summary>
	/// Paints the pointer into a recorded frame: hotspot circle, click ripple, pressed-button
	/// mark and the arrow, as the recording options say, then the watermark text.
	/// </summary>
	internal class MouseAuxiliary
	{
		private Rec.Option opt;
		/// <summary>
		/// Button state from the previous frame; only buttons that are newly down compared with it
		/// start a ripple.
		/// </summary>
		private MouseButtons lastButtons;
		private Point clickAt;
		private Color clickColor;
		/// <summary>
		/// MinValue makes the age huge, so no ripple is drawn before the first click.
		/// </summary>
		private DateTime clickTime = DateTime.MinValue;
		private static readonly TimeSpan RippleTime = TimeSpan.FromMilliseconds(400);

		public MouseAuxiliary(Rec.Option opt)
		{
			this.opt = opt;
		}

		/// <summary>
		/// origin is the screen position of the frame's top-left corner; a webcam frame has no
		/// pointer.
		/// </summary>
		public void Paint(Bitmap frame, Point origin, bool screen)
		{
			using (Graphics g = Graphics.FromImage(frame))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				if (screen && opt.IncludeMouse)
				{
					MouseButtons buttons;
					Point p = MouseHook.MouseHook.GetState(out buttons);
					// Screen coordinates become frame coordinates; e.g. a pointer at (500,300)
					// with origin (400,200) is drawn at (100,100).
					p.Offset(-origin.X, -origin.Y);
					PaintMouse(g, p, buttons);
				}
				if (!string.IsNullOrEmpty(opt.WatermarkText))
				{
					// Text height is a thirtieth of the frame height, at least 10 px; a 720-px
					// frame gets 24-px text.
					using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(10, frame.Height / 30), FontStyle.Bold, GraphicsUnit.Pixel))
					{
						SizeF size = g.MeasureString(opt.WatermarkText, font);
						// Places the text bottom-right with an 8-px margin. The black copy, offset
						// by one pixel, acts as a shadow under the translucent white text.
						float x = frame.Width - size.Width - 8, y = frame.Height - size.Height - 8;
						g.DrawString(opt.WatermarkText, font, Brushes.Black, x + 1, y + 1);
						using (Brush b = new SolidBrush(Color.FromArgb(200, Color.White)))
						{
							g.DrawString(opt.WatermarkText, font, b, x, y);
						}
					}
				}
			}
		}

		private void PaintMouse(Graphics g, Point p, MouseButtons buttons)
		{
			// Masks out buttons that were already held, so holding a button starts the ripple once
			// and not on every frame.
			MouseButtons pressed = buttons & ~lastButtons;
			lastButtons = buttons;
			if (opt.AnimateClick && pressed != MouseButtons.None)
			{
				clickAt = p;
				// When left and right go down on the same frame, the left colour wins.
				clickColor = (pressed & MouseButtons.Left) != 0 ? opt.LeftClickColor : opt.RightClickColor;
				clickTime = DateTime.Now;
			}
			if (opt.HotspotEnabled)
			{
				int r = Math.Max(4, opt.HotspotSize);
				using (Brush b = new SolidBrush(Color.FromArgb(110, opt.HotspotColor)))
				{
					g.FillEllipse(b, p.X - r, p.Y - r, 2 * r, 2 * r);
				}
			}
			TimeSpan age = DateTime.Now - clickTime;
			if (age < RippleTime)
			{
				// The radius grows linearly from 8 to just under 32 over the 400 ms; at 200 ms it
				// is 8 + 12 = 20.
				int r = 8 + (int)(24 * age.TotalMilliseconds / RippleTime.TotalMilliseconds);
				using (Pen pen = new Pen(clickColor, 3))
				{
					g.DrawEllipse(pen, clickAt.X - r, clickAt.Y - r, 2 * r, 2 * r);
				}
			}
			// Fixed arrow outline about 12 by 20 pixels, with its tip on the pointer position.
			Point[] arrow =
			{
				p, new Point(p.X, p.Y + 17), new Point(p.X + 4, p.Y + 13), new Point(p.X + 7, p.Y + 20),
				new Point(p.X + 10, p.Y + 19), new Point(p.X + 7, p.Y + 12), new Point(p.X + 12, p.Y + 12)
			};
			g.FillPolygon(Brushes.White, arrow);
			g.DrawPolygon(Pens.Black, arrow);
			if (opt.AnimateButtons && buttons != MouseButtons.None)
			{
				// The mouse icon sits below and right of the arrow. Its top halves are filled with
				// the click colours while those buttons are held.
				Rectangle body = new Rectangle(p.X + 14, p.Y + 14, 12, 16);
				g.FillRectangle(Brushes.White, body);
				if ((buttons & MouseButtons.Left) != 0)
				{
					using (Brush b = new SolidBrush(opt.LeftClickColor))
					{
						g.FillRectangle(b, body.X, body.Y, 6, 7);
					}
				}
				if ((buttons & MouseButtons.Right) != 0)
				{
					using (Brush b = new SolidBrush(opt.RightClickColor))
					{
						g.FillRectangle(b, body.X + 6, body.Y, 6, 7);
					}
				}
				g.DrawRectangle(Pens.Black, body);
			}
		}
	}
}

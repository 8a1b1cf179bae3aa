using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder.Recording.Edit;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// The frozen screen image, the canvas (the selected part of it) and the elements drawn on the
	/// canvas. Coordinates are the image's own pixels; the surface is as large as its image.
	/// </summary>
	public class CaptureSurface : Control, ISurface
	{
		/// <summary>
		/// Raised whenever the canvas rectangle is set.
		/// </summary>
		public event EventHandler CanvasRectChanged;
		/// <summary>
		/// Raised with true when a canvas drag starts and with false when it ends.
		/// </summary>
		public event Action<bool> CanvasResizing;
		public event EventHandler<SurfaceMessageEventArgs> SurfaceMessage;

		private Image image;
		private Rectangle canvas = Rectangle.Empty;
		private readonly List<Element> elements = new List<Element>();
		private Element current;
		private Point dragStart;
		private bool selecting;
		private bool resizing;
		private TextBox textBox;

		private static readonly Brush dimBrush = new SolidBrush(Color.FromArgb(128, Color.Black));
		private static readonly Pen canvasPen = new Pen(Color.DodgerBlue);

		public CaptureSurface(Image image)
		{
			this.image = image;
			this.Size = image.Size;
			this.Cursor = Cursors.Cross;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
		}

		public Image Image
		{
			get { return image; }
		}

		public DrawingModes DrawingMode { get; set; }

		public Rectangle CanvasRectangle
		{
			get { return canvas; }
		}

		/// <summary>
		/// Sets the canvas, cut to the image.
		/// </summary>
		public void SetCanvasRect(Rectangle rect)
		{
			canvas = Rectangle.Intersect(rect, new Rectangle(Point.Empty, image.Size));
			if (CanvasRectChanged != null)
			{
				CanvasRectChanged(this, EventArgs.Empty);
			}
			Invalidate();
		}

		/// <summary>
		/// Crops the image to rect, which then becomes the whole canvas.
		/// </summary>
		public void SetImage(Rectangle rect)
		{
			Bitmap source = image as Bitmap ?? new Bitmap(image);
			Bitmap cropped = ImageOperator.CloneArea(source, rect, PixelFormat.Undefined);
			if (source != image)
			{
				source.Dispose();
			}
			if (cropped == null)
			{
				return;
			}
			image.Dispose();
			image = cropped;
			Size = image.Size;
			SetCanvasRect(new Rectangle(Point.Empty, image.Size));
		}

		/// <summary>
		/// Ends the element being drawn or typed, keeping what it has so far.
		/// </summary>
		public void DeselectAllElements()
		{
			CommitText();
			current = null;
		}

		/// <summary>
		/// Takes the last drawn element off the canvas.
		/// </summary>
		public void Undo()
		{
			if (elements.Count > 0)
			{
				elements[elements.Count - 1].Dispose();
				elements.RemoveAt(elements.Count - 1);
				Invalidate();
			}
		}

		/// <summary>
		/// The canvas (the whole image when no canvas is set) with the drawn elements on it.
		/// </summary>
		public Image GetImageForExport()
		{
			Rectangle rect = canvas.Width > 0 && canvas.Height > 0 ? canvas : new Rectangle(Point.Empty, image.Size);
			Bitmap result = new Bitmap(rect.Width, rect.Height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.TranslateTransform(-rect.X, -rect.Y);
				DrawContent(g);
			}
			return result;
		}

		private void DrawContent(Graphics g)
		{
			g.DrawImage(image, new Rectangle(Point.Empty, image.Size));
			g.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (Element e in elements)
			{
				e.Draw(g);
			}
			if (current != null)
			{
				current.Draw(g);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SetClip(canvas);
			DrawContent(g);
			g.ResetClip();
			g.SmoothingMode = SmoothingMode.None;

			// Outside the canvas the frozen screen is shown dimmed.
			g.ExcludeClip(canvas);
			g.DrawImage(image, new Rectangle(Point.Empty, image.Size));
			g.FillRectangle(dimBrush, ClientRectangle);
			g.ResetClip();
			if (canvas.Width > 0 && canvas.Height > 0)
			{
				g.DrawRectangle(canvasPen, canvas.X, canvas.Y, canvas.Width - 1, canvas.Height - 1);
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			CommitText();
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Right)
			{
				if (canvas.Contains(e.Location) && SurfaceMessage != null)
				{
					SurfaceMessage(this, new SurfaceMessageEventArgs(SurfaceMessageType.RightClickInsideCanvas, e.Location.ToString()));
				}
				return;
			}
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			if (DrawingMode == DrawingModes.None)
			{
				selecting = true;
				dragStart = e.Location;
			}
			else if (DrawingMode == DrawingModes.Text && canvas.Contains(e.Location))
			{
				StartText(e.Location);
			}
			else if (DrawingMode != DrawingModes.Cursor && canvas.Contains(e.Location))
			{
				current = new Element(DrawingMode, e.Location);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (selecting)
			{
				if (!resizing)
				{
					resizing = true;
					RaiseCanvasResizing(true);
				}
				SetCanvasRect(Element.RectangleOf(dragStart, e.Location));
			}
			else if (current != null)
			{
				current.MoveTo(e.Location);
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (selecting)
			{
				selecting = false;
				if (resizing)
				{
					resizing = false;
					RaiseCanvasResizing(false);
				}
			}
			else if (current != null)
			{
				if (current.Finish(image, canvas))
				{
					elements.Add(current);
				}
				current = null;
				Invalidate();
			}
			base.OnMouseUp(e);
		}

		private void RaiseCanvasResizing(bool value)
		{
			if (CanvasResizing != null)
			{
				CanvasResizing(value);
			}
		}

		private void StartText(Point location)
		{
			textBox = new TextBox();
			textBox.Location = location;
			textBox.Width = Math.Max(20, canvas.Right - location.X);
			textBox.Font = new Font(FontFamily.GenericSansSerif, EditConfig.FontSize, GraphicsUnit.Pixel);
			textBox.ForeColor = EditConfig.LineColor;
			textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitText(); };
			textBox.LostFocus += (s, e) => CommitText();
			Controls.Add(textBox);
			textBox.Focus();
		}

		/// <summary>
		/// Turns the text being typed into an element.
		/// </summary>
		private void CommitText()
		{
			TextBox box = textBox;
			if (box == null)
			{
				return;
			}
			textBox = null;
			if (box.Text.Length > 0)
			{
				Element text = new Element(DrawingModes.Text, box.Location);
				text.Text = box.Text;
				elements.Add(text);
			}
			// The surface takes the focus back, so the editor's keys keep working.
			if (box.Focused)
			{
				Focus();
			}
			Controls.Remove(box);
			box.Font.Dispose();
			box.Dispose();
			Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (Element e in elements)
				{
					e.Dispose();
				}
				elements.Clear();
				if (image != null)
				{
					image.Dispose();
					image = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// One drawn element: the points of its drag, in image coordinates, and the EditConfig
		/// colour and sizes at the time it was started.
		/// </summary>
		private class Element : IDisposable
		{
			private readonly DrawingModes mode;
			private readonly List<Point> points = new List<Point>();
			private readonly Color color;
			private readonly int width;
			private readonly int fontSize;
			private Bitmap pixels;
			public string Text;

			public Element(DrawingModes mode, Point start)
			{
				this.mode = mode;
				points.Add(start);
				color = mode == DrawingModes.Highlighter ? Color.FromArgb(128, EditConfig.HighlightColor) : EditConfig.LineColor;
				width = mode == DrawingModes.Highlighter ? EditConfig.LineWidth * 6 : EditConfig.LineWidth;
				fontSize = EditConfig.FontSize;
			}

			public static Rectangle RectangleOf(Point a, Point b)
			{
				return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
			}

			private Rectangle Bounds
			{
				get { return RectangleOf(points[0], points[points.Count - 1]); }
			}

			private bool Freehand
			{
				get { return mode == DrawingModes.Brush || mode == DrawingModes.Highlighter; }
			}

			public void MoveTo(Point pt)
			{
				if (Freehand || points.Count == 1)
				{
					points.Add(pt);
				}
				else
				{
					points[1] = pt;
				}
			}

			/// <summary>
			/// Completes the element; false when the drag drew nothing.
			/// </summary>
			public bool Finish(Image image, Rectangle canvas)
			{
				if (points.Count < 2)
				{
					return false;
				}
				if (mode == DrawingModes.Blur)
				{
					// The area is kept at an eighth of its size and drawn back enlarged, which
					// pixelates it.
					Rectangle rect = Rectangle.Intersect(Bounds, canvas);
					if (rect.Width <= 0 || rect.Height <= 0)
					{
						return false;
					}
					pixels = new Bitmap(Math.Max(1, rect.Width / 8), Math.Max(1, rect.Height / 8));
					using (Graphics g = Graphics.FromImage(pixels))
					{
						g.DrawImage(image, new Rectangle(Point.Empty, pixels.Size), rect, GraphicsUnit.Pixel);
					}
					points[0] = rect.Location;
					points[1] = new Point(rect.Right, rect.Bottom);
				}
				return true;
			}

			public void Draw(Graphics g)
			{
				if (mode == DrawingModes.Text)
				{
					using (Font font = new Font(FontFamily.GenericSansSerif, fontSize, GraphicsUnit.Pixel))
					using (Brush brush = new SolidBrush(color))
					{
						g.DrawString(Text, font, brush, points[0]);
					}
					return;
				}
				if (points.Count < 2)
				{
					return;
				}
				using (Pen pen = new Pen(color, width))
				{
					pen.StartCap = pen.EndCap = LineCap.Round;
					pen.LineJoin = LineJoin.Round;
					switch (mode)
					{
						case DrawingModes.Rectangle:
							g.DrawRectangle(pen, Bounds);
							break;
						case DrawingModes.Ellipse:
							g.DrawEllipse(pen, Bounds);
							break;
						case DrawingModes.Line:
							g.DrawLine(pen, points[0], points[1]);
							break;
						case DrawingModes.Arrow:
							pen.CustomEndCap = new AdjustableArrowCap(4, 4);
							g.DrawLine(pen, points[0], points[1]);
							break;
						case DrawingModes.Brush:
						case DrawingModes.Highlighter:
							g.DrawLines(pen, points.ToArray());
							break;
						case DrawingModes.Blur:
							if (pixels != null)
							{
								InterpolationMode old = g.InterpolationMode;
								g.InterpolationMode = InterpolationMode.NearestNeighbor;
								g.PixelOffsetMode = PixelOffsetMode.Half;
								g.DrawImage(pixels, Bounds);
								g.InterpolationMode = old;
								g.PixelOffsetMode = PixelOffsetMode.Default;
							}
							else
							{
								g.DrawRectangle(Pens.Gray, Bounds);
							}
							break;
					}
				}
			}

			public void Dispose()
			{
				if (pixels != null)
				{
					pixels.Dispose();
				}
			}
		}
	}
}

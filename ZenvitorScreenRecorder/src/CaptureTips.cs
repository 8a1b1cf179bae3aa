using System;
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The hint drawn beside the cursor while a region is chosen: the cursor's position, kept
    /// inside Bounds.
    /// </summary>
    public class CaptureTips
    {
        private static readonly Brush backBrush = new SolidBrush(Color.FromArgb(200, Color.Black));

        public Rectangle Bounds { get; set; }

        public void Draw(Graphics g, Point pt)
        {
            string text = string.Format("{0}, {1}", pt.X + Bounds.X, pt.Y + Bounds.Y);
            Size size = Size.Ceiling(g.MeasureString(text, Fonts.Font12));
            size.Width += 8;
            size.Height += 6;
            Rectangle box = new Rectangle(new Point(pt.X + 16, pt.Y + 16), size);
            // Flip to the other side of the cursor where the box would leave the bounds.
            if (box.Right > Bounds.Width)
            {
                box.X = pt.X - 16 - size.Width;
            }
            if (box.Bottom > Bounds.Height)
            {
                box.Y = pt.Y - 16 - size.Height;
            }
            g.FillRectangle(backBrush, box);
            g.DrawString(text, Fonts.Font12, Brushes.White, box.X + 4, box.Y + 3);
        }
    }
}

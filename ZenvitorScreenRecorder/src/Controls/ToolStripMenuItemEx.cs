/*
 * Swaps a menu item's Image and ForeColor between normal and hover values on mouse enter and
 * leave, and can clamp its preferred width. The hovering flag lets NormalImage and NormalForeColor
 * change during a hover without undoing the hover look; the new values take effect when the mouse
 * leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Menu item that swaps its image and text colour while the mouse is over it, and can cap its
    /// width (MaxWidth 0 = no cap).
    /// </summary>
    public class ToolStripMenuItemEx : ToolStripMenuItem
    {
        Image normalImage;
        Color normalForeColor;
        bool hovering;

        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                if (!hovering)
                {
                    Image = value;
                }
            }
        }

        public Image HoverImage { get; set; }

        public Color NormalForeColor
        {
            get { return normalForeColor; }
            set
            {
                normalForeColor = value;
                // An empty colour means no normal colour is set, so ForeColor is left as it is.
                if (!hovering && !value.IsEmpty)
                {
                    ForeColor = value;
                }
            }
        }

        public Color HoverForeColor { get; set; }

        public int MaxWidth { get; set; }

        public void SetImages(Image normal, Image hover)
        {
            HoverImage = hover;
            // NormalImage goes last so that Image shows the normal picture, unless the mouse is
            // already over the item.
            NormalImage = normal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovering = true;
            if (HoverImage != null)
            {
                Image = HoverImage;
            }
            // An empty HoverForeColor keeps the current text colour while hovering.
            if (!HoverForeColor.IsEmpty)
            {
                ForeColor = HoverForeColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovering = false;
            // Unlike the colour, the image is restored even when NormalImage is null, which leaves
            // the item with no image.
            Image = normalImage;
            if (!normalForeColor.IsEmpty)
            {
                ForeColor = normalForeColor;
            }
            base.OnMouseLeave(e);
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = base.GetPreferredSize(constrainingSize);
            // With MaxWidth 200, a preferred width of 250 becomes 200 and 150 stays as it is; a
            // MaxWidth of 0 or less never caps the width.
            if (MaxWidth > 0 && size.Width > MaxWidth)
            {
                size.Width = MaxWidth;
            }
            return size;
        }
    }
}

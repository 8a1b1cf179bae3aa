/*
 * Swaps a drop-down button's Image among three pictures as the mouse and drop-down state change.
 * Every handler goes through ShowImage, which ignores null, so a state without a picture keeps
 * whatever image is already showing. An open drop-down takes precedence: while DropDown.Visible is
 * true, entering, leaving or releasing the mouse keeps DownImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Main menu button that shows NormalImage, HoverImage while the mouse is over it and
    /// DownImage while it is pressed or its drop-down is open.
    /// </summary>
    public class ToolStripDropDownButtonEx : ToolStripDropDownButton
    {
        Image normalImage;

        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                // The designers set NormalImage = null after Image, which must keep the image.
                if (value != null)
                {
                    Image = value;
                }
            }
        }

        public Image HoverImage { get; set; }

        public Image DownImage { get; set; }

        /// <summary>
        /// NormalImage is set last so that the visible Image ends up as the normal picture.
        /// </summary>
        public void SetImages(Image normal, Image hover, Image down)
        {
            HoverImage = hover;
            DownImage = down;
            NormalImage = normal;
        }

        void ShowImage(Image image)
        {
            if (image != null)
            {
                Image = image;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            ShowImage(DropDown.Visible ? DownImage : HoverImage);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving while the menu is open keeps the pressed look until OnDropDownClosed
            // restores it.
            ShowImage(DropDown.Visible ? DownImage : normalImage);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ShowImage(DownImage);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ShowImage(DropDown.Visible ? DownImage : HoverImage);
            base.OnMouseUp(e);
        }

        protected override void OnDropDownOpened(EventArgs e)
        {
            ShowImage(DownImage);
            base.OnDropDownOpened(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            // Selected is still true when the menu closes with the mouse over the button, which
            // then shows HoverImage rather than the normal picture.
            ShowImage(Selected ? HoverImage : normalImage);
            base.OnDropDownClosed(e);
        }
    }
}

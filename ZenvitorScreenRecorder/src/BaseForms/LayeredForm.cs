using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.BaseForms
{
    /// <summary>
    /// Borderless tool window whose whole look is one bitmap. Without layered windows (Mono/X11)
    /// the bitmap becomes the background image, and a transparent form lets clicks go to the
    /// window below where the platform allows it.
    /// </summary>
    public class LayeredForm : BaseForm
    {
        const int WS_EX_TRANSPARENT = 0x20;
        const int WS_EX_TOOLWINDOW = 0x80;
        bool transparent;

        public LayeredForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackgroundImageLayout = ImageLayout.None;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TOOLWINDOW;
                if (transparent)
                {
                    cp.ExStyle |= WS_EX_TRANSPARENT;
                }
                return cp;
            }
        }

        protected void SetTransparent(bool value)
        {
            transparent = value;
            if (IsHandleCreated)
            {
                UpdateStyles();
            }
        }

        protected void UpdateLayeredWindow(Bitmap bmp)
        {
            Image old = BackgroundImage;
            BackgroundImage = (Bitmap)bmp.Clone();
            if (old != null)
            {
                old.Dispose();
            }
        }
    }
}

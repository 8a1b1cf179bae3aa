using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Dialog frame: the popup header colours, a close button, a minimize button when MinimizeBox
    /// is set, and the title as drag area. The layout is MainFrameForm's without the maximize
    /// slot.
    /// </summary>
    public class PopupFrameForm : FrameForm
    {
        private static Pen headerTopPen = new Pen(ResMgr.Table.PopupWinHeaderTopColor);
        private static Brush headerBrush = new SolidBrush(ResMgr.Table.PopupWinHeaderBackColor);
        private static Brush titleBrush = new SolidBrush(ResMgr.Table.PopupWinHeaderForeColor);
        private static Size buttonSize = DpiProcessor.GetScaledSize(13, 13);

        /// <summary>
        /// Offset of the cursor from the form's corner while the title is dragged by mouse
        /// messages; empty when not dragging.
        /// </summary>
        private Point? dragOffset;

        public PopupFrameForm()
        {
            // Popups only get a minimize button where a form asks for one (the webcam window).
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = ResMgr.Table.PopupWinBackColor;
        }

        protected override Pen WinHeaderTopPen
        {
            get { return headerTopPen; }
        }

        protected override Brush WinHeaderBrush
        {
            get { return headerBrush; }
        }

        protected override Brush WinTitleBrush
        {
            get { return titleBrush; }
        }

        protected override void DrawButtons(Graphics graphics)
        {
            Image img = MouseDownBtnClose ? ResMgr.Table.HeaderPopupCloseBtnDown
                : MouseHoverBtnClose ? ResMgr.Table.HeaderPopupCloseBtnHover : ResMgr.Table.HeaderPopupCloseBtnNormal;
            graphics.DrawImage(img, GetCloseButtonRect());
            if (MinimizeBox)
            {
                img = MouseDownBtnMin ? ResMgr.Table.HeaderPopupMinBtnDown
                    : MouseHoverBtnMin ? ResMgr.Table.HeaderPopupMinBtnHover : ResMgr.Table.HeaderPopupMinBtnNormal;
                graphics.DrawImage(img, GetMinButtonRect());
            }
        }

        protected override Rectangle GetCloseButtonRect()
        {
            int right = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            return new Rectangle(Width - right - buttonSize.Width, (HEADER_HEIGHT - buttonSize.Height) / 2 + 1, buttonSize.Width, buttonSize.Height);
        }

        protected override Rectangle GetMinButtonRect()
        {
            if (!MinimizeBox)
            {
                return Rectangle.Empty;
            }
            Rectangle close = GetCloseButtonRect();
            return new Rectangle(close.Left - DpiProcessor.GetScaledValue(8, ScaleXY.X) - buttonSize.Width, close.Top, buttonSize.Width, buttonSize.Height);
        }

        protected override Rectangle GetTitleRect()
        {
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X) + IconSize.Width;
            int right = MinimizeBox ? GetMinButtonRect().Left : GetCloseButtonRect().Left;
            int gap = DpiProcessor.GetScaledValue(4, ScaleXY.X);
            return Rectangle.FromLTRB(left + gap, 1, right - gap, HEADER_HEIGHT - 1);
        }

        // Where the window system does not turn the title into a caption (WM_NCHITTEST), the
        // title still moves the form.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && GetTitleRect().Contains(e.Location))
            {
                dragOffset = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragOffset.HasValue && e.Button == MouseButtons.Left)
            {
                Point screen = PointToScreen(e.Location);
                Location = new Point(screen.X - dragOffset.Value.X, screen.Y - dragOffset.Value.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragOffset = null;
        }
    }
}

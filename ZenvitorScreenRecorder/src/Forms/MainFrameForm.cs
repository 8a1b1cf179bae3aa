/*
 * Gives the frame its main-window look: a header brush chosen once for all instances, close,
 * maximize and minimize buttons laid out from the right edge, and a title rectangle between the
 * icon and those buttons. It adds a status bar along the bottom, reserved through Padding.Bottom
 * in OnLoad, that shows the recording status, a separator, the task status, the version and a
 * sizing grip. Setting either status string repaints only that strip. PaintStatusBar records where
 * the task status text was drawn, and OnMouseMove tests that rectangle to highlight the text and
 * show a hand cursor, so this hover works only after the status bar has been painted once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Forms
{
    public class MainFrameForm : FrameForm
    {
        /// <summary>
        /// Created lazily in WinHeaderBrush, then shared by all instances for the life of the
        /// process.
        /// </summary>
        private static Brush winHeaderBrush;
        private static Pen winHeaderTopPen = new Pen(ResourceMgr.ResourceTable.MainWinHeaderTopColor);
        private static Brush winTitleBrush = new SolidBrush(ResourceMgr.ResourceTable.MainWinTitleColor);
        private static Size buttonSize = DpiProcessor.GetScaledSize(13, 13);

        //      private string
        private string recStatusStr = Lang.commReady;
        private string taskStatusStr = Lang.SchedulerTaskNoScheduleTask;
        /// <summary>
        /// Height of the bottom status strip; OnLoad adds it as bottom padding, and UpdateStatusBar
        /// and PaintStatusBar place the strip with it.
        /// </summary>
        protected readonly int STATUS_HEIGHT = DpiProcessor.GetScaledValue(28, ScaleXY.Y);
        /// <summary>
        /// Reset on every PaintStatusBar to the area around the task status text; it stays empty
        /// until the first paint.
        /// </summary>
        private Rectangle taskStatusRect = Rectangle.Empty;
        private StringFormat statusStrFmt = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);

        private bool mouseInTaskStatusText = false;

        //      private Brush
        private Brush statusNormalBrush = new SolidBrush(ResourceMgr.ResourceTable.StatusbarNormalForeColor);
        private Brush taskStatusHighlightBrush = new SolidBrush(ResourceMgr.ResourceTable.StatusbarHighlightForeColor);
        /// <summary>
        /// Fixed color for the task status text while the pointer is not over it.
        /// </summary>
        private Brush taskStatusNormalBrush = new SolidBrush(Color.FromArgb(0x1f, 0x93, 0xd7));

        private System.ComponentModel.IContainer components;

        protected override Pen WinHeaderTopPen
        {
            get 
            {
                return MainFrameForm.winHeaderTopPen;
            }
        }
        protected override Brush WinHeaderBrush
        {
            get 
            {
                // The choice between a gradient and a solid fill happens on first access only; a
                // later change in App.IsFreeVersion does not rebuild the brush.
                if (MainFrameForm.winHeaderBrush == null)
                {
                    if (App.IsFreeVersion)
                    {
                        // Vertical gradient from the top row down to row HEADER_HEIGHT - 1, the
                        // last row of the header.
                        MainFrameForm.winHeaderBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, HEADER_HEIGHT - 1), ResourceMgr.ResourceTable.MainWinHeaderBackGradientColorStart, ResourceMgr.ResourceTable.MainWinHeaderBackGradientColorEnd);
                    }
                    else
                    {
                        MainFrameForm.winHeaderBrush = new System.Drawing.SolidBrush(ResourceMgr.ResourceTable.MainWinHeaderBackColor);
                    }
                }
                return MainFrameForm.winHeaderBrush;
            }
        }


        protected override Brush WinTitleBrush
        {
            get 
            {
                return MainFrameForm.winTitleBrush;
            }
        }

        public string RecStatusStr
        {
            get
            {
                return this.recStatusStr;
            }
            set
            {
                // Equal values are ignored, so repeating the same text causes no repaint.
                if (this.recStatusStr != value)
                {
                    this.recStatusStr = value;
                    this.UpdateStatusBar();
                }
            }
        }

        public string TaskStatusStr
        {
            get
            {
                return this.taskStatusStr;
            }
            set
            {
                if (this.taskStatusStr != value)
                {
                    this.taskStatusStr = value;
                    this.UpdateStatusBar();
                }
            }
        }

        /// <summary>
        /// A change repaints the task status area and switches between the hand and default
        /// cursors; the guard keeps the cursor from being reset on every mouse move.
        /// </summary>
        private bool MouseInTaskStatusText
        {
            get
            {
                return this.mouseInTaskStatusText;
            }
            set
            {
                if (this.mouseInTaskStatusText != value)
                {
                    this.mouseInTaskStatusText = value;
                    this.Invalidate(this.TaskStatusRect);
                    this.Cursor = this.mouseInTaskStatusText ? Cursors.Hand : Cursors.Default;
                }
            }
        }

        protected Rectangle TaskStatusRect
        {
            get
            {
                return this.taskStatusRect;
            }
            set
            {
                this.taskStatusRect = value;
            }
        }
        public MainFrameForm()
        {
            InitializeComponent();
            // Centers the status text vertically within the STATUS_HEIGHT rectangles passed to
            // DrawString.
            this.statusStrFmt.LineAlignment = System.Drawing.StringAlignment.Center;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keeps FrameForm's top padding and adds a STATUS_HEIGHT bottom band so docked
            // controls stop above the status bar; this must run after base.OnLoad, which resets
            // Padding.
            Padding = new Padding(Padding.Left, Padding.Top, Padding.Right, STATUS_HEIGHT);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after the frame because FrameForm.OnPaint clears the whole surface first.
            PaintStatusBar(e.Graphics);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Tests against the rectangle from the last paint.
            this.MouseInTaskStatusText = this.TaskStatusRect.Contains(e.Location);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.MouseInTaskStatusText = false;
        }

        protected override void DrawButtons(Graphics graphics)
        {
            Image img = ResourceMgr.ResourceTable.HeaderCloseBtnNormal;
            // Pressed takes priority over hover, and the normal image is used otherwise.
            if (MouseDownBtnClose)
            {
                img = ResourceMgr.ResourceTable.HeaderCloseBtnDown;
            }
            else if (MouseHoverBtnClose)
            {
                img = ResourceMgr.ResourceTable.HeaderCloseBtnHover;
            }
            graphics.DrawImage(img, GetCloseButtonRect());

            if (MaximizeBox)
            {
                // While maximized the button shows the restore images, matching what a click on it
                // will do.
                bool maximized = WindowState == FormWindowState.Maximized;
                Image maxImage = maximized ? ResourceMgr.ResourceTable.HeaderRestoreBtnNormal : ResourceMgr.ResourceTable.HeaderMaxBtnNormal;
                if (MouseDownBtnMax)
                {
                    maxImage = maximized ? ResourceMgr.ResourceTable.HeaderRestoreBtnDown : ResourceMgr.ResourceTable.HeaderMaxBtnDown;
                }
                else if (MouseHoverBtnMax)
                {
                    maxImage = maximized ? ResourceMgr.ResourceTable.HeaderRestoreBtnHover : ResourceMgr.ResourceTable.HeaderMaxBtnHover;
                }
                graphics.DrawImage(maxImage, GetMaxButtonRect());
            }
            if (MinimizeBox)
            {
                Image minImage = ResourceMgr.ResourceTable.HeaderMinBtnNormal;
                if (MouseDownBtnMin)
                {
                    minImage = ResourceMgr.ResourceTable.HeaderMinBtnDown;
                }
                else if (MouseHoverBtnMin)
                {
                    minImage = ResourceMgr.ResourceTable.HeaderMinBtnHover;
                }
                graphics.DrawImage(minImage, GetMinButtonRect());
            }
        }

        protected override Rectangle GetCloseButtonRect()
        {
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            // Example: with a Width of 400, a scaled margin of 10 and 13-pixel buttons, the close
            // button starts at x = 400 - 10 - 13 = 377; y centers it in the header with one extra
            // pixel down.
            return new Rectangle(this.Width - left - buttonSize.Width, (HEADER_HEIGHT - buttonSize.Height) / 2 + 1, buttonSize.Width, buttonSize.Height);
        }

        protected override Rectangle GetMaxButtonRect()
        {
            if (!MaximizeBox)
            {
                return Rectangle.Empty;
            }
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            int gap = DpiProcessor.GetScaledValue(8, ScaleXY.X);
            // Sits one gap plus one button width left of close; with the same numbers and a gap of
            // 8, x = 377 - 8 - 13 = 356.
            return new Rectangle(Width - left - buttonSize.Width - gap - buttonSize.Width, (HEADER_HEIGHT - buttonSize.Height) / 2 + 1, buttonSize.Width, buttonSize.Height);
        }

        protected override Rectangle GetMinButtonRect()
        {
            if (!MinimizeBox)
            {
                return Rectangle.Empty;
            }
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            int gap = DpiProcessor.GetScaledValue(8, ScaleXY.X);
            // Without a maximize button, minimize takes its slot (356 in the example); otherwise
            // it moves one more slot left, to 335.
            if (!MaximizeBox)
            {
                return new Rectangle(Width - left - buttonSize.Width - gap - buttonSize.Width, (HEADER_HEIGHT - buttonSize.Height) / 2 + 1, buttonSize.Width, buttonSize.Height);
            }
            return new Rectangle(Width - left - buttonSize.Width - gap * 2 - buttonSize.Width * 2, (HEADER_HEIGHT - buttonSize.Height) / 2 + 1, buttonSize.Width, buttonSize.Height);
        }

        /// <summary>
        /// This rectangle also serves as the drag area in FrameForm's hit test, so it must not
        /// overlap the buttons.
        /// </summary>
        protected override Rectangle GetTitleRect()
        {
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            int titleLeft = left + FrameForm.IconSize.Width;
            int gap = DpiProcessor.GetScaledValue(8, ScaleXY.X);
            // Starts at the close button's left edge and moves one slot left per extra button
            // shown, ending at the leftmost button's x; with both shown in the example that is
            // 335, and the inset makes the right edge 331.
            int titleRight = this.Width - left - buttonSize.Width;
            if (MaximizeBox)
            {
                titleRight = titleRight - gap - buttonSize.Width;
            }
            if (MinimizeBox)
            {
                titleRight = titleRight - gap - buttonSize.Width;
            }
            int inset = DpiProcessor.GetScaledValue(4, ScaleXY.X);
            // Top and bottom are inset one pixel inside the header band.
            return Rectangle.FromLTRB(titleLeft + inset, 1, titleRight - inset, FrameForm.HEADER_HEIGHT - 1);
        }

        /// <summary>
        /// Invalidates the same strip that PaintStatusBar draws, starting at Height - 1 -
        /// STATUS_HEIGHT.
        /// </summary>
        private void UpdateStatusBar()
        {
            Invalidate(new Rectangle(0, Height - 1 - STATUS_HEIGHT, Width, STATUS_HEIGHT));
        }

        private void PaintStatusBar(Graphics graphics)
        {
            int x = DpiProcessor.GetScaledValue(4, ScaleXY.X);
            // Based on the form's Height minus one, matching UpdateStatusBar.
            int top = this.Height - 1 - STATUS_HEIGHT;
            int padding = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            // Each text is measured first so it gets a box just wide enough plus padding, and the
            // next item can start right after it.
            Size size = graphics.MeasureString(RecStatusStr, Fonts.Font12, Width, this.statusStrFmt).ToSize();
            graphics.DrawString(RecStatusStr, Fonts.Font12, this.statusNormalBrush, new RectangleF(x, top, size.Width + padding, STATUS_HEIGHT), this.statusStrFmt);
            x += size.Width + padding;
            // The separator is 40% of the strip height; with a STATUS_HEIGHT of 28 it is 11 pixels
            // tall, running from top + 9 to top + 19.
            int separatorHeight = (int)(STATUS_HEIGHT * 0.4);
            Point p = new Point(x, top + STATUS_HEIGHT / 2 - separatorHeight / 2);
            Point pt = new Point(x, top + STATUS_HEIGHT / 2 + separatorHeight / 2);
            using (Pen pen = new Pen(ResourceMgr.ResourceTable.StatusbarSeperatorDarkColor))
            {
                graphics.DrawLine(pen, p, pt);
            }
            using (Pen pen2 = new Pen(ResourceMgr.ResourceTable.StatusbarSeperatorLightColor))
            {
                // A second line one pixel to the right in the light color gives the separator its
                // two-tone look.
                graphics.DrawLine(pen2, p.X + 1, p.Y, pt.X + 1, pt.Y);
            }
            // Skips the two separator pixels plus padding before the task text.
            x += 2 + padding;
            size = graphics.MeasureString(TaskStatusStr, Fonts.Font12, Width, this.statusStrFmt).ToSize();
            graphics.DrawString(TaskStatusStr, Fonts.Font12, (MouseInTaskStatusText) ? taskStatusHighlightBrush : taskStatusNormalBrush, new RectangleF(x, top, size.Width + padding, STATUS_HEIGHT), this.statusStrFmt);
            int fontHeight = Fonts.Font12.Height;
            // The hover area is narrowed by a third of the font height at both the top and the
            // bottom, so only the band around the text reacts.
            TaskStatusRect = new Rectangle(x, top + fontHeight / 3, size.Width + padding, STATUS_HEIGHT - fontHeight * 2 / 3);
            Image sizingGrip = ResourceMgr.ResourceTable.SizingGrip;
            int gripSize = DpiProcessor.GetScaledValue(8, ScaleXY.X);
            Rectangle clientRectangle = this.ClientRectangle;
            // The grip sits in the bottom-right corner of the client area, gripSize on each side.
            Rectangle destRect = new Rectangle(clientRectangle.Right - gripSize, this.ClientRectangle.Bottom - gripSize, gripSize, gripSize);
            graphics.DrawImage(sizingGrip, destRect);

            string version = App.Version;

            size = graphics.MeasureString(version, Fonts.Font12, Width, this.statusStrFmt).ToSize();
            // Right-aligned against the grip: the box's left is destRect.Left - padding - width
            // and its width is width + padding, so with left-aligned text the padding becomes the
            // gap before the grip.
            graphics.DrawString(version, Fonts.Font12, this.statusNormalBrush, new RectangleF(destRect.Left - padding - size.Width, top, size.Width + padding, STATUS_HEIGHT), this.statusStrFmt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "MainFrameForm";
            this.Text = "MainForm";

            this.ResumeLayout(false);
        }

        #endregion
    }
}

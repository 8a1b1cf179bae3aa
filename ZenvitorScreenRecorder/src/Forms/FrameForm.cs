/*
 * Draws a borderless window frame of its own: a header band with an icon, a title and caption
 * buttons, plus a translucent mask while the form cannot take focus. Subclasses supply the button
 * and title rectangles and the button images by overriding the Get...Rect methods and DrawButtons.
 * The base versions return empty rectangles and draw nothing, so the frame has no working buttons
 * on its own. The mouse handlers keep hover and pressed flags, and each flag repaints only its own
 * button. OnMouseClick turns a click into close, a maximize toggle or minimize, while WndProc
 * answers hit tests so the title area drags the window and the bottom-right corner resizes it when
 * CanResize is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.BaseForms;
using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Forms
{
    public class FrameForm : ShadowedForm
    {
        /// <summary>
        /// Height of the header band, scaled once when the type is initialized; painting, icon
        /// centering and Padding.Top all use it, and so does the gradient in subclasses.
        /// </summary>
        protected static readonly int HEADER_HEIGHT = DpiProcessor.GetScaledValue(32, ScaleXY.Y);
        /// <summary>
        /// White at alpha 0x33 (about 20% opacity), laid over the whole client area in OnPaint
        /// while CanFocus is false so the form looks dimmed.
        /// </summary>
        private static Brush disabledMaskingBrush = new SolidBrush(Color.FromArgb(0x33, 0xff, 0xff, 0xff));

        private static Image iconImg = ResourceMgr.ResourceTable.HeaderIcon;
        private static Size iconSize = DpiProcessor.GetScaledSize(23, 23);

        private FrameForm.TextAlign _TextAlign;
        /// <summary>
        /// Width of the zone, measured from the right and bottom edges, that WmNcHitTest reports as
        /// the bottom-right sizing corner.
        /// </summary>
        private readonly int BorderMargin = DpiProcessor.GetScaledValue(8, ScaleXY.X);

        //关闭按钮点击状态
        private bool _MouseDownBtnClose = false;
        /// <summary>
        /// Pressed and hover flags for the caption buttons; they are written only through the
        /// matching properties below, which repaint the button when the value changes.
        /// </summary>
        private bool _MouseDownBtnMax = false;
        private bool _MouseHoverBtnMax = false;
        private bool _MouseDownBtnMin = false;
        private bool _MouseHoverBtnClose = false;
        private bool _MouseHoverBtnMin = false;

        private System.ComponentModel.IContainer components;

        #region 定义书签使用的API参数

        /// <summary>
        /// 拥有标题栏菜单  窗体可拖动，支持双击最大化
        /// </summary>
        public const int WS_SYSMENU = 0x80000;

        /// <summary>
        /// 拥有最小化按钮
        /// </summary>
        public const int WS_MINIMIZEBOX = 0x20000;

        private const int WIN32_WM_NCHITTEST = 0x84;
        private const int WIN32_WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// Hit-test results placed in m.Result: caption lets the system drag the window,
        /// bottom-right lets it resize from that corner.
        /// </summary>
        private const int WIN32_HTCAPTION = 2;
        private const int WIN32_HTBOTTOMRIGHT = 17;

        private const int WIN32_SC_MAXIMIZE2 = 0xF032;

        /// <summary>
        /// Takes the low 16 bits of a packed lParam and casts through short so the sign is kept:
        /// 0xFFFF becomes -1, which matters for screen coordinates left of or above the primary
        /// monitor.
        /// </summary>
        private static int LOWORD(int value)
        {
            return (short)(value & 0xFFFF);
        }

        /// <summary>
        /// Same for the high 16 bits, giving the signed y coordinate of a packed point.
        /// </summary>
        private static int HIWORD(int value)
        {
            return (short)(value >> 0x10);
        }

        #endregion
        /// <summary>
        /// Shared by every title draw; the TitleAlign setter rewrites its alignments, and NoWrap
        /// keeps the title on one line.
        /// </summary>
        private StringFormat titleTextFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
        public delegate void FormCallback();
        public FrameForm()
        {
            InitializeComponent();
            // User painting, all painting in WM_PAINT and optimized double buffering together let
            // OnPaint draw the whole frame into a buffer without a separate background erase.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            this.Icon = ResourceMgr.ResourceTable.AppIcon;
            // Removes the system frame; everything in the header is drawn by OnPaint and made
            // interactive by the mouse handlers and WmNcHitTest.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Caps the size at the primary screen's working area, so maximizing the borderless
            // form stops at that area instead of covering the whole screen.
            this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            // Reserves the header band so docked child controls lay out below it; OnLoad sets it
            // again.
            Padding = new Padding(0, HEADER_HEIGHT, 0, 0);
            //      app's font
            this.Font = Fonts.Font12;

            TitleAlign = FrameForm.TextAlign.Left;

            // Corner resizing stays off until a subclass sets CanResize.
            CanResize = false;
        }

        protected static Size IconSize
        {
            get
            {
                return iconSize;
            }
        }

        /// <summary>
        /// Maps the enum onto the shared StringFormat: Left to Near, Center to Center, Right to
        /// Far, with the line alignment always centered vertically; the setter does not repaint, so
        /// the change shows on the next paint.
        /// </summary>
        public TextAlign TitleAlign
        {
            get
            {
                return this._TextAlign;
            }
            set
            {
                this._TextAlign = value;
                this.titleTextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                this.titleTextFormat.Alignment = (this._TextAlign == FrameForm.TextAlign.Center) ? StringAlignment.Center : ((this._TextAlign == FrameForm.TextAlign.Left) ? StringAlignment.Near : StringAlignment.Far);
            }
        }

        public enum TextAlign
        {
            Left,
            Center,
            Right,
        }
        /// <summary>
        /// Colors for the header's top line, its fill and the title text; subclasses override these
        /// to restyle the frame without touching OnPaint.
        /// </summary>
        protected virtual Pen WinHeaderTopPen
        {
            get
            {
                return Pens.Red;
            }
        }

        protected virtual Brush WinHeaderBrush
        {
            get
            {
                return Brushes.White;
            }
        }

        protected virtual Brush WinTitleBrush
        {
            get
            {
                return Brushes.White;
            }
        }


        /// <summary>
        /// Updates Text and repaints only the title rectangle; it must run on the UI thread, and
        /// other threads use SafeSetTitle.
        /// </summary>
        public void SetTitle(string text)
        {
            this.Text = text;
            Invalidate(GetTitleRect());
        }

        /// <summary>
        /// 安全的设置窗体Title
        /// </summary>
        /// <param name="text"></param>
        public void SafeSetTitle(string text)
        {
            // Invoke runs SetTitle on the thread that owns the handle and waits for it; any
            // exception it throws is discarded, so the caller never sees a failure.
            FormCallback cb = new FormCallback(() => this.SetTitle(text));
            try
            {
                this.Invoke(cb);
            }
            catch { }
        }

        /// <summary>
        /// When true, WmNcHitTest reports the bottom-right corner as a sizing border.
        /// </summary>
        protected bool CanResize { get; set; }

        #region 是否点击或者鼠标悬浮过
        /// <summary>
        /// Each of these properties repaints just its button's rectangle, and only when the value
        /// actually changes, so repeated mouse events with the same result cause no repaint.
        /// </summary>
        protected bool MouseDownBtnClose
        {
            get { return _MouseDownBtnClose; }
            set
            {
                if (_MouseDownBtnClose != value)
                {
                    _MouseDownBtnClose = value;
                    Invalidate(GetCloseButtonRect());
                }
            }
        }

        protected bool MouseDownBtnMax
        {
            get { return _MouseDownBtnMax; }
            set
            {
                if (_MouseDownBtnMax != value)
                {
                    _MouseDownBtnMax = value;
                    Invalidate(GetMaxButtonRect());
                }
            }
        }

        protected bool MouseHoverBtnMax
        {
            get { return _MouseHoverBtnMax; }
            set
            {
                if (_MouseHoverBtnMax != value)
                {
                    _MouseHoverBtnMax = value;
                    Invalidate(GetMaxButtonRect());
                }
            }
        }

        protected bool MouseDownBtnMin
        {
            get { return this._MouseDownBtnMin; }
            set
            {
                if (this._MouseDownBtnMin != value)
                {
                    this._MouseDownBtnMin = value;
                    Invalidate(GetMinButtonRect());
                }
            }
        }

        protected bool MouseHoverBtnClose
        {
            get { return _MouseHoverBtnClose; }
            set
            {
                if (_MouseHoverBtnClose != value)
                {
                    _MouseHoverBtnClose = value;
                    Invalidate(GetCloseButtonRect());
                }
            }
        }

        protected bool MouseHoverBtnMin
        {
            get { return _MouseHoverBtnMin; }
            set
            {
                if (_MouseHoverBtnMin != value)
                {
                    _MouseHoverBtnMin = value;
                    Invalidate(GetMinButtonRect());
                }
            }
        }


        #endregion


        /// <summary>
        /// Adds WS_MINIMIZEBOX to the style used when the handle is created, even though the form
        /// has no system border.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.Style |= WS_MINIMIZEBOX; //添加最小化按钮
                return createParams;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Set again after loading so the header space is reserved even if Padding changed
            // after construction; MainFrameForm then adds its bottom strip to it.
            this.Padding = new Padding(0, HEADER_HEIGHT, 0, 0);

            // Repaints the title rectangle whenever the language changes.
            Lang.LanguageChanged += () => Invalidate(GetTitleRect());
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Invalidates each nonzero padding band plus one pixel, so frame areas outside the
            // child controls redraw at the new size; with Padding.Top equal to HEADER_HEIGHT, the
            // top strip is Width by HEADER_HEIGHT + 1.
            if (Padding.Top > 0)
            {
                Invalidate(new Rectangle(0, 0, Width, Padding.Top + 1));
            }
            if (Padding.Left > 0)
            {
                Invalidate(new Rectangle(0, 0, Padding.Left + 1, Height));
            }
            if (Padding.Bottom > 0)
            {
                Invalidate(new Rectangle(0, Height - 1 - this.Padding.Bottom, Width, Padding.Bottom));
            }
            if (Padding.Right > 0)
            {
                Invalidate(new Rectangle(Width - 1 - Padding.Right, 0, Padding.Right, Height));
            }
        }
        /// <summary>
        /// By default delegates to DoClose; subclasses override it to change what the close button
        /// does.
        /// </summary>
        protected virtual void OnCloseButtonClicked()
        {
            DoClose();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            #region 是否鼠标悬浮
            // Close is tested first, and each later test requires the earlier flags to be false,
            // so at most one button is marked as hovered even if rectangles overlap.
            MouseHoverBtnClose = GetCloseButtonRect().Contains(e.Location);
            MouseHoverBtnMax = ((!MouseHoverBtnClose) && GetMaxButtonRect().Contains(e.Location));
            MouseHoverBtnMin = ((!MouseHoverBtnClose) && (!MouseHoverBtnMax) && GetMinButtonRect().Contains(e.Location));
            #endregion
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            #region 鼠标单击
            // Same precedence as hover: close, then maximize, then minimize; pressing anywhere
            // else clears all three pressed flags.
            MouseDownBtnClose = GetCloseButtonRect().Contains(e.Location);
            MouseDownBtnMax = !MouseDownBtnClose && GetMaxButtonRect().Contains(e.Location);
            MouseDownBtnMin = !MouseDownBtnClose && !MouseDownBtnMax && GetMinButtonRect().Contains(e.Location);
            #endregion
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears hover when the pointer leaves so no button stays highlighted.
            MouseHoverBtnClose = false;
            MouseHoverBtnMax = false;
            MouseHoverBtnMin = false;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            #region 鼠标放开
            // Releasing the mouse clears the pressed look wherever it happens; the button action
            // itself runs in OnMouseClick.
            MouseDownBtnClose = false;
            MouseDownBtnMax = false;
            MouseDownBtnMin = false;
            #endregion
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // Hover is recomputed from the live cursor position, which may differ from e.Location,
            // so the highlight matches where the pointer is after the click.
            Point point = PointToClient(Control.MousePosition);
            MouseHoverBtnClose = GetCloseButtonRect().Contains(point);
            MouseHoverBtnMax = !MouseHoverBtnClose && GetMaxButtonRect().Contains(point);
            MouseHoverBtnMin = !MouseHoverBtnClose && !MouseHoverBtnMax && GetMinButtonRect().Contains(point);

            Rectangle closeRect = GetCloseButtonRect();

            // Close is checked first and returns early, so no other button acts on the same click.
            if (closeRect.Contains(e.Location))
            {
                OnCloseButtonClicked();
                return;
            }
            // Maximize and minimize act only when the form's MaximizeBox or MinimizeBox is set;
            // the maximize button toggles between Maximized and Normal.
            if (MaximizeBox)
            {
                Rectangle maxRect = GetMaxButtonRect();
                if (maxRect.Contains(e.Location))
                {
                    WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                    return;
                }
            }
            if (MinimizeBox)
            {
                Rectangle minRect = GetMinButtonRect();
                if (minRect.Contains(e.Location))
                {
                    WindowState = FormWindowState.Minimized;
                }
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Repaints the whole form whenever activation changes.
            Invalidate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Invalidate();
        }

        /// <summary>
        /// Messages fully answered here skip base.WndProc; all others, including hit tests that
        /// WmNcHitTest declines, get the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            bool handled = false;
            switch (m.Msg)
            {
                case WIN32_WM_NCHITTEST:
                    handled = WmNcHitTest(ref m);
                    break;

                case WIN32_WM_SYSCOMMAND:
                    // Swallows the maximize command, for example from double-clicking the caption
                    // area, when the form has no maximize box. Setting handled keeps it away from
                    // base.WndProc.
                    if ((m.WParam == (IntPtr)WIN32_SC_MAXIMIZE2) && !MaximizeBox)
                    {
                        m.WParam = IntPtr.Zero;
                        handled = true;
                    }
                    break;
            }
            if (!handled)
            {
                base.WndProc(ref m);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Clears to BackColor, then paints the header fill, a one-pixel top line, the icon,
            // the title and the buttons in that order, so later items draw over earlier ones.
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(WinHeaderBrush, 0, 0, this.Width, HEADER_HEIGHT);
            e.Graphics.DrawLine(WinHeaderTopPen, 0, 0, this.Width - 1, 0);

            e.Graphics.DrawImage(iconImg, GetIconRect());

            // A null or empty Text skips the title draw.
            if (!string.IsNullOrEmpty(this.Text))
            {
                e.Graphics.DrawString(this.Text, this.Font, WinTitleBrush, GetTitleRect(), this.titleTextFormat);
            }

            // The base DrawButtons draws nothing, so the subclass supplies all button images.
            DrawButtons(e.Graphics);

            // CanFocus is false while the form is disabled, and the mask is painted last so it
            // also covers the header and buttons.
            if (!CanFocus)
            {
                e.Graphics.FillRectangle(disabledMaskingBrush, this.ClientRectangle);
            }
        }
        /// <summary>
        /// Hook for subclasses; together with the base Get...Rect methods returning
        /// Rectangle.Empty, which contains no point, hover, press, click and caption tests never
        /// match until they are overridden.
        /// </summary>
        protected virtual void DrawButtons(Graphics graphics)
        {
        }

        protected virtual Rectangle GetCloseButtonRect()
        {
            return Rectangle.Empty;
        }

        protected virtual Rectangle GetMaxButtonRect()
        {
            return Rectangle.Empty;
        }

        protected virtual Rectangle GetMinButtonRect()
        {
            return Rectangle.Empty;
        }

        protected virtual Rectangle GetTitleRect()
        {
            return Rectangle.Empty;
        }

        private Rectangle GetIconRect()
        {
            // Example: with a HEADER_HEIGHT of 32 and an icon 23 high, the top is (32 - 23) / 2 +
            // 1 = 5, which centers the icon and shifts it one pixel down.
            int left = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            return new Rectangle(left, (HEADER_HEIGHT - iconSize.Height) / 2 + 1, iconSize.Width, iconSize.Height);
        }

        #region 显示按钮
        private bool WmNcHitTest(ref Message m)
        {
            // The truncation keeps the low 32 bits of lParam, where the screen x and y are packed;
            // LOWORD and HIWORD then split and sign-extend them.
            int longValue = unchecked((int)m.LParam.ToInt64());
            Point point = new Point(LOWORD(longValue), HIWORD(longValue));

            // Converted to client coordinates so it can be compared with the same rectangles used
            // for painting.
            point = PointToClient(point);
            // The title rectangle, and the icon rectangle when ShowIcon is false, answer as
            // caption so the system drags the window from there; the close and minimize hover
            // flags are refreshed at the same time.
            if (GetTitleRect().Contains(point) || (!ShowIcon && GetIconRect().Contains(point)))
            {
                m.Result = new IntPtr(WIN32_HTCAPTION);

                MouseHoverBtnClose = GetCloseButtonRect().Contains(point);
                MouseHoverBtnMin = GetMinButtonRect().Contains(point);
                return true;
            }
            if (CanResize)
            {

                // Example: on a 400 by 300 form with a BorderMargin of 8, points with x above 392
                // and y above 292 become the sizing corner.
                if (point.X > this.Width - BorderMargin && point.Y > this.Height - BorderMargin)
                {
                    m.Result = new IntPtr(WIN32_HTBOTTOMRIGHT);
                    return true;
                }
            }
            // Returning false hands the message back to WndProc for the default hit test.
            return false;
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, before the base form releases its
            // own resources.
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
            this.Name = "FrameForm";
            this.Text = "FrameForm";

            this.ResumeLayout(false);
        } 
        #endregion
    }
}

/*
 * Provides a small, borderless, topmost, half-transparent handle used for dragging the recording
 * region. Mouse handlers record screen positions and raise MouseDownMoving on every real move
 * while the button is held. The listener then calls CalculateNewRegion with the region as it was
 * when the drag began, because the offset is measured from the press point, not from the previous
 * move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.BaseForms;

namespace Zenvitor.ScreenRecorder
{
    public class RecRegionMovingForm : BaseForm
    {
        /// <summary>
        /// Starting with an empty handler lets the event be raised without checking for null.
        /// </summary>
        public event EventHandler MouseDownMoving = (sender, e) => { };

        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        bool mousIsDown;
        /// <summary>
        /// 鼠标按下时的绝对坐标
        /// </summary>
        Point MouseDownPosition { get; set; }
        /// <summary>
        /// 当前鼠标的位置
        /// </summary>
        Point MouseCurPosition { get; set; }

        private IContainer components;

        /// <summary>
        /// 计算移动后的最新录制区域
        /// </summary>
        /// <param name="startRegion"></param>
        /// <returns></returns>
        public Rectangle CalculateNewRegion(Rectangle startRegion)
        {
            // With a start of (100,100) sized 200x150, a press at (50,50) and the cursor at
            // (80,40), the new corner is (130,90).
            Point p = new Point(startRegion.X + (MouseCurPosition.X - MouseDownPosition.X),
                                startRegion.Y + (MouseCurPosition.Y - MouseDownPosition.Y));
            Rectangle region = ScreenProcessor.GetAllScreenBounds();
            // The left and top edges are checked first. With combined screen bounds 1920 wide from
            // 0, an X of 1800 for a 200-wide region moves back to 1720.
            if (p.X < region.X)
            {
                p.X = region.X;
            }
            else if (p.X + startRegion.Width > region.Right)
            {
                p.X = region.Right - startRegion.Width;
            }

            if (p.Y < region.Y)
            {
                p.Y = region.Y;
            }
            else if (p.Y + startRegion.Height > region.Bottom)
            {
                p.Y = region.Bottom - startRegion.Height;
            }
            return new Rectangle(p, startRegion.Size);
        }

        public RecRegionMovingForm()
        {
            InitializeComponent();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mousIsDown = true;
            // Screen coordinates are used because the form moves under the cursor, so client
            // coordinates would not stay comparable.
            MouseDownPosition = PointToScreen(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point oldPosition = MouseCurPosition;
            // The current position is tracked even while the button is up, but the event fires
            // only while it is held and the position has changed.
            MouseCurPosition = PointToScreen(e.Location);
            if (mousIsDown && MouseCurPosition != oldPosition)
            {
                MouseDownMoving(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing the button stops further events; the stored positions are kept until the
            // next press.
            mousIsDown = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No auto-scaling is applied, so the handle keeps its 38x37 size on any DPI.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecRegionMovingForm));
            this.SuspendLayout();
            // 
            // RecRegionMovingForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.mouse_middle;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(38, 37);
            this.Cursor = Cursors.SizeAll;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RecRegionMovingForm";
            this.Opacity = 0.7D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SizingGripperForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}

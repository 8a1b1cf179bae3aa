/*
 * Covers an area with a semi-transparent white layered window that the user cannot close, giving
 * the look of a disabled program. Each time it becomes visible, it paints a bitmap of its current
 * client size and passes it to UpdateLayeredWindow. Its StartPosition is Manual, so its position
 * comes from its Location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.BaseForms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 用于模拟程序被禁用（遮罩）界面
    /// </summary>
    public class DisableMaskForm : LayeredForm
    {
        /// <summary>
        /// Alpha 204 of 255 makes the white fill about 80% opaque.
        /// </summary>
        private readonly static Brush bkgBrush = new SolidBrush(Color.FromArgb(204, Color.White));
        private static readonly Pen bkgPen = new Pen(Color.FromArgb(204, Color.White));

        public DisableMaskForm()
        {
            InitializeComponent();

            DisableUserClose = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetTransparent(true);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                // Skipped at zero width or height, because a Bitmap cannot be created with a zero
                // dimension.
                if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
                {
                    // The bitmap is rebuilt on every show, so a resize between shows is picked up.
                    using (Bitmap bmp = new Bitmap(ClientRectangle.Width, ClientRectangle.Height))
                    {
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.FillRectangle(bkgBrush, ClientRectangle);
                        }

                        UpdateLayeredWindow(bmp);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private void InitializeComponent()
        {
            SuspendLayout();

            AutoScaleDimensions = new SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DisableMaskForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "DisableMaskForm";

            ResumeLayout(false);
        }

        #endregion 
    }
}

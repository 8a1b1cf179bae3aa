/*
 * Borderless form that clips its window to a rounded outline and pairs itself with a
 * ShadowEffectForm. The shadow is created the first time the form becomes visible at run time. It
 * copies DisableUserClose then and on every EnableSafeCloseChanged, is hidden unless the window
 * state is Normal, and is closed after the form closes. The region is rebuilt when the control is
 * created, on each resize and when RoundStyle changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace Zenvitor.ScreenRecorder.BaseForms
{
    public class ShadowedForm : BaseForm
    {
        ShadowEffectForm shadow;
        RoundStyle roundStyle;
        private IContainer components = null;

        protected RoundStyle RoundStyle
        {
            get { return roundStyle; }
            set
            {
                if (roundStyle != value)
                {
                    roundStyle = value;
                    SetReion();
                }
            }
        }

        public ShadowedForm()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The shadow == null test keeps later hide and show cycles from creating a second
            // shadow and a second handler; DesignMode skips the shadow in the designer.
            if (this.Visible && !this.DesignMode && shadow == null)
            {
                this.shadow = new ShadowEffectForm(this);
                this.shadow.DisableUserClose = this.DisableUserClose;
                this.EnableSafeCloseChanged += (sender, args) =>
                    {
                        this.shadow.DisableUserClose = this.DisableUserClose;
                    };
                this.shadow.Show();
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (shadow != null)
            {
                shadow.Close();
                shadow = null;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SetReion();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetReion();
            if (shadow != null)
            {
                // A minimized or maximized window shows no shadow; it reappears when the state
                // returns to Normal.
                shadow.Visible = WindowState == FormWindowState.Normal;
            }
        }

        void SetReion()
        {
            using (var path = GraphicsPathHelper.CreatePath(new Rectangle(Point.Empty, this.Size), 2, this.RoundStyle, true))
            {
                Region region = new Region(path);
                // Adding the widened outline to the filled region keeps the pixels along the edge
                // itself inside the window, not just its interior.
                path.Widen(Pens.White);
                region.Union(path);
                this.Region = region;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(284, 262);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ShadowedForm";
            this.Text = "ShadowedForm";
            this.ResumeLayout(false);
        }
    }
}

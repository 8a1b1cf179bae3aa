/*
 * A form base that can refuse closes the user starts while code can still close it through
 * DoClose. Changing DisableUserClose raises EnableSafeCloseChanged so companion forms can copy the
 * setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.BaseForms
{
    public class BaseForm : Form
    {
        bool disableUserClose;
        /// <summary>
        /// canUserClose is the flag OnFormClosing actually reads; it stays the inverse of
        /// disableUserClose until DoClose forces it true.
        /// </summary>
        bool canUserClose = true;
        /// <summary>
        /// Starting with an empty delegate lets the setter raise the event without a null check.
        /// </summary>
        EventHandler EnableSafeCloseChangedImpl = delegate { };
        private IContainer components = null;

        public event EventHandler EnableSafeCloseChanged
        {
            add { EnableSafeCloseChangedImpl += value; }
            remove { EnableSafeCloseChangedImpl -= value; }
        }

        public bool DisableUserClose
        {
            get { return disableUserClose; }
            set
            {
                if (disableUserClose != value)
                {
                    disableUserClose = value;
                    canUserClose = !value;
                    EnableSafeCloseChangedImpl(this, EventArgs.Empty);
                }
            }
        }

        public BaseForm()
            : base()
        {
            InitializeComponent();
            this.Icon = ResMgr.Table.AppIcon;
        }

        public void DoClose()
        {
            canUserClose = true;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this.DisableUserClose && e.CloseReason == CloseReason.UserClosing)
            {
                // Runs after base has raised FormClosing, so this assignment replaces any Cancel a
                // handler set; after DoClose it is false.
                e.Cancel = !canUserClose;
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
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(284, 262);
            this.Name = "BaseForm";
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}

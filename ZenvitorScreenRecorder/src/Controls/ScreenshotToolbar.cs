/*
 * Base user control for a screenshot toolbar. It offers four notification events, a share
 * destination that only subclasses can set, and a capture surface property. Subclasses fire events
 * by passing an EventType to RaiseEvent. They override OnSurfaceChanged to react when Surf is
 * given a different surface.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Drawing;
using static Zenvitor.ScreenRecorder.Drawing.ShareDestionation;

namespace Zenvitor.ScreenRecorder.Controls
{
    public class ScreenshotToolbar : UserControl
    {
        /// <summary>
        /// Each event starts with an empty handler, so RaiseEvent can invoke it directly without a
        /// null check.
        /// </summary>
        public event EventHandler Finished = (sender, e) => { };
        public event EventHandler Canceled = (sender, e) => { };
        public event EventHandler Resumed = (sender, e) => { };
        public event EventHandler SharingTo = (sender, e) => { };

        /// <summary>
        /// Initialized to None in the constructor; only this class and subclasses can change it.
        /// </summary>
        public ShareDest SharingDest { get; protected set; }

        private CaptureSurface surf;
        public CaptureSurface Surf
        {
            get
            {
                return surf;
            }
            set
            {
                // Assigning the current value again does nothing, so the hook runs only on a real
                // change. The old value is saved before the field is overwritten, so the hook
                // receives both surfaces.
                if (surf != value)
                {
                    CaptureSurface oldSurf = surf;
                    surf = value;
                    OnSurfaceChanged(oldSurf, surf);
                }
            }
        }

        public ScreenshotToolbar()
            : base()
        {
            InitializeComponent();

            this.Font = Fonts.Font12;

            this.SharingDest = ShareDest.None;
        }

        /// <summary>
        /// Static, so one pen is shared by every toolbar instance and subclass.
        /// </summary>
        protected static Pen borderPen = new Pen(ResMgr.Table.EditBorderColor);

        protected enum EventType
        {
            Finished,
            Canceled,
            Resumed,
            SharingTo
        }

        /// <summary>
        /// Maps each EventType value to its event, with this control as sender and empty arguments.
        /// </summary>
        protected void RaiseEvent(EventType type)
        {
            switch (type)
            {
                case ScreenshotToolbar.EventType.Canceled:
                    this.Canceled(this, EventArgs.Empty);
                    break;
                case ScreenshotToolbar.EventType.Finished:
                    this.Finished(this, EventArgs.Empty);
                    break;
                case ScreenshotToolbar.EventType.Resumed:
                    this.Resumed(this, EventArgs.Empty);
                    break;
                case ScreenshotToolbar.EventType.SharingTo:
                    this.SharingTo(this, EventArgs.Empty);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Empty by default. It is called after the field already holds the new value, so reading
        /// Surf inside an override returns curSurf.
        /// </summary>
        protected virtual void OnSurfaceChanged(CaptureSurface oldSurf, CaptureSurface curSurf)
        {
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit Dispose call, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ScreenshotToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ScreenshotToolbar";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Borderless overlay showing the frozen screen. The user drags a region on the surface
    /// (CAPTURING); once a region is chosen the form moves to EDITING. Esc closes it with Cancel.
    /// The surface belongs to the caller and is not disposed with the form.
    /// </summary>
    public abstract class CaptureFormEditable : Form
    {
        protected CaptureSurface Surf;
        protected List<WindowDetails> windows;
        protected bool mouseIsDown;
        protected Point mouseCurPos;

        private CaptureState currentCaptureState = CaptureState.CAPTURING;

        protected CaptureFormEditable(CaptureSurface surf, List<WindowDetails> winDetails)
        {
            Surf = surf;
            windows = winDetails;

            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.Black;

            Surf.Location = Point.Empty;
            Controls.Add(Surf);
            Surf.CanvasRectChanged += (sender, e) => OnSurfaceCanvasRectChanged();
            Surf.CanvasResizing += OnSurfaceCanvasResizing;
            Surf.MouseDown += (sender, e) => mouseIsDown = true;
            Surf.MouseUp += (sender, e) => mouseIsDown = false;
            Surf.MouseMove += (sender, e) => mouseCurPos = e.Location;
        }

        /// <summary>
        /// The chosen region, in the surface's image coordinates.
        /// </summary>
        public Rectangle ResultRect
        {
            get { return Surf.CanvasRectangle; }
        }

        protected CaptureState CurrentCaptureState
        {
            get { return currentCaptureState; }
            set
            {
                if (currentCaptureState != value)
                {
                    currentCaptureState = value;
                    OnCurrentCaptureStateChanged();
                }
            }
        }

        /// <summary>
        /// Screen position of the mouse.
        /// </summary>
        protected Point GetCursorLocation()
        {
            return Cursor.Position;
        }

        /// <summary>
        /// Back to CAPTURING drops the region and any drawing tool.
        /// </summary>
        protected virtual void OnCurrentCaptureStateChanged()
        {
            if (CurrentCaptureState == CaptureState.CAPTURING)
            {
                Surf.DrawingMode = DrawingModes.None;
                Surf.SetCanvasRect(Rectangle.Empty);
            }
        }

        protected virtual void OnSurfaceCanvasRectChanged()
        {
        }

        /// <summary>
        /// The end of the first drag that leaves a region starts EDITING.
        /// </summary>
        protected virtual void OnSurfaceCanvasResizing(bool resizing)
        {
            Rectangle canvas = Surf.CanvasRectangle;
            if (!resizing && CurrentCaptureState == CaptureState.CAPTURING && canvas.Width > 0 && canvas.Height > 0)
            {
                CurrentCaptureState = CaptureState.EDITING;
            }
        }

        /// <summary>
        /// Returns true when the key was handled.
        /// </summary>
        protected virtual bool OnKeyMsg(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return OnKeyMsg(ref msg, keyData) || base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Controls.Remove(Surf);
            }
            base.Dispose(disposing);
        }
    }
}

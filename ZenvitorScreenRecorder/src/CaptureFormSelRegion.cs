using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Region picker for recording: once a region is dragged, the settings popup beside it sizes
    /// and moves it; the popup's OK closes the picker with OK, its close button with Cancel.
    /// </summary>
    public class CaptureFormSelRegion : CaptureFormEditable
    {
        private SelectRgionSettingForm settingForm;

        /// <summary>
        /// Rounds the region's width and height down to even numbers, as video encoders need.
        /// </summary>
        public bool EvenValueOnly { get; set; }

        /// <summary>
        /// The chosen region in screen coordinates.
        /// </summary>
        public Rectangle SelectedRegion { get; private set; }

        public CaptureFormSelRegion(CaptureSurface surf, List<WindowDetails> winDetails)
            : base(surf, winDetails)
        {
        }

        /// <summary>
        /// The end of each drag hands the region to the popup, which is shown after the first one.
        /// </summary>
        protected override void OnSurfaceCanvasResizing(bool resizing)
        {
            base.OnSurfaceCanvasResizing(resizing);
            Rectangle region = ScreenProcessor.ClientToAllScreen(Surf.CanvasRectangle);
            if (EvenValueOnly)
            {
                region.Width &= ~1;
                region.Height &= ~1;
            }
            // The popup's spinners take no size below 1.
            if (resizing || CurrentCaptureState != CaptureState.EDITING || region.Width <= 0 || region.Height <= 0)
            {
                return;
            }
            if (settingForm == null)
            {
                settingForm = new SelectRgionSettingForm { EvenValueOnly = EvenValueOnly, TopMost = true };
                settingForm.SelectedRegionChanged += (sender, e) => OnSettingRegionChanged();
                settingForm.OkButtonClicked += (sender, e) => { SelectedRegion = settingForm.SelectedRegion; DialogResult = DialogResult.OK; };
                settingForm.CloseButtonClicked += (sender, e) => DialogResult = DialogResult.Cancel;
            }
            settingForm.SelectedRegion = region;
            if (!settingForm.Visible)
            {
                settingForm.Show(this);
            }
        }

        /// <summary>
        /// Shows the popup's region on the surface and puts the popup below it, or above it where
        /// the screen ends.
        /// </summary>
        private void OnSettingRegionChanged()
        {
            Rectangle region = settingForm.SelectedRegion;
            Surf.SetCanvasRect(ScreenProcessor.AllScreenToClient(region));
            Rectangle screen = Screen.FromRectangle(region).Bounds;
            int top = region.Bottom + settingForm.Height <= screen.Bottom ? region.Bottom : Math.Max(screen.Top, region.Top - settingForm.Height);
            settingForm.Location = new Point(Math.Max(screen.Left, Math.Min(region.Left, screen.Right - settingForm.Width)), top);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (settingForm != null)
            {
                settingForm.Dispose();
            }
            base.OnFormClosed(e);
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Region picker for recording: closes with OK as soon as a region is dragged.
    /// </summary>
    public class CaptureFormSelRegion : CaptureFormEditable
    {
        /// <summary>
        /// Rounds the region's width and height down to even numbers, as video encoders need.
        /// </summary>
        public bool EvenValueOnly { get; set; }

        /// <summary>
        /// The dragged region in screen coordinates.
        /// </summary>
        public Rectangle SelectedRegion { get; private set; }

        public CaptureFormSelRegion(CaptureSurface surf, List<WindowDetails> winDetails)
            : base(surf, winDetails)
        {
        }

        protected override void OnCurrentCaptureStateChanged()
        {
            base.OnCurrentCaptureStateChanged();
            if (CurrentCaptureState == CaptureState.EDITING)
            {
                Rectangle region = ScreenProcessor.ClientToAllScreen(Surf.CanvasRectangle);
                if (EvenValueOnly)
                {
                    region.Width &= ~1;
                    region.Height &= ~1;
                }
                SelectedRegion = region;
                DialogResult = DialogResult.OK;
            }
        }
    }
}

/*
 * Grabs the full screen and lets the user pick or edit an area in a dialog over the current
 * windows. It keeps the chosen rectangle so that a repeat crops a fresh grab to it.
 */
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Drawing;
using Zenvitor.ScreenRecorder.Tools;
using System.Collections.Generic;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder;

namespace Zenvitor.ScreenRecorder
{
	public class AllInOneCapture: AbstractCapture
	{
		public override CaptureSurface RepeateCapture()
		{
			return RepeateWithRect();
		}

		protected override CaptureSurface NewCapture()
		{
			CaptureSurface cs = CaptureHandler.CaptureFullScreen(null, args.IncludeCursor);
			if (cs == null)
			{
				log.Error("AllInOneCapture: Failed to capture full screen");
				return null;
			}

			List<WindowDetails> windows = WindowDetails.GetCurrentWindowDetails(0);

			using (CaptureFormWithEdit itemform = new CaptureFormWithEdit(cs, windows, false))
			{
				if (itemform.ShowDialog() != DialogResult.OK)
				{
					// Cancelling disposes the screenshot and returns null, leaving resultRect
					// unchanged.
					cs.Dispose();
					return null;
				}
				resultRect = itemform.ResultRect;
			}

			windows.Clear();
			return cs;
		}
	}
}

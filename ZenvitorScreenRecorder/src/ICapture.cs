/*
 * Declares a capturer returning a CaptureSurface, from CaptureArguments or, through
 * RepeateCapture, from no arguments.
 */
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder.Drawing;

namespace Zenvitor.ScreenRecorder
{
	public interface ICapture
	{
		bool ResultToEditor { get; set; }

		CaptureSurface DoCapture(CaptureArguments args);

		CaptureSurface RepeateCapture();
	}
}

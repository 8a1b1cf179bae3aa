/*
 * Base for capture modes. DoCapture stores the arguments and hands off to the subclass's
 * NewCapture. The repeat helpers take a fresh full-screen grab and reuse the last kept rectangle
 * or region. For a repeat to reuse an area, a subclass must set resultRect or resultRegion during
 * NewCapture.
 */
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder.Drawing;
using Zenvitor.ScreenRecorder.Tools;
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
	public abstract class AbstractCapture : ICapture
	{
		protected log4net.ILog log = log4net.LogManager.GetLogger("CaptureClass");

		protected CaptureArguments args;

		public bool ResultToEditor { get; set; }

		/// <summary>
		/// Start a new capture.
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		public virtual CaptureSurface DoCapture(CaptureArguments args)
		{
			// The arguments are stored because the repeat helpers later read IncludeCursor from
			// this field without being passed it again.
			this.args = args;
			return NewCapture();
		}

		/// <summary>
		/// Repeat previous capture in the current screen.
		/// </summary>
		/// <returns></returns>
		public abstract CaptureSurface RepeateCapture();

		/// <summary>
		/// Start a new capture and return the captured image.
		/// </summary>
		/// <returns></returns>
		protected abstract CaptureSurface NewCapture();

		protected Rectangle resultRect = new Rectangle();

		protected CaptureSurface RepeateWithRect()
		{
			// A zero width or height means no area was kept, so a new interactive capture runs
			// instead of a repeat.
			if (resultRect.Width == 0 || resultRect.Height == 0)
			{
				return NewCapture();
			}

			CaptureSurface cs = CaptureHandler.CaptureFullScreen(null, args.IncludeCursor);
			if (cs == null)
			{
				log.Error("Failed to capture full screen.");
				return null;
			}
			cs.SetImage(resultRect);
			return cs;
		}

		protected Region resultRegion = null;
		protected CaptureSurface RepeateWithRegion()
		{
			if (resultRegion == null)
			{
				return NewCapture();
			}
			CaptureSurface cs = CaptureHandler.CaptureFullScreen(null, args.IncludeCursor);
			if (cs == null)
			{
				log.Error("Failed to capture full screen");
				return null;
			}
			// If cloning the region yields null, the whole uncropped screenshot is returned.
			Image result = ImageOperator.CloneArea(cs.Image, resultRegion);
			if (result == null)
			{
				return cs;
			}
			else
			{
				return new CaptureSurface(result);
			}
		}
	}
}

/*
 * Factory that returns a new AllInOneCapture whatever mode is passed; the private constructor
 * prevents instances.
 */
using Zenvitor.ScreenRecorder;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Drawing;
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder
{
	public class CaptureFactory
	{
		public static ICapture CreateCapture(CaptureMode mode)
		{
			ICapture capture = null;

			capture = new AllInOneCapture();

			return capture;
		}

		private CaptureFactory()
		{
		}
	}
}

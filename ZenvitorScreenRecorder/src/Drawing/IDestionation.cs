/*
 * Declares an internal export target that reports by bool whether exporting an ISurface succeeded.
 */
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder.Drawing
{
	internal interface IDestionation
	{
		bool Export(ISurface surface);
	}
}

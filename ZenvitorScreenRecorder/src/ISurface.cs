using System.Drawing;

namespace Zenvitor.ScreenCaptureImage
{
	/// <summary>
	/// A capture that can hand out its finished picture.
	/// </summary>
	public interface ISurface
	{
		/// <summary>
		/// Returns a new image that the caller owns and must dispose.
		/// </summary>
		Image GetImageForExport();
	}
}

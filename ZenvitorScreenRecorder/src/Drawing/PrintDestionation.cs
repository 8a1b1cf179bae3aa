using System;
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// Prints the exported image; false when the print dialog is cancelled.
	/// </summary>
	public class PrintDestionation : IDestionation, IDisposable
	{
		public bool Export(ISurface surface)
		{
			using (PrintProcessor printer = new PrintProcessor(surface))
			{
				return printer.Print();
			}
		}

		public void Dispose()
		{
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// Puts the exported image on the clipboard.
	/// </summary>
	public class ClipboardDestionation : IDestionation, IDisposable
	{
		public bool Export(ISurface surface)
		{
			using (Image img = surface.GetImageForExport())
			{
				if (img == null)
				{
					return false;
				}
				Clipboard.SetImage(img);
				return true;
			}
		}

		public void Dispose()
		{
		}
	}
}

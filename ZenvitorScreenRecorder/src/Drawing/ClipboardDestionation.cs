using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// Puts the exported image on the clipboard, as PNG data and as a bitmap.
	/// </summary>
	public class ClipboardDestionation : IDestionation, IDisposable
	{
		public bool Export(ISurface surface)
		{
			// Not disposed: under Mono the clipboard keeps the image itself and reads it when asked.
			Image img = surface.GetImageForExport();
			if (img == null)
			{
				return false;
			}
			MemoryStream png = new MemoryStream();
			img.Save(png, ImageFormat.Png);
			DataObject data = new DataObject();
			data.SetData(ClipboardFormat.PNG.ToString(), false, png);
			data.SetImage(img);
			Clipboard.SetDataObject(data, true);
			return true;
		}

		public void Dispose()
		{
		}
	}
}

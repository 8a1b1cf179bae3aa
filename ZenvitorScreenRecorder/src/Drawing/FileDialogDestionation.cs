/*
 * Saves the surface's export image to a file the user names in a save dialog, and picks the
 * ImageFormat from the chosen file's extension. The dialog is built once in the constructor with a
 * timestamped default name and is released in Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Zenvitor.ScreenCaptureImage;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// Asks for a file name and writes the exported image in the format its extension names.
	/// </summary>
	public class FileDialogDestionation : IDestionation, IDisposable
	{
		private SaveFileDialog dialog = new SaveFileDialog();

		public FileDialogDestionation()
		{
			dialog.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg;*.jpeg|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif;*.tiff";
			// A name typed without an extension gets .png, which matches the fallback format
			// below.
			dialog.DefaultExt = "png";
			dialog.FileName = "Screenshot " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss");
		}

		/// <summary>
		/// False when the dialog is cancelled.
		/// </summary>
		public bool Export(ISurface surface)
		{
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				// On cancel nothing is written and no export image is requested.
				return false;
			}

			ImageFormat format;
			// The extension is lower-cased, so "shot.JPEG" saves as JPEG; an unknown or missing
			// extension falls back to PNG.
			switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
			{
				case ".jpg":
				case ".jpeg":
					format = ImageFormat.Jpeg;
					break;
				case ".bmp":
					format = ImageFormat.Bmp;
					break;
				case ".gif":
					format = ImageFormat.Gif;
					break;
				case ".tif":
				case ".tiff":
					format = ImageFormat.Tiff;
					break;
				default:
					format = ImageFormat.Png;
					break;
			}
			// The export image is disposed right after it is saved.
			using (Image img = surface.GetImageForExport())
			{
				img.Save(dialog.FileName, format);
			}
			return true;
		}

		public void Dispose()
		{
			dialog.Dispose();
		}
	}
}

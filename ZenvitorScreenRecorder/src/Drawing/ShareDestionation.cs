/*
 * Writes the surface's export image as a timestamped PNG in the temp folder. For Email it then
 * opens a mail compose with that file; otherwise it uploads the file and opens a page for it. For
 * Cloud that page is the upload address, and for a social site it is the site's share link, found
 * by name among ShareTo's entries. Dispose deletes the temporary file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GarbeNor;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenCaptureUploader.Upload;

namespace Zenvitor.ScreenRecorder.Drawing
{
	/// <summary>
	/// Sends the exported image by email, to the image host, or to the host and then to a social
	/// site's share page for it.
	/// </summary>
	public class ShareDestionation : IDestionation, IDisposable
	{
		public enum ShareDest
		{
			None,
			Facebook,
			Twitter,
			GooglePlus,
			Pinterest,
			Email,
			Cloud
		}

		private readonly ShareDest dest;
		private string file;

		public ShareDestionation(ShareDest dest)
		{
			this.dest = dest;
		}

		public bool Export(ISurface surface)
		{
			if (dest == ShareDest.None)
			{
				// None writes nothing and reports failure.
				return false;
			}
			file = Path.Combine(Path.GetTempPath(), "Screenshot " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ".png");
			using (Image img = surface.GetImageForExport())
			{
				img.Save(file, ImageFormat.Png);
			}
			if (dest == ShareDest.Email)
			{
				MailClient.Compose(App.Name, file);
				return true;
			}

			string url = ImageHost.Upload(file);
			if (dest != ShareDest.Cloud)
			{
				// Entries are matched by name, and Google+ is the only site whose name differs
				// from its enum member.
				string site = dest == ShareDest.GooglePlus ? "Google+" : dest.ToString();
				url = Array.Find(ShareTo.getShare(App.Name, url), info => info.Name == site).URL;
			}
			FileManager.OpenURL(url);
			return true;
		}

		public void Dispose()
		{
			if (file != null && File.Exists(file))
			{
				File.Delete(file);
			}
		}
	}
}

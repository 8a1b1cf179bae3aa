// Stand-in for the vendor's screenshot hosting service (the Upload button of the screenshot editor
// and the picture behind the social share links). There is no such server here: the picture is
// copied into a local folder and its file address is handed back as the picture's web address.
using System;
using System.IO;

namespace Zenvitor.ScreenCaptureUploader.Upload
{
	internal static class ImageHost
	{
		/// <summary>
		/// The folder that plays the server's storage.
		/// </summary>
		public static string Folder = Path.Combine(Path.GetTempPath(), "ZenvitorImageHost");

		/// <summary>
		/// Stores the file under a new name and returns its address.
		/// </summary>
		public static string Upload(string filePath)
		{
			Directory.CreateDirectory(Folder);
			string stored = Path.Combine(Folder, Guid.NewGuid().ToString("N") + Path.GetExtension(filePath));
			File.Copy(filePath, stored);
			return new Uri(stored).AbsoluteUri;
		}
	}
}

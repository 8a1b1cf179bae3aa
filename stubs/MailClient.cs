// Stand-in for the desktop mail program that the screenshot editor's Email button hands the picture
// to. There is none here: a draft message with the picture attached is written as an .eml file
// into an outbox folder, where any mail program can open it.
using System;
using System.IO;
using System.Text;

namespace Zenvitor.ScreenRecorder
{
	internal static class MailClient
	{
		public static string Outbox = Path.Combine(Path.GetTempPath(), "ZenvitorOutbox");

		/// <summary>
		/// Writes a draft with the given subject and attachment and returns its path.
		/// </summary>
		public static string Compose(string subject, string attachmentPath)
		{
			Directory.CreateDirectory(Outbox);
			string name = Path.GetFileName(attachmentPath);
			string boundary = Guid.NewGuid().ToString("N");
			StringBuilder eml = new StringBuilder();
			eml.Append("Subject: ").Append(subject).Append("\r\nMIME-Version: 1.0\r\n");
			eml.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
			eml.Append("--").Append(boundary).Append("\r\nContent-Type: image/png; name=\"").Append(name).Append("\"\r\n");
			eml.Append("Content-Transfer-Encoding: base64\r\nContent-Disposition: attachment; filename=\"").Append(name).Append("\"\r\n\r\n");
			eml.Append(Convert.ToBase64String(File.ReadAllBytes(attachmentPath), Base64FormattingOptions.InsertLineBreaks));
			eml.Append("\r\n--").Append(boundary).Append("--\r\n");
			string draft = Path.Combine(Outbox, Path.GetFileNameWithoutExtension(attachmentPath) + ".eml");
			File.WriteAllText(draft, eml.ToString());
			return draft;
		}
	}
}

/*
 * Turns a finished recording into display strings: the file size scaled to the largest unit that
 * fits, and the duration as hours, minutes and seconds. Config names the log files under the
 * user's application-data folder and appends timestamped lines to them under one lock.
 */
using System;
using System.IO;

namespace GarbeNor.Record
{
	/// <summary>
	/// A finished recording: its path, size and duration as shown in the file list.
	/// </summary>
	public class MediaInfo
	{
		public string FileName { get; private set; }
		public string SizeString { get; private set; }
		public string DurationString { get; private set; }

		public MediaInfo(string fileName, long millisecond)
		{
			FileName = fileName;
			// A missing file counts as zero bytes, so the size reads "0 B" instead of throwing.
			double bytes = File.Exists(fileName) ? new FileInfo(fileName).Length : 0;
			string[] units = { "B", "KB", "MB", "GB" };
			int unit = 0;
			// Divides by 1024 until the value is below 1024 or reaches GB; e.g. 3,500,000 bytes
			// becomes 3417.97 KB and then "3.34 MB".
			while (bytes >= 1024 && unit < units.Length - 1)
			{
				bytes /= 1024;
				unit++;
			}
			SizeString = string.Format("{0:0.##} {1}", bytes, units[unit]);
			TimeSpan span = TimeSpan.FromMilliseconds(millisecond);
			// TotalHours is cast instead of using Hours, so a duration over a day keeps counting:
			// 90,061,000 ms gives 25:01:01.
			DurationString = string.Format("{0:00}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
		}
	}

	/// <summary>
	/// Where the recorder writes its logs.
	/// </summary>
	public static class Config
	{
		private static readonly string LogDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarbeNor");
		public static readonly string LogFile = Path.Combine(LogDir, "Rec.log");
		public static readonly string LogFileVideo = Path.Combine(LogDir, "RecVideo.log");
		public static readonly string LogFileAudio = Path.Combine(LogDir, "RecAudio.log");
		private static readonly object logLock = new object();

		internal static void Log(string file, string text)
		{
			try
			{
				// The lock serialises appends from the session thread and from callers. An
				// IOException is dropped, so a locked log file does not break the caller.
				lock (logLock)
				{
					Directory.CreateDirectory(LogDir);
					File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, text, Environment.NewLine));
				}
			}
			catch (IOException)
			{
			}
		}
	}
}

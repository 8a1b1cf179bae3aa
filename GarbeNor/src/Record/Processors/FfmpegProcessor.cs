using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace GarbeNor.Record.Processors
{
	/// <summary>
	/// Runs ffmpeg: either as an encoder fed raw frames through its standard input, or as a
	/// muxer/transcoder whose progress is reported in percent.
	/// </summary>
	internal class FfmpegProcessor
	{
		public static string FfmpegPath = "ffmpeg";

		private Process process;
		private StringBuilder errors = new StringBuilder();
		private string logFile;

		private FfmpegProcessor(string args, string logFile)
		{
			this.logFile = logFile;
			Config.Log(logFile, "ffmpeg " + args);
			process = new Process();
			process.StartInfo = new ProcessStartInfo(FfmpegPath, "-y -hide_banner -loglevel error " + args)
			{
				UseShellExecute = false,
				CreateNoWindow = true,
				RedirectStandardError = true,
				RedirectStandardOutput = true,
				RedirectStandardInput = true
			};
			process.ErrorDataReceived += (s, e) =>
			{
				if (e.Data != null)
				{
					lock (errors)
					{
						errors.AppendLine(e.Data);
					}
					Config.Log(logFile, e.Data);
				}
			};
			process.Start();
			process.BeginErrorReadLine();
		}

		public string Errors
		{
			get
			{
				lock (errors)
				{
					return errors.ToString().Trim();
				}
			}
		}

		/// <summary>
		/// Starts an encoder reading raw BGR24 frames of the given size from standard input.
		/// </summary>
		public static FfmpegProcessor StartEncoder(int width, int height, double fps, string codec, int kbps, string muxer, string file)
		{
			string encoder = RecVideo.GetEncoder(codec);
			string pixFmt = encoder == "mjpeg" ? "yuvj420p" : "yuv420p";
			return new FfmpegProcessor(string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"-f rawvideo -pix_fmt bgr24 -s {0}x{1} -framerate {2} -i - -c:v {3} -b:v {4}k -pix_fmt {5} -f {6} \"{7}\"",
				width, height, fps, encoder, kbps, pixFmt, muxer, file), Config.LogFileVideo);
		}

		public void Write(byte[] data, int count)
		{
			process.StandardInput.BaseStream.Write(data, 0, count);
		}

		/// <summary>
		/// Ends the input and waits for ffmpeg; throws with ffmpeg's message when it failed.
		/// </summary>
		public void Finish()
		{
			try
			{
				process.StandardInput.Close();
			}
			catch (IOException)
			{
			}
			process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			if (process.ExitCode != 0)
			{
				throw new FfmpegException(Errors);
			}
		}

		public void Kill()
		{
			try
			{
				if (!process.HasExited)
				{
					process.Kill();
				}
			}
			catch (InvalidOperationException)
			{
			}
		}

		/// <summary>
		/// Runs ffmpeg to the end, calling progress with 0..100 as out_time grows toward
		/// durationMs.
		/// </summary>
		public static void Run(string args, string logFile, long durationMs, Action<int> progress)
		{
			FfmpegProcessor p = new FfmpegProcessor("-progress pipe:1 -nostats " + args, logFile);
			p.process.StandardInput.Close();
			string line;
			while ((line = p.process.StandardOutput.ReadLine()) != null)
			{
				long us;
				if (line.StartsWith("out_time_us=") && long.TryParse(line.Substring(12), out us) && durationMs > 0)
				{
					progress((int)Math.Max(0, Math.Min(99, us / 10 / durationMs)));
				}
			}
			p.process.WaitForExit();
			if (p.process.ExitCode != 0)
			{
				throw new FfmpegException(p.Errors);
			}
			progress(100);
		}
	}

	internal class FfmpegException : Exception
	{
		public FfmpegException(string message)
			: base(string.IsNullOrEmpty(message) ? "ffmpeg failed." : message)
		{
		}
	}
}

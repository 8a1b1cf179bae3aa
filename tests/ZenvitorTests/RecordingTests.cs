using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using GarbeNor.Record;
using Xunit;

namespace ZenvitorTests
{
	public class RecordingTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "rectest" + Guid.NewGuid().ToString("N"));
		private readonly List<string> events = new List<string>();
		private readonly ManualResetEvent done = new ManualResetEvent(false);
		private MediaInfo completed;
		private string error;

		public RecordingTests()
		{
			Directory.CreateDirectory(dir);
			Rec.Init(true, true, true);
			Rec.onStart += OnStart;
			Rec.onStopping += OnStopping;
			Rec.onStopped += OnStopped;
			Rec.onCompleted += OnCompleted;
			Rec.onError += OnError;
		}

		public void Dispose()
		{
			Rec.onStart -= OnStart;
			Rec.onStopping -= OnStopping;
			Rec.onStopped -= OnStopped;
			Rec.onCompleted -= OnCompleted;
			Rec.onError -= OnError;
			Directory.Delete(dir, true);
		}

		private void OnStart(string id) { lock (events) events.Add("start"); }
		private void OnStopping(string id, enumRecStopType type, string file, long ms) { lock (events) events.Add("stopping " + type); }
		private void OnStopped(string id, enumRecStopType type, string file) { lock (events) events.Add("stopped"); }
		private void OnCompleted(string id, MediaInfo mi) { completed = mi; lock (events) events.Add("completed"); done.Set(); }
		private void OnError(string id, enumErrorCode code, string message) { error = code + " " + message; done.Set(); }

		private Rec.Option Option(enumRecType type, string file)
		{
			return new Rec.Option { RecordType = type, RecordRect = new Rectangle(10, 10, 320, 240), OutputFile = Path.Combine(dir, file), FrameRate = 10, TempDir = dir };
		}

		/// <summary>
		/// Waits while the windows of this thread (the main window of an earlier test hears the
		/// engine's events too) go on handling their messages; true once done is set.
		/// </summary>
		private bool Pump(int ms)
		{
			var watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < ms)
			{
				System.Windows.Forms.Application.DoEvents();
				if (done.WaitOne(20))
				{
					return true;
				}
			}
			return done.WaitOne(0);
		}

		private static string Probe(string file, string entries)
		{
			var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries " + entries + " -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			string output = p.StandardOutput.ReadToEnd().Trim();
			p.WaitForExit();
			return output;
		}

		private double Duration(string file)
		{
			Assert.True(Pump(20000), "no completion");
			Assert.Null(error);
			Assert.Equal(file, completed.FileName);
			return double.Parse(Probe(file, "format=duration"), CultureInfo.InvariantCulture);
		}

		[Fact]
		public void RegionToMp4StopsByHand()
		{
			var opt = Option(enumRecType.Region, "a.mp4");
			Assert.True(Rec.Start(opt));
			Assert.False(Rec.Start(Option(enumRecType.Region, "b.mp4")));
			Pump(2000);
			Rec.Stop(false);
			Assert.Equal(enumRecStatus.Stopped, Rec.Status);
			Assert.InRange(Duration(opt.OutputFile), 1.7, 2.4);
			Assert.Equal(new[] { "start", "stopping Manual", "stopped", "completed" }, events);
			Assert.Equal("h264", Probe(opt.OutputFile, "stream=codec_name"));
		}

		[Fact]
		public void PauseLeavesTheGapOut()
		{
			var opt = Option(enumRecType.Region, "p.avi");
			opt.AudioInput = enumAudioInput.Microphone;
			Assert.True(Rec.Start(opt));
			Pump(1000);
			Rec.Pause();
			Assert.Equal(enumRecStatus.Pasued, Rec.Status);
			Pump(1500);
			Rec.Resume();
			Pump(1000);
			Rec.Stop(true);
			Assert.InRange(Duration(opt.OutputFile), 1.7, 2.4);
			Assert.Equal("mjpeg\nmp3", Probe(opt.OutputFile, "stream=codec_name").Replace("\r", ""));
		}

		[Fact]
		public void StopsByItselfAfterTheDuration()
		{
			var opt = Option(enumRecType.AroundMouse, "d.flv");
			opt.StopType = enumRecStopType.Duration;
			opt.StopForDuration = 1500;
			Assert.True(Rec.Start(opt));
			Assert.InRange(Duration(opt.OutputFile), 1.3, 1.8);
			Assert.Contains("stopping Duration", events);
		}

		[Fact]
		public void AudioOnlyToMp3()
		{
			var opt = Option(enumRecType.Audio, "s.mp3");
			Assert.False(Rec.Start(opt));
			opt.AudioInput = enumAudioInput.HostAudio_And_Microphone;
			Assert.True(Rec.Start(opt));
			Pump(2000);
			Rec.Stop(false);
			Assert.InRange(Duration(opt.OutputFile), 1.7, 2.4);
			Assert.Equal("mp3", Probe(opt.OutputFile, "stream=codec_name"));
		}

		[Fact]
		public void WebcamToWmv()
		{
			var opt = Option(enumRecType.Webcam, "w.wmv");
			opt.WebcamDevice = RecWebcam.WebCamDevices[0];
			opt.WebcamDevice.ChangeResolution(0);
			Assert.True(Rec.Start(opt));
			Pump(2000);
			Rec.Stop(false);
			Assert.InRange(Duration(opt.OutputFile), 1.7, 2.4);
			Assert.Equal("wmv2,320,240", Probe(opt.OutputFile, "stream=codec_name,width,height"));
		}

		[Fact]
		public void ErrorWhenFfmpegRefuses()
		{
			var opt = Option(enumRecType.Region, "e.mp4");
			opt.VideoCodec = "WMV2";
			Assert.True(Rec.Start(opt));
			Assert.True(Pump(10000));
			Assert.StartsWith("EncoderFailed", error);
			Assert.Equal(enumRecStatus.Stopped, Rec.Status);
		}
	}
}

/*
 * Drives whole recordings through RecordProcessor while the main window exists, then checks the
 * finished files with ffprobe. Each test instance gets its own temporary folder, points the
 * settings file there, sets quiet recording options and subscribes to the static Rec events;
 * Dispose undoes the subscriptions and the settings path. Start begins a recording over a fixed
 * 320x240 area, and Wait pumps the message loop while it runs. Finish waits for the completed or
 * error event and returns the file's duration in seconds. The handlers log each event name so a
 * test can check the order start, stopping, stopped, completed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder;
using Xunit;

namespace ZenvitorTests
{
	public class RecordingTests : IDisposable
	{
		/// <summary>
		/// A fresh folder per test instance. It holds the settings file and every output, and
		/// Dispose deletes it with all its contents.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "zsr-rec-" + Guid.NewGuid().ToString("N"));
		private readonly string savedIniPath;
		/// <summary>
		/// Names of the Rec events in the order they fired, appended under the list's own lock by
		/// the handlers below.
		/// </summary>
		private readonly List<string> events = new List<string>();
		/// <summary>
		/// Set by OnCompleted and OnError; Finish and the error test poll them to learn when the
		/// recording is over.
		/// </summary>
		private MediaInfo completed;
		private string error;

		public RecordingTests()
		{
			Directory.CreateDirectory(dir);
			// AppConfig names its file on first use; that name is the one to restore.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppConfig).TypeHandle);
			savedIniPath = Ini.IniFilePath;
			// Redirected before any setting below is written, so those writes land in the
			// temporary file and not the program's own.
			Ini.IniFilePath = Path.Combine(dir, "ScreenRecorder.ini");
			AppConfig.RecShowCountdown = false;
			AppConfig.RecShowHotkeyReminder = false;
			AppConfig.OutputTempDir = dir;
			AppConfig.RecVideoFrameRate = 10;
			AppConfig.RecAudioInput = enumAudioInput.None.ToString();
			RegisterMgr.Initialize();
			RecordEnv.InitRecorder();
			// The program records with its main window made, which takes the recording's events on its thread.
			Assert.NotNull(MainFormHost.Form);
			// Rec's events are static, so each handler added here must be removed in Dispose or it
			// would keep firing into later test instances.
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
			// Restored so settings written later go back to the program's file and not into the
			// folder deleted next.
			Ini.IniFilePath = savedIniPath;
			Directory.Delete(dir, true);
		}

		private void OnStart(string id) { lock (events) events.Add("start"); }
		private void OnStopping(string id, enumRecStopType type, string file, long ms) { lock (events) events.Add("stopping " + type); }
		private void OnStopped(string id, enumRecStopType type, string file) { lock (events) events.Add("stopped"); }
		private void OnCompleted(string id, MediaInfo mi) { lock (events) events.Add("completed"); completed = mi; }
		/// <summary>
		/// Only the last error is kept, as the code's name followed by the message; the error test
		/// checks that prefix.
		/// </summary>
		private void OnError(string id, enumErrorCode code, string message) { error = code + " " + message; }

		private IRecord Start(enumRecType type, string file, Action<IRecord> setup = null)
		{
			// Defaults are filled in first and setup runs after them, so a test can override any
			// of them, as the region test does with the output path; the recording must start or
			// the test fails here.
			IRecord record = RecordFactory.CreateRecord(type);
			record.RecOptions.RecordRect = new Rectangle(10, 10, 320, 240);
			record.RecOptions.OutputFile = Path.Combine(dir, file);
			if (setup != null) setup(record);
			Assert.True(RecordProcessor.StartRecording(record));
			record.ResotoreInterface = false;
			return record;
		}

		/// <summary>
		/// Keeps the windows of the recording alive while time passes.
		/// </summary>
		internal static void Wait(int ms, Func<bool> until = null)
		{
			// until is checked before each pump, so a condition already true returns at once; on
			// timeout Wait simply returns and the caller's assertions decide.
			var clock = Stopwatch.StartNew();
			while (clock.ElapsedMilliseconds < ms && (until == null || !until()))
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		private static string Probe(string file, string entries)
		{
			// With csv=p=0 ffprobe prints bare values, commas between fields and one line per
			// stream, e.g. h264,320,240.
			var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries " + entries + " -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			// Output is read to the end before WaitForExit so a full pipe cannot stall the child;
			// carriage returns are dropped so two streams join with \n alone, as in mjpeg\nmp3.
			string output = p.StandardOutput.ReadToEnd().Trim().Replace("\r", "");
			p.WaitForExit();
			return output;
		}

		private double Finish(IRecord record)
		{
			// Waits up to 20 s for either event; a completed recording must carry the requested
			// file name and leave nothing recording.
			Wait(20000, () => completed != null || error != null);
			Assert.Null(error);
			Assert.False(RecordProcessor.IsRecording);
			Assert.Equal(record.RecOptions.OutputFile, completed.FileName);
			// Invariant culture reads ffprobe's dot decimal point the same under any locale.
			return double.Parse(Probe(completed.FileName, "format=duration"), CultureInfo.InvariantCulture);
		}

		[Fact]
		public void RegionRecordsTwoSecondsIntoMp4()
		{
			// The program names its folders Windows-style; the file still lands in the folder.
			IRecord record = Start(enumRecType.Region, "region.mp4", r => r.RecOptions.OutputFile = dir + "\\region.mp4");
			// A second recording is refused while the first one runs.
			Assert.False(RecordProcessor.StartRecording(RecordFactory.CreateRecord(enumRecType.Region)));
			Wait(500);
			Assert.True(record.ToolbarVisible);
			RecordProcessor.ShowOrHideToolbar();
			Wait(1500);
			// The boundary's blinking must not bring the hidden toolbar back.
			Assert.False(record.ToolbarVisible);
			RecordProcessor.StopRecording();
			// 500 + 1500 ms of waits put about 2 s between start and stop; 1.7–2.5 allows for
			// start-up and shutdown.
			Assert.InRange(Finish(record), 1.7, 2.5);
			Assert.True(File.Exists(Path.Combine(dir, "region.mp4")));
			// A manual stop must give exactly this order of events.
			Assert.Equal(new[] { "start", "stopping Manual", "stopped", "completed" }, events);
			// The frame size equals the 320x240 RecordRect set in Start.
			Assert.Equal("h264,320,240", Probe(record.RecOptions.OutputFile, "stream=codec_name,width,height"));
		}

		[Fact]
		public void PauseLeavesTheGapOut()
		{
			AppConfig.RecAudioInput = enumAudioInput.Microphone.ToString();
			IRecord record = Start(enumRecType.FullScreen, "paused.avi");
			Wait(1000);
			// 1 s recorded, 1.5 s paused, 1 s more: with the pause left out the file lasts about 2
			// s, not 3.5 s.
			RecordProcessor.PauseOrResume();
			Assert.Equal(enumRecStatus.Pasued, Rec.Status);
			Wait(1500);
			RecordProcessor.PauseOrResume();
			Wait(1000);
			RecordProcessor.StopRecording();
			Assert.InRange(Finish(record), 1.7, 2.6);
			// Microphone input adds an audio stream, so ffprobe prints two lines.
			Assert.Equal("mjpeg\nmp3", Probe(record.RecOptions.OutputFile, "stream=codec_name"));
		}

		[Fact]
		public void StopsByItselfAfterTheDuration()
		{
			IRecord record = Start(enumRecType.AroundMouse, "duration.flv", r =>
			{
				// There is no StopRecording call: Finish waits for the engine to stop on its own
				// after 1500 ms, hence the 1.3–1.8 range and the Duration stop type.
				r.RecOptions.StopType = enumRecStopType.Duration;
				r.RecOptions.StopForDuration = 1500;
			});
			Assert.InRange(Finish(record), 1.3, 1.8);
			Assert.Contains("stopping Duration", events);
		}

		[Fact]
		public void AudioOnlyRecordsMp3()
		{
			AppConfig.RecAudioInput = enumAudioInput.None.ToString();
			// An audio-only recording with no audio input is refused.
			Assert.False(RecordProcessor.StartRecording(RecordFactory.CreateRecord(enumRecType.Audio)));
			AppConfig.RecAudioInput = enumAudioInput.HostAudio_And_Microphone.ToString();
			IRecord record = Start(enumRecType.Audio, "sound.mp3");
			Wait(2000);
			RecordProcessor.StopRecording();
			Assert.InRange(Finish(record), 1.7, 2.5);
			Assert.Equal("mp3", Probe(record.RecOptions.OutputFile, "stream=codec_name"));
		}

		[Fact]
		public void WebcamRecordsItsFrames()
		{
			WebCamDevice camera = RecordEnv.WebCamDevices[0];
			camera.ChangeResolution(0);
			IRecord record = Start(enumRecType.Webcam, "webcam.wmv", r => r.RecOptions.WebcamDevice = camera);
			Wait(2000);
			RecordProcessor.StopRecording();
			Assert.InRange(Finish(record), 1.7, 2.5);
			Assert.Equal("wmv2,320,240", Probe(record.RecOptions.OutputFile, "stream=codec_name,width,height"));
		}

		[Fact]
		public void ErrorWhenFfmpegRefusesTheCodec()
		{
			// WMV2 paired with an .mp4 output must surface through onError and leave the recording
			// stopped.
			AppConfig.RecVideoCodec = "WMV2";
			Start(enumRecType.Region, "refused.mp4");
			Wait(10000, () => error != null);
			Assert.StartsWith("EncoderFailed", error);
			Assert.False(RecordProcessor.IsRecording);
			Assert.Equal(enumRecStatus.Stopped, Rec.Status);
			// The main window's Record button no longer offers to stop.
			ToolStripItem button = ((ToolStrip)MainFormHost.Form.Controls.Find("mainMenu", true)[0]).Items["tsbtnStartRecord"];
			// The button changes on the UI thread, so Wait pumps messages until its text changes
			// or 5 s pass.
			Wait(5000, () => button.Text != Zenvitor.CommUtilities.Lang.Get("RecordStop"));
			Assert.NotEqual(Zenvitor.CommUtilities.Lang.Get("RecordStop"), button.Text);
		}

		[Fact]
		public void MicrophoneAtZeroVolumeRecordsSilence()
		{
			AppConfig.RecAudioInput = enumAudioInput.Microphone.ToString();
			// Set before Start; the finally puts it back to 100 even if an assertion fails, since
			// RecordEnv is static and later tests would inherit it.
			RecordEnv.MicrophoneVolume = 0;
			IRecord record;
			try
			{
				record = Start(enumRecType.Audio, "silent.wav");
				Wait(1000);
				RecordProcessor.StopRecording();
				Assert.InRange(Finish(record), 0.8, 1.3);
			}
			finally
			{
				RecordEnv.MicrophoneVolume = 100;
			}
			byte[] wav = File.ReadAllBytes(record.RecOptions.OutputFile);
			// Past the first 44 bytes, taken as the header, about 1 s of audio must give more than
			// 40000 bytes, and every one of them must be zero.
			Assert.True(wav.Length > 44 + 40000);
			Assert.All(wav.Skip(44), b => Assert.Equal(0, b));
		}
	}
}

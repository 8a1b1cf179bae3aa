/*
 * Runs one recording at a time through a static facade over a private Session. Start builds a
 * Session, whose constructor checks the options and opens the ffmpeg encoder and the WAV writer.
 * Begin then starts a background thread that grabs frames and audio against a clock until a stop
 * is requested. After the loop the session closes the temporary files, clears the current slot and
 * raises onStopped, then muxes or converts the files into the output and raises onCompleted. On
 * failure it cleans up and raises onError instead; handler exceptions are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarbeNor.Record.Processors;
using GarbeNor.ScreenCapture;

namespace GarbeNor.Record
{
	/// <summary>
	/// The recording session: one at a time. Frames are grabbed on the engine's own thread,
	/// piped to ffmpeg and muxed with the sound afterwards; every event is raised on that thread.
	/// </summary>
	public static class Rec
	{
		/// <summary>
		/// What and how to record.
		/// </summary>
		public class Option
		{
			public enumRecType RecordType { get; set; }
			public Rectangle RecordRect { get; set; }
			public string OutputFile { get; set; }
			public string AudioFormat { get; set; }
			public enumAudioInput AudioInput { get; set; }
			public enumAudioQuality AudioQuality { get; set; }
			public RecAudio.AudioDevice SystemSoundDevice { get; set; }
			public RecAudio.AudioDevice MicrophoneDevice { get; set; }
			public WebCamDevice WebcamDevice { get; set; }
			public enumRecStopType StopType { get; set; }
			/// <summary>
			/// Milliseconds of recorded, unpaused time; the session reads it only when StopType is
			/// Duration.
			/// </summary>
			public long StopForDuration { get; set; }
			public string WatermarkText { get; set; }
			public enumAudioFeedback AudioFeedbackType { get; set; }
			/// <summary>
			/// Target of the level meter; it is updated from the session thread through
			/// BeginInvoke.
			/// </summary>
			public PictureBox AudioFeedbackDisplayBox { get; set; }
			public int AudioFeedbackBandsCount { get; set; }
			public int AudioFeedbackZoomPerc { get; set; }
			public string VideoCodec { get; set; }
			public int Bitrate { get; set; }
			/// <summary>
			/// Zero or less falls back to the default frame rate inside the Session.
			/// </summary>
			public float FrameRate { get; set; }
			public bool CompatibleMode { get; set; }
			public bool IncludeMouse { get; set; }
			public bool HotspotEnabled { get; set; }
			public Color HotspotColor { get; set; }
			public int HotspotSize { get; set; }
			public bool AnimateClick { get; set; }
			public bool AnimateButtons { get; set; }
			public Color LeftClickColor { get; set; }
			public Color RightClickColor { get; set; }
			public string TempDir { get; set; }
			public bool DeleteTempFile { get; set; }

			public Option()
			{
				Bitrate = RecVideo.DefaultOptions.Bitrate;
				FrameRate = RecVideo.DefaultOptions.FrameRate;
				AudioQuality = RecAudio.DefaultOptions.Quality;
				AudioFeedbackBandsCount = 6;
				AudioFeedbackZoomPerc = 100;
				IncludeMouse = true;
				DeleteTempFile = true;
				LeftClickColor = Color.Red;
				RightClickColor = Color.Blue;
				HotspotColor = Color.Yellow;
				HotspotSize = 20;
			}
		}

		public delegate void onStartEventHandler(string identify);
		public delegate void onRecordingEventHandler(string identify, long millisecond);
		public delegate void onPausedEventHandler(string identify, long millisecond);
		public delegate void onResumeEventHandler(string identify);
		public delegate void onStoppingEventHandler(string sessionID, enumRecStopType stopType, string outputFile, long millisecond);
		public delegate void onStoppedEventHandler(string identify, enumRecStopType stopType, string outputFile);
		public delegate void onProcessingEventHandler(string identify, int percent, string videoFile, string audioFile, string outputFile);
		public delegate void onCompletedEventHandler(string identify, MediaInfo mi);
		public delegate void onErrorEventHandler(string identify, enumErrorCode erroCode, string message);

		public static event onStartEventHandler onStart;
		public static event onRecordingEventHandler onRecording;
		public static event onPausedEventHandler onPaused;
		public static event onResumeEventHandler onResume;
		public static event onStoppingEventHandler onStopping;
		public static event onStoppedEventHandler onStopped;
		public static event onProcessingEventHandler onProcessing;
		public static event onCompletedEventHandler onCompleted;
		public static event onErrorEventHandler onError;

		/// <summary>
		/// Set under sessionLock in Start and cleared in Session.Finished. It is volatile so that
		/// readers without the lock see the latest value.
		/// </summary>
		private static volatile Session current;
		private static readonly object sessionLock = new object();

		public static enumRecStatus Status
		{
			get
			{
				Session s = current;
				// When no session exists, the status reads as Stopped.
				return s == null ? enumRecStatus.Stopped : s.Status;
			}
		}

		/// <summary>
		/// Finds the devices of the kinds asked for.
		/// </summary>
		public static void Init(bool video, bool audio, bool webcam)
		{
			if (audio)
			{
				RecAudio.LoadDevices();
			}
			if (webcam)
			{
				RecWebcam.LoadDevices();
			}
			Config.Log(Config.LogFile, string.Format("Init video={0} audio={1} webcam={2}", video, audio, webcam));
		}

		public static void Release()
		{
			if (current != null)
			{
				Cancel();
			}
			// Stops the preview of every loaded webcam. The empty array covers the case where Init
			// never loaded any webcams.
			foreach (WebCamDevice device in RecWebcam.WebCamDevices ?? new WebCamDevice[0])
			{
				device.PreviewStop();
			}
		}

		/// <summary>
		/// Starts recording; false when one is running or the options cannot be recorded.
		/// </summary>
		public static bool Start(Option opt)
		{
			// The lock makes the check and the set one step, so two concurrent Start calls cannot
			// both create sessions.
			lock (sessionLock)
			{
				if (current != null)
				{
					Config.Log(Config.LogFile, "Start refused, already " + current.Status);
					return false;
				}
				Session session;
				// Any constructor failure (no output file, no device, empty region, ffmpeg
				// missing) is logged and returned as false, leaving current empty.
				try
				{
					session = new Session(opt);
				}
				catch (Exception ex)
				{
					Config.Log(Config.LogFile, "Start refused: " + ex.Message);
					return false;
				}
				current = session;
				session.Begin();
				return true;
			}
		}

		public static void Pause()
		{
			Session s = current;
			if (s != null)
			{
				s.Pause();
			}
		}

		public static void Resume()
		{
			Session s = current;
			if (s != null)
			{
				s.Resume();
			}
		}

		/// <summary>
		/// Stops and waits until the capture is finished, and with waitProcessed also until the
		/// output file is complete.
		/// </summary>
		public static void Stop(bool waitProcessed)
		{
			// Reads the field once, so a session that clears itself in the meantime cannot turn it
			// null between the check and the call.
			Session s = current;
			if (s != null)
			{
				s.RequestStop(enumRecStopType.Manual, waitProcessed);
			}
		}

		/// <summary>
		/// Stops and throws the recording away.
		/// </summary>
		public static void Cancel()
		{
			Session s = current;
			if (s != null)
			{
				s.RequestStop(enumRecStopType.Cancel, false);
			}
		}

		/// <summary>
		/// Wraps every event raise, so a throwing handler is logged and cannot end the session
		/// thread's loop.
		/// </summary>
		private static void Raise(Action raise)
		{
			try
			{
				raise();
			}
			catch (Exception ex)
			{
				Config.Log(Config.LogFile, "Event handler failed: " + ex);
			}
		}

		private class Session
		{
			/// <summary>
			/// Starting until Begin, then Recording or Pausing, then Stopped once Finished runs. It
			/// is written from both the caller's thread and the session thread.
			/// </summary>
			public volatile enumRecStatus Status = enumRecStatus.Starting;
			private readonly string id = Guid.NewGuid().ToString("N");
			private readonly Option opt;
			private readonly string outputFile, format, tempVideo, tempWav;
			private readonly bool hasVideo;
			private readonly double fps;
			private readonly Rectangle rect;
			private readonly List<RecAudio.AudioDevice> devices = new List<RecAudio.AudioDevice>();
			private readonly int sampleRate, channels;
			private readonly Stopwatch clock = new Stopwatch();
			private readonly ManualResetEvent stopped = new ManualResetEvent(false), completed = new ManualResetEvent(false);
			private volatile bool stopRequested;
			/// <summary>
			/// Set by the first stop request, or set to Duration by the loop when the time limit is
			/// reached.
			/// </summary>
			private enumRecStopType stopType = enumRecStopType.Manual;
			private Thread thread;
			private FfmpegProcessor encoder;
			private WavWriter wav;
			private ScreenGrabber grabber;
			private MouseAuxiliary.MouseAuxiliary mouse;
			private long framesWritten, samplesWritten;
			/// <summary>
			/// Reused buffers, grown in WriteAudio to the largest chunk seen so far.
			/// </summary>
			private float[] mix = new float[0], deviceBuffer = new float[0];
			private short[] pcm = new short[0];
			/// <summary>
			/// Starts negative, so the first audio chunk shows the level at once.
			/// </summary>
			private long lastFeedback = -1000;

			public Session(Option opt)
			{
				this.opt = opt;
				// ffmpeg gets these paths as they are: the program's Windows-style separators become the host's.
				outputFile = opt.OutputFile?.Replace('\\', Path.DirectorySeparatorChar);
				if (string.IsNullOrEmpty(outputFile))
				{
					throw new ArgumentException("No output file.");
				}
				// The lowercase extension without its dot picks the codecs, the muxer and the
				// audio encoder; the temp video uses the same extension.
				format = Path.GetExtension(outputFile).TrimStart('.').ToLower();
				hasVideo = opt.RecordType != enumRecType.Audio;
				enumAudioInput input = opt.AudioInput;
				// Mixed input adds system sound first and the microphone second. Find throws when
				// no device is given and no default exists, and Start reports that as a refusal.
				if (input == enumAudioInput.HostAudio || input == enumAudioInput.HostAudio_And_Microphone)
				{
					devices.Add(RecAudio.Find(enumAudioDeviceType.SystemSound, opt.SystemSoundDevice));
				}
				if (input == enumAudioInput.Microphone || input == enumAudioInput.HostAudio_And_Microphone)
				{
					devices.Add(RecAudio.Find(enumAudioDeviceType.Microphone, opt.MicrophoneDevice));
				}
				// A video recording may have no sound, but an audio recording needs at least one
				// device.
				if (!hasVideo && devices.Count == 0)
				{
					throw new ArgumentException("No audio input for an audio recording.");
				}
				sampleRate = RecAudio.SampleRate(opt.AudioQuality);
				channels = RecAudio.Channels(opt.AudioQuality);

				string tempDir = string.IsNullOrEmpty(opt.TempDir) ? Path.Combine(Path.GetTempPath(), "GarbeNor") : opt.TempDir.Replace('\\', Path.DirectorySeparatorChar);
				Directory.CreateDirectory(tempDir);
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outputFile)));
				// Temp names use the session's GUID, so different sessions never overwrite each
				// other's files.
				tempVideo = Path.Combine(tempDir, id + "." + format);
				tempWav = Path.Combine(tempDir, id + ".wav");

				if (hasVideo)
				{
					Size size;
					if (opt.RecordType == enumRecType.Webcam)
					{
						if (opt.WebcamDevice == null)
						{
							throw new ArgumentException("No webcam device.");
						}
						size = opt.WebcamDevice.FrameSize;
					}
					else
					{
						// For screen types the region is clamped first, and the clamped size, not
						// the requested one, sets the frame size.
						rect = ScreenGrabber.Clamp(opt.RecordRect);
						size = rect.Size;
					}
					// A frame with fewer than 2 pixels on either side is refused.
					if (size.Width < 2 || size.Height < 2)
					{
						throw new ArgumentException("Empty region " + opt.RecordRect);
					}
					string[] codecs = RecVideo.GetVideoCodecs(format);
					if (codecs.Length == 0)
					{
						throw new ArgumentException("Not a video format: " + format);
					}
					string codec = opt.VideoCodec;
					// An empty codec takes the format's first codec. In compatible mode, so does a
					// codec not listed for the format; the match is checked in upper case.
					if (string.IsNullOrEmpty(codec) || (opt.CompatibleMode && !codecs.Contains(codec.ToUpper())))
					{
						codec = codecs[0];
					}
					fps = opt.FrameRate > 0 ? opt.FrameRate : RecVideo.DefaultOptions.FrameRate;
					grabber = new ScreenGrabber(size);
					mouse = new MouseAuxiliary.MouseAuxiliary(opt);
					try
					{
						// A Win32Exception from starting the process becomes an ArgumentException,
						// so Start reports a refusal instead of failing.
						encoder = FfmpegProcessor.StartEncoder(size.Width, size.Height, fps, codec, opt.Bitrate > 0 ? opt.Bitrate : RecVideo.DefaultOptions.Bitrate, RecVideo.GetMuxer(format), tempVideo);
					}
					catch (System.ComponentModel.Win32Exception ex)
					{
						throw new ArgumentException("ffmpeg not found: " + ex.Message);
					}
				}
				if (devices.Count > 0)
				{
					wav = new WavWriter(tempWav, sampleRate, channels);
				}
			}

			public void Begin()
			{
				// Status becomes Recording before the thread starts, so a Pause right after Start
				// is accepted.
				Status = enumRecStatus.Recording;
				thread = new Thread(Run) { IsBackground = true, Name = "Rec " + id };
				thread.Start();
			}

			public void Pause()
			{
				// Only a running session with no stop pending can pause. Stopping the clock keeps
				// paused time out of the timestamps and out of the file.
				if (Status != enumRecStatus.Recording || stopRequested)
				{
					return;
				}
				clock.Stop();
				Status = enumRecStatus.Pausing;
				Raise(() => onPaused?.Invoke(id, clock.ElapsedMilliseconds));
			}

			public void Resume()
			{
				if (Status != enumRecStatus.Pausing || stopRequested)
				{
					return;
				}
				Status = enumRecStatus.Recording;
				clock.Start();
				Raise(() => onResume?.Invoke(id));
			}

			public void RequestStop(enumRecStopType type, bool waitProcessed)
			{
				// Only the first request sets the type, so a later Cancel cannot override an
				// earlier Manual stop.
				if (!stopRequested)
				{
					stopType = type;
					stopRequested = true;
				}
				// Bounded, so a handler waiting on the caller's thread cannot hang it for good.
				if (Thread.CurrentThread != thread)
				{
					(waitProcessed ? completed : stopped).WaitOne(15000);
				}
			}

			/// <summary>
			/// Body of the session thread: the capture loop, then shutting down, then building the
			/// output. The finally block sets completed on every outcome.
			/// </summary>
			private void Run()
			{
				try
				{
					Raise(() => onStart?.Invoke(id));
					clock.Start();
					long lastTick = 0;
					while (!stopRequested)
					{
						// While paused the loop only polls every 10 ms; the stopped clock keeps ms
						// frozen.
						if (Status == enumRecStatus.Pausing)
						{
							Thread.Sleep(10);
							continue;
						}
						long ms = clock.ElapsedMilliseconds;
						// The duration limit is compared against unpaused time; further down, the
						// final length is forced to exactly StopForDuration.
						if (opt.StopType == enumRecStopType.Duration && ms >= opt.StopForDuration)
						{
							stopType = enumRecStopType.Duration;
							break;
						}
						if (hasVideo)
						{
							GrabFrame();
							// Frames are due by elapsed time, plus one so that the frame at time 0
							// is written; e.g. at 1,050 ms and 30 fps, 31.5 becomes 31 + 1 = 32
							// frames in the file.
							WriteFrames((long)(ms * fps / 1000) + 1);
						}
						WriteAudio(ms);
						if (ms - lastTick >= 500)
						{
							lastTick = ms;
							Raise(() => onRecording?.Invoke(id, ms));
						}
						// Sleeps until the next frame is due, clamped to 1–50 ms; audio-only
						// recording paces in 20-ms steps. E.g. 32 frames at 30 fps are due by
						// 1,066 ms, so at 1,052 ms it sleeps 14 ms.
						long next = hasVideo ? (long)(framesWritten * 1000 / fps) : ms + 20;
						Thread.Sleep((int)Math.Max(1, Math.Min(50, next - clock.ElapsedMilliseconds)));
					}
					clock.Stop();
					long total = clock.ElapsedMilliseconds;
					if (stopType == enumRecStopType.Duration)
					{
						// A duration stop reports the requested length even if the loop went a few
						// ms past it.
						total = opt.StopForDuration;
					}
					if (stopType != enumRecStopType.Cancel)
					{
						if (hasVideo)
						{
							// Pads to the exact frame count for the total, at least one frame;
							// 10,000 ms at 30 fps needs 300 frames.
							WriteFrames(Math.Max(1, (long)Math.Round(total * fps / 1000)));
						}
						WriteAudio(total);
					}
					// onStopping fires before the temp files are closed.
					Raise(() => onStopping?.Invoke(id, stopType, outputFile, total));
					if (wav != null)
					{
						// Disposing the WAV writer patches the sizes in its header. On cancel,
						// ffmpeg is killed before Finish is called.
						wav.Dispose();
					}
					if (encoder != null)
					{
						if (stopType == enumRecStopType.Cancel)
						{
							encoder.Kill();
						}
						encoder.Finish();
					}
					if (stopType == enumRecStopType.Cancel)
					{
						DeleteTemps(true);
						// A cancel reports an empty output path and skips MakeOutput and
						// onCompleted.
						Finished();
						Raise(() => onStopped?.Invoke(id, stopType, ""));
						return;
					}
					// Finished frees the slot before the output is made, so a new Start can run
					// while this thread is still muxing.
					Finished();
					Raise(() => onStopped?.Invoke(id, stopType, outputFile));
					MakeOutput(total);
					Raise(() => onCompleted?.Invoke(id, new MediaInfo(outputFile, total)));
				}
				catch (Exception ex)
				{
					Config.Log(Config.LogFile, "Recording " + id + " failed: " + ex);
					// The error code comes first from the exception type and is refined below for
					// IO failures.
					enumErrorCode code = ex is FfmpegException ? enumErrorCode.EncoderFailed : enumErrorCode.Unknown;
					string message = ex.Message;
					if (ex is IOException && DiskFull(ex))
					{
						code = enumErrorCode.DiskFull;
						message = Path.GetFullPath(outputFile);
					}
					else if (ex is IOException && encoder != null)
					{
						// The pipe broke because ffmpeg quit; its own words say why.
						try
						{
							encoder.Finish();
						}
						catch (FfmpegException fe)
						{
							code = enumErrorCode.EncoderFailed;
							message = fe.Message;
						}
						catch (Exception)
						{
						}
					}
					if (encoder != null)
					{
						encoder.Kill();
					}
					if (wav != null)
					{
						wav.Dispose();
					}
					// Read before Finished clears current; the error is raised only if this
					// session was current or no session is.
					bool wasCurrent = current == this;
					Finished();
					DeleteTemps(opt.DeleteTempFile);
					if (wasCurrent || current == null)
					{
						Raise(() => onError?.Invoke(id, code, message));
					}
				}
				finally
				{
					// Set on every path, so callers waiting in Stop(true) are released even after
					// an error.
					completed.Set();
				}
			}

			/// <summary>
			/// Marks the session stopped and frees the slot only if it still holds this session,
			/// then releases the callers waiting in Stop(false).
			/// </summary>
			private void Finished()
			{
				Status = enumRecStatus.Stopped;
				lock (sessionLock)
				{
					if (current == this)
					{
						current = null;
					}
				}
				stopped.Set();
			}

			private static bool DiskFull(Exception ex)
			{
				// A full disk is recognised when the low 16 bits of HResult equal 112, or when the
				// message contains the word "full".
				return (ex.HResult & 0xFFFF) == 112 || ex.Message.IndexOf("full", StringComparison.OrdinalIgnoreCase) >= 0;
			}

			private void GrabFrame()
			{
				Point origin;
				if (opt.RecordType == enumRecType.Webcam)
				{
					using (Bitmap picture = opt.WebcamDevice.GrabFrame())
					{
						grabber.Draw(picture);
					}
					origin = Point.Empty;
				}
				else if (opt.RecordType == enumRecType.AroundMouse)
				{
					MouseButtons buttons;
					Point p = MouseHook.MouseHook.GetState(out buttons);
					// Around-mouse recording centres a rect-sized window on the pointer. Grab
					// returns the origin it actually used, and the pointer overlay needs that
					// origin.
					origin = grabber.Grab(new Point(p.X - rect.Width / 2, p.Y - rect.Height / 2));
				}
				else
				{
					origin = grabber.Grab(opt.RecordRect.Location);
				}
				// Webcam frames get only the watermark, no pointer.
				mouse.Paint(grabber.Frame, origin, opt.RecordType != enumRecType.Webcam);
			}

			/// <summary>
			/// Writes the last grabbed frame until count frames are in the file, so the video
			/// keeps time even when grabbing is slower than the frame rate.
			/// </summary>
			private void WriteFrames(long count)
			{
				if (framesWritten >= count)
				{
					return;
				}
				// One byte array serves every repeated write when the video catches up.
				byte[] bytes = grabber.GetBytes();
				while (framesWritten < count)
				{
					encoder.Write(bytes, bytes.Length);
					framesWritten++;
				}
			}

			/// <summary>
			/// Takes from each device the samples due up to ms, applies its volume and mute,
			/// mixes them into the WAV and shows the level.
			/// </summary>
			private void WriteAudio(long ms)
			{
				if (wav == null)
				{
					return;
				}
				// Samples due by ms, minus those already written; e.g. 1,000 ms at 44,100 Hz with
				// 44,000 already written gives 100.
				int count = (int)(ms * sampleRate / 1000 - samplesWritten);
				if (count <= 0)
				{
					return;
				}
				if (mix.Length < count)
				{
					mix = new float[count];
					deviceBuffer = new float[count];
					pcm = new short[count * channels];
				}
				Array.Clear(mix, 0, count);
				foreach (RecAudio.AudioDevice device in devices)
				{
					SoundCard.Capture(device, samplesWritten, deviceBuffer, count, sampleRate);
					// Volume 0–100 becomes a gain of 0–1, and mute forces the gain to 0.
					float gain = device.Mute ? 0 : device.Volume / 100f;
					for (int i = 0; i < count; i++)
					{
						mix[i] += deviceBuffer[i] * gain;
					}
				}
				for (int i = 0; i < count; i++)
				{
					// Clamps the mix to [-1,1] and scales it to 16 bits; the mono mix is copied to
					// every channel.
					short v = (short)(Math.Max(-1f, Math.Min(1f, mix[i])) * short.MaxValue);
					for (int c = 0; c < channels; c++)
					{
						pcm[i * channels + c] = v;
					}
				}
				wav.Write(pcm, count * channels);
				samplesWritten += count;
				// The level meter is refreshed at most every 100 ms of recording time.
				if (ms - lastFeedback >= 100)
				{
					lastFeedback = ms;
					ShowLevels(count);
				}
			}

			private void ShowLevels(int count)
			{
				PictureBox box = opt.AudioFeedbackDisplayBox;
				if (box == null || opt.AudioFeedbackType == enumAudioFeedback.None || !box.IsHandleCreated || box.Width <= 0 || box.Height <= 0)
				{
					return;
				}
				int bands = Math.Max(1, opt.AudioFeedbackBandsCount);
				Bitmap bmp = new Bitmap(box.Width, box.Height);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					// Splits the chunk into bands over time. Each bar is the RMS of its slice,
					// scaled by the zoom percent and capped at 1; e.g. 441 samples in 6 bands
					// gives 73 samples per band.
					int per = Math.Max(1, count / bands);
					float w = (float)bmp.Width / bands;
					for (int b = 0; b < bands && b * per < count; b++)
					{
						double sum = 0;
						int n = Math.Min(per, count - b * per);
						for (int i = 0; i < n; i++)
						{
							sum += mix[b * per + i] * mix[b * per + i];
						}
						float level = (float)Math.Min(1, Math.Sqrt(sum / n) * Math.Max(1, opt.AudioFeedbackZoomPerc) / 100);
						float h = level * bmp.Height;
						g.FillRectangle(Brushes.LimeGreen, b * w + 1, bmp.Height - h, w - 2, h);
					}
				}
				try
				{
					// The bitmap is handed to the UI thread, which disposes the previous image. If
					// the box cannot accept the invoke, the new bitmap is disposed here.
					box.BeginInvoke((MethodInvoker)delegate
					{
						Image old = box.Image;
						box.Image = bmp;
						if (old != null)
						{
							old.Dispose();
						}
					});
				}
				catch (InvalidOperationException)
				{
					bmp.Dispose();
				}
			}

			/// <summary>
			/// Makes the output file from the temporary video and sound.
			/// </summary>
			private void MakeOutput(long total)
			{
				// Empty strings tell onProcessing handlers which temp input is absent.
				string video = hasVideo ? tempVideo : "";
				string audio = wav != null ? tempWav : "";
				Action<int> progress = percent => Raise(() => onProcessing?.Invoke(id, percent, video, audio, outputFile));
				progress(0);
				// An existing output file is replaced.
				if (File.Exists(outputFile))
				{
					File.Delete(outputFile);
				}
				int kbps = RecAudio.Kbps(opt.AudioQuality);
				// With both video and sound, ffmpeg copies the video stream and encodes the WAV
				// with the format's audio encoder at the quality's bitrate, using the format's
				// muxer.
				if (hasVideo && wav != null)
				{
					FfmpegProcessor.Run(string.Format("-i \"{0}\" -i \"{1}\" -map 0:v -map 1:a -c:v copy -c:a {2} -b:a {3}k -f {4} \"{5}\"",
						tempVideo, tempWav, RecVideo.GetAudioEncoder(format), kbps, RecVideo.GetMuxer(format), outputFile), Config.LogFileVideo, total, progress);
				}
				else if (hasVideo)
				{
					File.Copy(tempVideo, outputFile);
					progress(100);
				}
				else
				{
					// For audio only, WAV output is a plain copy of the temp file; other formats
					// are encoded with the encoder and muxer from GetEncoder.
					string[] encoder = RecAudio.GetEncoder(format);
					if (encoder[0] == null)
					{
						File.Copy(tempWav, outputFile);
						progress(100);
					}
					else
					{
						FfmpegProcessor.Run(string.Format("-i \"{0}\" -c:a {1} -b:a {2}k -f {3} \"{4}\"", tempWav, encoder[0], kbps, encoder[1], outputFile), Config.LogFileAudio, total, progress);
					}
				}
				// The temp files are kept when DeleteTempFile is off.
				DeleteTemps(opt.DeleteTempFile);
			}

			private void DeleteTemps(bool delete)
			{
				if (!delete)
				{
					return;
				}
				// Delete errors are ignored, so a locked temp file does not fail the stop.
				foreach (string file in new[] { tempVideo, tempWav })
				{
					try
					{
						File.Delete(file);
					}
					catch (Exception)
					{
					}
				}
			}
		}
	}
}

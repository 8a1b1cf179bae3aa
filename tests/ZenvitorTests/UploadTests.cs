/*
 * Tests uploading recordings end to end, to FTP and to YouTube. FtpServerFixture starts one local
 * pyftpdlib server per test class on a free port. Each UploadTests instance redirects the settings
 * file to its own folder and points the FTP and YouTube settings at local servers. In Dispose it
 * puts back the Credential values saved when it was built. Upload drives an Uploader directly,
 * while Listen starts an upload the way the program does and hears it through sink; both wait for
 * a Completed or Failed report and return every report in order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using Zenvitor.Net.Upload;
using Zenvitor.ScreenRecorder;

namespace ZenvitorTests
{
	/// <summary>A local FTP server (Debian's python3-pyftpdlib) on 127.0.0.1, user "user"/"pass".</summary>
	public sealed class FtpServerFixture : IDisposable
	{
		/// <summary>
		/// Served directory; videos is created up front as the remote folder the settings name.
		/// </summary>
		public readonly string Root = Path.Combine(Path.GetTempPath(), "zenvitor-ftp-" + Guid.NewGuid().ToString("N"));
		public readonly int Port = UploadTests.FreePort();
		private readonly Process server;

		public FtpServerFixture()
		{
			Directory.CreateDirectory(Path.Combine(Root, "videos"));
			string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
			// -w grants write access so uploads are accepted; the account and root match the
			// settings in UploadTests.
			server = Process.Start(new ProcessStartInfo(python, $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -u user -P pass -d \"{Root}\"")
			{
				UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
			});
			// Output is drained asynchronously so the server never stalls on a full pipe.
			server.BeginErrorReadLine();
			server.BeginOutputReadLine();
			// Up to 100 connection attempts 100 ms apart, about 10 s; the first successful connect
			// returns.
			for (int i = 0; i < 100; i++)
			{
				try
				{
					using (new TcpClient("127.0.0.1", Port)) return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			throw new InvalidOperationException("FTP server did not start");
		}

		public void Dispose()
		{
			// Killed only while still running; then the folder with everything uploaded is
			// deleted.
			if (!server.HasExited) server.Kill();
			server.Dispose();
			Directory.Delete(Root, true);
		}
	}

	public class UploadTests : IClassFixture<FtpServerFixture>, IDisposable
	{
		/// <summary>UploadProcessor keeps its listeners for good, so one listener forwards to the running test.</summary>
		private static Action<UploadProgress> sink;

		static UploadTests()
		{
			// Added once per process; tests swap sink in and out, and reports arriving while it is
			// null are dropped.
			UploadProcessor.AttachProgressChangedListener((s, e) => sink?.Invoke(e));
		}

		private readonly FtpServerFixture ftp;
		private readonly string savedIni;
		private readonly string work = Path.Combine(Path.GetTempPath(), "zenvitor-upload-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Field initializers run before the constructor body, so these are the Credential values
		/// from before this instance's settings.
		/// </summary>
		private readonly string[] saved = { Credential.FTP.Server, Credential.FTP.Port, Credential.FTP.UserName, Credential.FTP.Password,
			Credential.FTP.RemoteDir, Credential.YouTube.Server, Credential.YouTube.UserName, Credential.YouTube.Password };

		public UploadTests(FtpServerFixture ftp)
		{
			this.ftp = ftp;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppConfig).TypeHandle);
			savedIni = Ini.IniFilePath;
			Directory.CreateDirectory(work);
			Ini.IniFilePath = Path.Combine(work, "ScreenRecorder.ini");
			AppConfig.UploadFtpUrl = "127.0.0.1";
			AppConfig.UploadFtpPort = ftp.Port.ToString();
			AppConfig.UploadFtpUserName = "user";
			AppConfig.UploadFtpPassword = "pass";
			AppConfig.UploadFtpRemoteDir = "videos";
			// The account for the YouTube test; the client ID comes back on the stored info's
			// user= line.
			AppConfig.UploadYouTubeClientID = "me@example.com";
			AppConfig.UploadYouTubePassword = "secret";
		}

		public void Dispose()
		{
			Credential.FTP.Server = saved[0]; Credential.FTP.Port = saved[1]; Credential.FTP.UserName = saved[2];
			Credential.FTP.Password = saved[3]; Credential.FTP.RemoteDir = saved[4]; Credential.YouTube.Server = saved[5];
			Credential.YouTube.UserName = saved[6]; Credential.YouTube.Password = saved[7];
			Ini.IniFilePath = savedIni;
			// Cleared so reports from an upload still running do not reach the next test's list.
			sink = null;
			Directory.Delete(work, true);
		}

		internal static int FreePort()
		{
			// Port 0 lets the system choose a free loopback port; the listener is stopped so the
			// caller can bind it.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		private string MakeFile(string name, int size)
		{
			var data = new byte[size];
			// Seeded with the size, so a given size always yields the same bytes.
			new Random(size).NextBytes(data);
			string path = Path.Combine(work, name);
			File.WriteAllBytes(path, data);
			return path;
		}

		/// <summary>Runs one upload and returns every progress report up to the last one.</summary>
		private static List<UploadProgress> Upload(SupportedWebsite site, string path, VideoMeta meta, Action<Uploader, UploadProgress> onProgress = null)
		{
			var reports = new List<UploadProgress>();
			var done = new ManualResetEventSlim();
			var uploader = new Uploader();
			uploader.UploadProgressChanged += (s, e) =>
			{
				// Every report must come from the uploader that was started.
				Assert.Same(uploader, s);
				lock (reports) reports.Add(e);
				onProgress?.Invoke(uploader, e);
				// Completed and Failed are final; either one releases the wait below.
				if (e.Status == UploadStatus.Completed || e.Status == UploadStatus.Failed) done.Set();
			};
			uploader.Start(site, path, meta);
			// Fails the test if no final report arrives within 30 s.
			Assert.True(done.Wait(30000), "upload did not finish");
			return reports;
		}

		/// <summary>Runs an upload the way the program starts it and returns what the listeners heard.</summary>
		private static List<UploadProgress> Listen(Action start)
		{
			var reports = new List<UploadProgress>();
			var done = new ManualResetEventSlim();
			// Replaces the sink, so the reports collected belong to this upload only.
			sink = e =>
			{
				lock (reports) reports.Add(e);
				if (e.Status == UploadStatus.Completed || e.Status == UploadStatus.Failed) done.Set();
			};
			start();
			Assert.True(done.Wait(30000), "upload did not finish");
			return reports;
		}

		[Fact]
		public void FtpUploadLandsByteForByteWithProgress()
		{
			// 700 KiB with a space in its name, large enough for several progress steps.
			var file = new RecordAVFile(MakeFile("clip one.mp4", 700 * 1024));
			var reports = Listen(() => UploadProcessor.UploadFileToFTP(file));
			UploadProgress last = reports.Last();
			Assert.Equal(UploadStatus.Completed, last.Status);
			// The space is escaped as %20 in the URL, while the stored file keeps the plain name.
			Assert.Equal($"ftp://127.0.0.1:{ftp.Port}/videos/clip%20one.mp4", last.URL);
			Assert.Equal(SupportedWebsite.FTP, last.Website);
			Assert.Equal(file.FullPath, last.FileName);
			Assert.Equal(File.ReadAllBytes(file.FullPath), File.ReadAllBytes(Path.Combine(ftp.Root, "videos", "clip one.mp4")));
			Assert.Equal(UploadStatus.Starting, reports[0].Status);
			var percents = reports.Where(r => r.Status == UploadStatus.Uploading).Select(r => r.Percent).ToList();
			Assert.True(percents.Count > 5);
			// Percent must never go down and must end at 100.
			Assert.Equal(percents.OrderBy(p => p), percents);
			Assert.Equal(100, percents.Last());
			// The file's Uploader is cleared after completion, allowing up to 2 s.
			Assert.True(SpinWait.SpinUntil(() => file.Uploader == null, 2000));
		}

		[Fact]
		public void UploadSettingsOkReachesTheFtpUploader()
		{
			LangProcessor.Initilize();
			using (var form = new UploadSettingForm { ShowingTab = UploadSettingForm.Tab.FTP })
			{
				form.Show();
				form.Controls.Find("txtFtpUrl", true)[0].Text = "ftp.example.org";
				form.Controls.Find("txtFtpDir", true)[0].Text = "clips";
				((System.Windows.Forms.Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
				Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
			}
			// OK stores the edited server and folder in Credential.FTP, and the unedited port
			// keeps the fixture's.
			Assert.Equal("ftp.example.org", Credential.FTP.Server);
			Assert.Equal("clips", Credential.FTP.RemoteDir);
			Assert.Equal(ftp.Port.ToString(), Credential.FTP.Port);
		}

		[Fact]
		public void FtpWrongPasswordIsAnAuthenticationError()
		{
			// Set on Credential directly, past the settings; the refused login must come back as
			// ParamError with nothing stored.
			Credential.FTP.Password = "wrong";
			UploadProgress last = Upload(SupportedWebsite.FTP, MakeFile("a.mp4", 1000), null).Last();
			Assert.Equal(UploadStatus.Failed, last.Status);
			Assert.Equal(ErrCode.ParamError, last.ErrorCode);
			Assert.False(File.Exists(Path.Combine(ftp.Root, "videos", "a.mp4")));
		}

		[Fact]
		public void StopCancelsAnUpload()
		{
			// 32 MiB so the upload is still writing when the stop arrives.
			string path = MakeFile("long.mp4", 32 * 1024 * 1024);
			string stored = Path.Combine(ftp.Root, "videos", "long.mp4");
			// The program stops from its UI thread while the upload writes, where a throw would end it.
			// Where the stop lands is up to the threads, so three uploads are stopped.
			for (int i = 0; i < 3; i++)
			{
				// Removes the previous round's partial file; File.Delete does nothing when the
				// file is missing.
				File.Delete(stored);
				Uploader uploading = null;
				Exception stopError = null;
				var stopper = new Thread(() =>
				{
					// Waits for the first Uploading report to publish the uploader, then stops it
					// from this other thread, keeping any exception to fail the test.
					SpinWait.SpinUntil(() => Volatile.Read(ref uploading) != null, 30000);
					stopError = Record.Exception(() => uploading.Stop());
				});
				stopper.Start();
				var reports = Upload(SupportedWebsite.FTP, path, null, (u, e) =>
				{
					// The volatile write pairs with the stopper's volatile read, so that thread
					// sees the uploader once it is set.
					if (e.Status == UploadStatus.Uploading) Volatile.Write(ref uploading, u);
				});
				stopper.Join();
				Assert.Null(stopError);
				UploadProgress last = reports.Last();
				Assert.Equal(UploadStatus.Failed, last.Status);
				// A stopped upload ends as Failed with ErrCode.Stopped.
				Assert.Equal(ErrCode.Stopped, last.ErrorCode);
				// The server keeps what arrived before the stop: less than the file.
				Assert.True(SpinWait.SpinUntil(() => File.Exists(stored), 5000));
				Assert.True(new FileInfo(stored).Length < new FileInfo(path).Length);
			}
		}

		private static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control c)
		{
			// Depth first: each child comes before all of its own descendants.
			return c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
		}

		/// <summary>Fills the video information dialog once it opens and presses its Upload button.</summary>
		private static IDisposable AnswerVideoInfo(string description)
		{
			return CaptureTests.WhenShown<YoutubeUploadForm>(form =>
			{
				var all = Descendants(form).ToList();
				// The dialog's only multiline text box takes the description; the Private choice
				// and the accept button finish the form.
				all.OfType<System.Windows.Forms.TextBox>().Single(t => t.Multiline).Text = description;
				all.OfType<System.Windows.Forms.RadioButton>().Single(r => r.Text == "Private").Checked = true;
				((System.Windows.Forms.Button)form.AcceptButton).PerformClick();
			});
		}

		[Fact]
		public void YouTubeUploadToTheStandInReturnsTheWatchAddress()
		{
			LangProcessor.Initilize();
			// Makes the upload open the video information dialog, which AnswerVideoInfo fills in.
			AppConfig.UploadShowVideoInfo = true;
			// A free local port; the test reads each upload back from store as id.mp4 and id.txt.
			Credential.YouTube.Server = $"http://127.0.0.1:{FreePort()}/";
			string store = Path.Combine(work, "youtube");
			var file = new RecordAVFile(MakeFile("my talk.mp4", 200 * 1024));
			using (new YouTubeStandIn(Credential.YouTube.Server, store))
			using (AnswerVideoInfo("a & b"))
			{
				UploadProgress last = Listen(() => UploadProcessor.UploadFileToYoutube(file, null)).Last();
				Assert.Equal(UploadStatus.Completed, last.Status);
				Assert.StartsWith("https://www.youtube.com/watch?v=", last.URL);
				// The id is whatever follows v= in the returned address.
				string id = last.URL.Substring(last.URL.IndexOf("v=") + 2);
				Assert.Equal(File.ReadAllBytes(file.FullPath), File.ReadAllBytes(Path.Combine(store, id + ".mp4")));
				var info = File.ReadAllLines(Path.Combine(store, id + ".txt"));
				Assert.Contains("user=me@example.com", info);
				// The title is the file name without its extension, and the description keeps its
				// ampersand as typed.
				Assert.Contains("title=my talk", info);
				Assert.Contains("description=a & b", info);
				Assert.Contains("category=" + YoutubeUploadForm.DefaultMeta.Category, info);
				Assert.Contains("privacy=private", info);

				// With no dialog and an empty password the upload must fail with ParamError.
				AppConfig.UploadShowVideoInfo = false;
				AppConfig.UploadYouTubePassword = "";
				last = Listen(() => UploadProcessor.UploadFileToYoutube(file, null)).Last();
				Assert.Equal(ErrCode.ParamError, last.ErrorCode);
			}
		}

		[Fact]
		public void AudioGoesToYouTubeOnlyWhenTheRememberedAnswerAllowsIt()
		{
			AppConfig.UploadShowVideoInfo = false;
			AppConfig.UploadShowYoutubeAudioWarning = false;
			AppConfig.UploadYoutubeAudio = false;
			var file = new RecordAVFile(MakeFile("voice.mp3", 100));
			// With the warning off and the remembered answer no, no upload starts and
			// file.Uploader stays null.
			UploadProcessor.UploadFileToYoutube(file, null);
			Assert.Null(file.Uploader);
			AppConfig.UploadYoutubeAudio = true;
			// With the remembered answer yes, the same audio file is uploaded and the listeners
			// hear its reports.
			Assert.NotEmpty(Listen(() => UploadProcessor.UploadFileToYoutube(file, null)));
		}
	}
}

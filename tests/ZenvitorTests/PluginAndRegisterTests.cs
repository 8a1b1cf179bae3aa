/*
 * Tests the encrypted argument string, installing and starting the video editor plugin from a
 * package folder, the registration form and the trial reminder. The constructor moves the settings
 * file into a fresh temp folder that also serves as the plugin package source, saves the trial
 * file's text and calls RegisterMgr.Initialize; Dispose restores the source, the settings path and
 * the trial file. CloseMessageBoxes runs a timer that closes each visible MessageBoxForm and
 * records its first label, so tests can assert on messages that would otherwise wait for a user.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder;
using Xunit;

namespace ZenvitorTests
{
	public class PluginAndRegisterTests : IDisposable
	{
		private readonly string source = Path.Combine(Path.GetTempPath(), "zsr-plugins-" + Guid.NewGuid().ToString("N"));
		private readonly string savedSource = AppPlugin.PackageSource;
		private readonly string trialFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScreenRecorder.trial");
		private readonly string savedTrial;
		private readonly string savedIni = Ini.IniFilePath;

		public PluginAndRegisterTests()
		{
			savedTrial = File.Exists(trialFile) ? File.ReadAllText(trialFile) : null;
			Directory.CreateDirectory(source);
			Ini.IniFilePath = Path.Combine(source, "ScreenRecorder.ini");
			RegisterMgr.Initialize();
		}

		public void Dispose()
		{
			AppPlugin.PackageSource = savedSource;
			Ini.IniFilePath = savedIni;
			Directory.Delete(source, true);
			if (savedTrial == null)
				File.Delete(trialFile);
			else
				File.WriteAllText(trialFile, savedTrial);
		}

		// Closes each message box the code shows, keeping its text.
		private static Timer CloseMessageBoxes(List<string> shown)
		{
			// A box's own modal loop dispatches timer messages, so Tick keeps running on the UI
			// thread while a box is showing.
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.OfType<MessageBoxForm>().FirstOrDefault(f => f.Visible);
				if (box == null)
					return;
				// Only the first Label's text is recorded, taken as the box's message.
				shown.Add(box.Controls.OfType<Label>().First().Text);
				box.Close();
			};
			timer.Start();
			return timer;
		}

		[Fact]
		public void EncryptedArgumentsDecryptBackToTheText()
		{
			string args = "/Language:English /outdir:\"/tmp/a b\" /addfile \"c.mp4\"";
			string encrypted = args.EncryptString();
			Assert.NotEqual(args, encrypted);
			// A plain word from the input must not appear in the encrypted text.
			Assert.DoesNotContain("English", encrypted);
			Assert.Equal(args, encrypted.DecryptString());
		}

		[Fact]
		public void VideoEditorIsInstalledFromTheSourceAndStartedWithTheDecryptedArguments()
		{
			// The source mirrors the package layout: a subfolder holding a zip with the editor
			// executable and a .txt with its version.
			string pkgDir = Path.Combine(source, "screenrecordingsuite");
			Directory.CreateDirectory(pkgDir);
			using (ZipArchive zip = ZipFile.Open(Path.Combine(pkgDir, "Zenvitor Video Editor.zip"), ZipArchiveMode.Create))
				zip.CreateEntryFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginStandIn.exe"), "Zenvitor Video Editor.exe");
			File.WriteAllText(Path.Combine(pkgDir, "Zenvitor Video Editor.txt"), "1.2.0");
			AppPlugin.PackageSource = source;

			string execDir = Path.GetDirectoryName(Application.ExecutablePath);
			string exe = Path.Combine(execDir, "Zenvitor Video Editor.exe");
			// Files the install is expected to create next to the test host's executable; all of
			// them are deleted at the end.
			string[] installed = { exe, exe + ".log", Path.Combine(execDir, "Zenvitor Video Editor.version") };
			var shown = new List<string>();
			Timer timer = CloseMessageBoxes(shown);
			try
			{
				// The timer is disposed right after Start because no message box is expected from
				// a successful install.
				VideoEditorPlugin.Start(null, " \"a.mp4\"");
				timer.Dispose();
				Assert.Empty(shown);
				// The version text from the package's .txt is copied into the installed .version
				// file.
				Assert.Equal("1.2.0", File.ReadAllText(installed[2]));
				// The started program writes its log on its own schedule, so the test polls for up
				// to 200 × 50 ms = 10 s, then waits 200 ms more for the write to finish.
				for (int i = 0; i < 200 && !File.Exists(installed[1]); i++)
					System.Threading.Thread.Sleep(50);
				System.Threading.Thread.Sleep(200);
				string decrypted = File.ReadAllLines(installed[1]).Single(l => l.StartsWith("decrypted: "));
				// The expected line holds this process id, the language, an empty registered email
				// and the Converter folder under OutputAutoSaveDir; the double space after
				// /addfile comes from the leading space in the argument passed to Start.
				string expected = string.Format("decrypted: /startby:{0} /Language:{1} /RegisteredEmail:\"\" /reporttype:srs /outdir:\"{2}\" /productname:\"Zenvitor Video Editor\" /addfile  \"a.mp4\"",
					Process.GetCurrentProcess().Id, AppConfig.AppLanguage, Path.Combine(AppConfig.OutputAutoSaveDir, "Converter"));
				Assert.Equal(expected, decrypted);
			}
			finally
			{
				foreach (string file in installed)
					File.Delete(file);
			}
		}

		[Fact]
		public void RegisterFormCatchesAnEmptyEmailAndRefusesACode()
		{
			var shown = new List<string>();
			Timer timer = CloseMessageBoxes(shown);
			using (var form = new RegisterForm())
			{
				form.Show();
				Func<string, TextBox> box = name => (TextBox)typeof(RegisterForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				var register = (Button)typeof(RegisterForm).GetField("btnRegister", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

				// The first click has a whitespace-only email and must be caught there; the second
				// has a valid email and is refused on the code.
				box("txtEmail").Text = "   ";
				box("txtCode").Text = "12345678901234567890";
				register.PerformClick();
				box("txtEmail").Text = "someone@example.com";
				register.PerformClick();

				// Neither click gave the form a result.
				Assert.Equal(DialogResult.None, form.DialogResult);
			}
			timer.Dispose();
			// Messages appear in click order, and the email message's [#NewLine#] marker shows as
			// a line break.
			Assert.Equal(new[] { Lang.Get("RegisterInvalidEmail").Replace("[#NewLine#]", "\n"), Lang.Get("RegisterInvalidLicense") }, shown);
			Assert.False(RegisterMgr.IsRegistered);
		}

		[Fact]
		public void TrialReminderShowsTheTrialDaysLeft()
		{
			LangProcessor.Initilize();
			// The first run is set one day back, so the reminder's count is taken from this stored
			// date.
			File.WriteAllText(trialFile, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
			using (var reminder = new Zenvitor.ScreenRecorder.Forms.TrialReminderForm())
			{
				// The label is a private field, so it is read through reflection.
				var label = (RichTextBox)typeof(Zenvitor.ScreenRecorder.Forms.TrialReminderForm).GetField("lblRemid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reminder);
				// The [#Days#] placeholder is filled with the day count, 2 here.
				Assert.Equal(Zenvitor.ScreenRecorderLanguage.Lang.regTrialDaysLeft.Replace("[#Days#]", "2"), label.Text);
			}
		}
	}
}

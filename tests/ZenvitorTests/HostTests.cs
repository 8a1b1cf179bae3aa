/*
 * Covers process-wide services of the recorder: licence registration and the trial countdown,
 * global hotkeys, single-instance start-up and screen capture. All trial tests share one file in
 * the program folder, so the constructor saves and deletes it and Dispose puts back whatever was
 * there, letting each test begin as a first run. Hotkey tests unregister everything before and
 * after, because HotkeyProcessor keeps its table in static state shared with other tests. The last
 * three tests need a live desktop: they start processes, send key presses to the X server or read
 * screen pixels.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using Zenvitor.ScreenRecorder;
using Xunit;

namespace ZenvitorTests
{
	public class HostTests : IDisposable
	{
		// The licence folder of this build is the program's folder; the first-run date is kept there.
		private readonly string trialFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScreenRecorder.trial");
		private readonly string savedTrial;

		public HostTests()
		{
			savedTrial = File.Exists(trialFile) ? File.ReadAllText(trialFile) : null;
			// With the file gone, the next Initialize sees a first run, and the test at hand
			// expects the file to be written again.
			File.Delete(trialFile);
		}

		public void Dispose()
		{
			if (savedTrial == null)
				File.Delete(trialFile);
			else
				File.WriteAllText(trialFile, savedTrial);
		}

		private static void FirstRunDaysAgo(string file, int days)
		{
			// Written as yyyy-MM-dd in the invariant culture, so the date text does not depend on
			// the machine's locale.
			File.WriteAllText(file, DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
		}

		[Fact]
		public void RegisteringIsRefusedAndTheProgramStaysInTrial()
		{
			RegisterMgr.Initialize();
			Assert.False(RegisterMgr.Register("someone@example.com", "12345678901234567890"));
			Assert.False(RegisterMgr.Register("", "12345678901234567890"));
			Assert.False(RegisterMgr.IsRegistered);
			Assert.False(RegisterMgr.IsLicenseRegistered);
			// A fresh first run leaves the full trial, and by this point the date file must exist.
			Assert.Equal(RegisterMgr.MaxTrialDays, RegisterMgr.GetTrialDaysLeft());
			Assert.True(File.Exists(trialFile));
		}

		[Fact]
		public void TrialDaysCountDownFromTheStoredFirstRunDateToZero()
		{
			RegisterMgr.Initialize();
			FirstRunDaysAgo(trialFile, 1);
			// One day ago leaves MaxTrialDays − 1; at or past MaxTrialDays the result stays at 0
			// and never goes negative.
			Assert.Equal(RegisterMgr.MaxTrialDays - 1, RegisterMgr.GetTrialDaysLeft());
			FirstRunDaysAgo(trialFile, RegisterMgr.MaxTrialDays);
			Assert.Equal(0, RegisterMgr.GetTrialDaysLeft());
			FirstRunDaysAgo(trialFile, RegisterMgr.MaxTrialDays + 10);
			Assert.Equal(0, RegisterMgr.GetTrialDaysLeft());
		}

		[Fact]
		public void AHotkeyTakenTwiceIsRefusedAndWmHotkeyRunsTheFirst()
		{
			int pressed = 0;
			var keys = new List<HotkeyInfo>
			{
				new HotkeyInfo("RecStart", "", "Ctrl+Shift+F9", () => pressed++),
				new HotkeyInfo("Screenshot", "", "Ctrl+Shift+F9", () => pressed += 10),
			};
			// The main window of an earlier test may hold the hotkeys: start from none, as the program does.
			HotkeyProcessor.UnRegisterHotkeys();
			try
			{
				// The second entry reuses the first one's combination, so the call reports failure
				// overall while the first key stays registered.
				Assert.False(HotkeyProcessor.RegisterHotkeys(new IntPtr(1), keys));
				Assert.True(keys[0].registeredOK);
				Assert.False(keys[1].registeredOK);
				Assert.Contains("Ctrl+Shift+F9", HotkeyProcessor.GetFailedKeyNames());
				// Ids are never reused: the one registered key has the only id in the table.
				var handlers = (System.Collections.IDictionary)typeof(HotkeyProcessor).GetField("keyHandlers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
				// Reflection reads the private id-to-handler table to find the id that a WM_HOTKEY
				// message must carry.
				int id = handlers.Keys.Cast<int>().Single();
				var message = Message.Create(new IntPtr(1), Zenvitor.WinAPI.User32.WM_HOTKEY, new IntPtr(id), IntPtr.Zero);
				// HandleMessages claims the message and runs only the first handler, so pressed is
				// 1 rather than 10 or 11.
				Assert.True(HotkeyProcessor.HandleMessages(ref message));
				Assert.Equal(1, pressed);
			}
			finally
			{
				HotkeyProcessor.UnRegisterHotkeys();
			}
			// The Windows key beside the others makes another combination, free beside the first.
			keys[0] = new HotkeyInfo("RecStop", "", "Ctrl+Shift+Win+F9", null);
			// Once the first entry changes, both combinations are free and RegisterHotkeys returns
			// true.
			Assert.True(HotkeyProcessor.RegisterHotkeys(new IntPtr(1), keys));
			HotkeyProcessor.UnRegisterHotkeys();
		}

		[Fact]
		public void ASecondStartReturnsAtOnceWhileTheFirstRuns()
		{
			// Both instances run the same built executable under mono from the test output folder.
			var start = new System.Diagnostics.ProcessStartInfo("mono", "ZenvitorScreenRecorder.exe") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
			using (var first = System.Diagnostics.Process.Start(start))
			{
				try
				{
					// The pause gives the first instance time to start before the second one
					// checks for it.
					System.Threading.Thread.Sleep(5000);
					using (var second = System.Diagnostics.Process.Start(start))
					{
						// The second process must exit on its own within 10 s, and the first one
						// must still be running afterwards.
						Assert.True(second.WaitForExit(10000));
					}
					Assert.False(first.HasExited);
				}
				finally
				{
					// Kill ends the first instance whether or not the asserts passed.
					first.Kill();
				}
			}
		}

		[Fact]
		public void AHotkeyPressedOnTheXServerRunsItsHandlerThroughTheMainWindow()
		{
			int pressed = 0;
			HotkeyProcessor.UnRegisterHotkeys();
			using (var form = new AppMainForm())
			{
				try
				{
					Assert.True(HotkeyProcessor.RegisterHotkeys(form.Handle, new List<HotkeyInfo> { new HotkeyInfo("RecStop", "", "Ctrl+Shift+F10", () => pressed++) }));
					// xdotool sends the combination to the X server, and the test then waits for
					// it to reach the handler registered on the main window's handle.
					System.Diagnostics.Process.Start("xdotool", "key ctrl+shift+F10").WaitForExit();
					// Pumps messages for at most 200 × 25 ms = 5 s, stopping as soon as the
					// handler has run.
					for (int i = 0; i < 200 && pressed == 0; i++)
					{
						Application.DoEvents();
						System.Threading.Thread.Sleep(25);
					}
					Assert.Equal(1, pressed);
				}
				finally
				{
					HotkeyProcessor.UnRegisterHotkeys();
				}
			}
		}

		[Fact]
		public void ScreenCaptorCapturesTheRegionItIsGiven()
		{
			using (var form = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Lime, StartPosition = FormStartPosition.Manual,
				Location = new Point(200, 150), Size = new Size(120, 80), TopMost = true })
			{
				form.Show();
				// Gives the window about half a second to be painted before the screen is read.
				for (int i = 0; i < 20; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(25);
				}
				// The region starts 20 px left of and 10 px above the form, so point (30, 20) lies
				// at screen (210, 160) inside the form and (5, 5) at (185, 145) outside it.
				using (Bitmap shot = ScreenCaptor.CaptureRectangle(new Rectangle(180, 140, 60, 40)))
				{
					Assert.Equal(new Size(60, 40), shot.Size);
					Assert.Equal(Color.Lime.ToArgb(), shot.GetPixel(30, 20).ToArgb());
					Assert.NotEqual(Color.Lime.ToArgb(), shot.GetPixel(5, 5).ToArgb());
				}
			}
		}
	}
}

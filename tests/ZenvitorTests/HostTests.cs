using System;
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
			Assert.Equal(RegisterMgr.MaxTrialDays, RegisterMgr.GetTrialDaysLeft());
			Assert.True(File.Exists(trialFile));
		}

		[Fact]
		public void TrialDaysCountDownFromTheStoredFirstRunDateToZero()
		{
			RegisterMgr.Initialize();
			FirstRunDaysAgo(trialFile, 1);
			Assert.Equal(RegisterMgr.MaxTrialDays - 1, RegisterMgr.GetTrialDaysLeft());
			FirstRunDaysAgo(trialFile, RegisterMgr.MaxTrialDays);
			Assert.Equal(0, RegisterMgr.GetTrialDaysLeft());
			FirstRunDaysAgo(trialFile, RegisterMgr.MaxTrialDays + 10);
			Assert.Equal(0, RegisterMgr.GetTrialDaysLeft());
		}

		[Fact]
		public void AHotkeyTakenTwiceIsRefused()
		{
			var keys = new List<HotkeyInfo>
			{
				new HotkeyInfo("RecStart", "", "Ctrl+Shift+F9", null),
				new HotkeyInfo("Screenshot", "", "Ctrl+Shift+F9", null),
			};
			HotkeyProcessor.UnRegisterHotkeys();
			try
			{
				Assert.False(HotkeyProcessor.RegisterHotkeys(new IntPtr(1), keys));
				Assert.True(keys[0].registeredOK);
				Assert.False(keys[1].registeredOK);
				Assert.Equal("\" Ctrl+Shift+F9 \" \n", HotkeyProcessor.GetFailedKeyNames());
			}
			finally
			{
				HotkeyProcessor.UnRegisterHotkeys();
			}
			Assert.True(HotkeyProcessor.RegisterHotkeys(new IntPtr(1), keys.GetRange(1, 1)));
			HotkeyProcessor.UnRegisterHotkeys();
		}

		[Fact]
		public void ScreenCaptorCapturesTheRegionItIsGiven()
		{
			using (var form = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Lime, StartPosition = FormStartPosition.Manual,
				Location = new Point(200, 150), Size = new Size(120, 80), TopMost = true })
			{
				form.Show();
				for (int i = 0; i < 20; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(25);
				}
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

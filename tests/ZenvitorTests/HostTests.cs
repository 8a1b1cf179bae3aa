using System;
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
	}
}

/*
 * Tests settings storage, the INI helper, switching languages, the message box and resource
 * loading. The constructor forces AppConfig's static setup, keeps the settings path it chose, and
 * points settings at a file in a temporary folder for each instance. Dispose restores that path
 * and deletes the folder, so settings written here never touch the program's own file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarbeNor;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder;
using Xunit;

namespace ZenvitorTests
{
	public class SettingsTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "zsr-settings-" + Guid.NewGuid().ToString("N"));
		private readonly string savedIniPath;

		public SettingsTests()
		{
			Directory.CreateDirectory(dir);
			// The program's own settings file is set when AppConfig first loads: keep that one, not null.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppConfig).TypeHandle);
			savedIniPath = Ini.IniFilePath;
			Ini.IniFilePath = Path.Combine(dir, "ScreenRecorder.ini");
		}

		public void Dispose()
		{
			Ini.IniFilePath = savedIniPath;
			Directory.Delete(dir, true);
		}

		[Fact]
		public void SettingIsWrittenToItsFileAndAnnouncedByName()
		{
			var names = new List<string>();
			// Records the value seen inside the handler, showing the new URL is stored before the
			// event fires.
			PropertyChangedEventHandler handler = (s, e) => names.Add(e.PropertyName + "=" + AppConfig.UploadFtpUrl);
			AppConfig.RegisterPropertyChangedHanler(handler);
			try
			{
				AppConfig.UploadFtpUrl = "ftp://127.0.0.1/";
				// Same value again: no second event, so names holds a single UploadFtpUrl entry.
				AppConfig.UploadFtpUrl = "ftp://127.0.0.1/";
				AppConfig.RecShowBoundary = false;
			}
			finally
			{
				AppConfig.UnregisterPropertyChangedHanler(handler);
			}
			Assert.Equal(new[] { "UploadFtpUrl=ftp://127.0.0.1/", "RecShowBoundary=ftp://127.0.0.1/" }, names);
			// Written to the redirected file under section Upload, key UploadFtpUrl.
			Assert.Equal("ftp://127.0.0.1/", INI.GetINI("Upload", "UploadFtpUrl", "", Ini.IniFilePath));
			Assert.False(AppConfig.RecShowBoundary);
			// RecShowCountdown is never set in this test and reads true.
			Assert.True(AppConfig.RecShowCountdown);
		}

		[Fact]
		public void IniKeepsSectionsApartAndReplacesKeysInPlace()
		{
			string path = Path.Combine(dir, "a.ini");
			INI.WriteINI("One", "Key", "1", path);
			INI.WriteINI("Two", "Key", "2", path);
			// Sections match regardless of case: Other joins section One instead of starting a new
			// section.
			INI.WriteINI("one", "Other", "3", path);
			// Keys match regardless of case too: Key is replaced in place and the line takes the
			// new spelling KEY, with Other still after it.
			INI.WriteINI("One", "KEY", "4", path);
			Assert.Equal(new[] { "[One]", "KEY=4", "Other=3", "[Two]", "Key=2" }, File.ReadAllLines(path));
			// A missing section and a missing file both give the default.
			Assert.Equal("d", INI.GetINI("Three", "Key", "d", path));
			Assert.Equal("d", INI.GetINI("One", "Missing", "d", Path.Combine(dir, "none.ini")));
		}

		[Fact]
		public void ChangingLanguageSwitchesTheTablesAndRaisesBothEvents()
		{
			LangProcessor.Initilize();
			Assert.Equal("English", LangProcessor.CurLangInfo.LanguageName);
			LangInfo german = Array.Find(Lang.LangInfos, i => i.LanguageName == "Deutsch");
			LangInfo english = LangProcessor.CurLangInfo;
			var raised = new List<string>();
			LangProcessor.LangChangedEventHandler first = () => raised.Add("LangProcessor");
			// Reads the forms' table during its own event, so getting Abbrechen shows the table
			// switched before the event fired.
			Zenvitor.ScreenRecorderLanguage.Lang.LanguageChangedEventHandler second = () => raised.Add("Forms " + Zenvitor.ScreenRecorderLanguage.Lang.btnCancel);
			LangProcessor.LanguageChanged += first;
			Zenvitor.ScreenRecorderLanguage.Lang.LanguageChanged += second;
			try
			{
				LangProcessor.ChangeLanguage(german);
				// Sorted because the order of the two events is not checked.
				Assert.Equal(new[] { "Forms Abbrechen", "LangProcessor" }, raised.OrderBy(r => r));
				Assert.Equal("Deutsch", AppConfig.AppLanguage);
				Assert.Equal("Täglich um [#time#]", Lang.Get("SchedulerTaskDailyTime"));
				Assert.Equal("de", Lang.GetLangCode(AppConfig.AppLanguage));
				// With both flags false, a missing key comes back as the key itself.
				Assert.Equal("NoSuchKey", Lang.Get("NoSuchKey", false, false));
			}
			finally
			{
				LangProcessor.LanguageChanged -= first;
				Zenvitor.ScreenRecorderLanguage.Lang.LanguageChanged -= second;
				// Back to English in finally, so later tests see English text.
				LangProcessor.ChangeLanguage(english);
			}
			Assert.Equal("Cancel", Lang.Get("ButtonCancel"));
		}

		[Fact]
		public void MessageBoxReturnsTheClickedButtonAndTheCheckBox()
		{
			bool check = false;
			DialogResult result;
			using (CaptureTests.WhenShown<MessageBoxForm>(box =>
			{
				// Ticks the dialog's only check box, then clicks the No button in its button
				// panel.
				box.Controls.OfType<CheckBox>().Single().Checked = true;
				box.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.No).PerformClick();
			}))
			{
				result = MessageBoxForm.Show(null, "Text", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true, ref check);
			}
			Assert.Equal(DialogResult.No, result);
			Assert.True(check);
		}

		[Fact]
		public void ThemeTableAndFormResourcesLoad()
		{
			// Each IResourceTable property is read by reflection from ResMgr.Table and must be
			// set.
			foreach (var property in typeof(IResourceTable).GetProperties())
				Assert.NotNull(property.GetValue(ResMgr.Table));
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadSettingForm));
			Assert.IsType<System.Drawing.Bitmap>(resources.GetObject("ctDir.Image"));
		}
	}
}

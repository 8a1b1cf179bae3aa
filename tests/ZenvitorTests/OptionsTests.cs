/*
 * Drives the options and video settings dialogs through their named controls and checks that the
 * choices reach AppConfig, the registered hotkeys and the codec used for recording. The
 * constructor points Ini at a settings file in a fresh temp folder; Dispose restores the path and
 * deletes the folder. Edits to the modal dialogs are made in callbacks passed to
 * CaptureTests.WhenShown around each ShowForm call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder;
using Zenvitor.WinAPI;
using Xunit;

namespace ZenvitorTests
{
	public class OptionsTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "zsr-options-" + Guid.NewGuid().ToString("N"));
		private readonly string savedIniPath;

		public OptionsTests()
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

		private static T Find<T>(Control form, string name) where T : Control
		{
			// Searches child controls at every depth and takes the first match; a name that is not
			// found throws IndexOutOfRangeException.
			return (T)form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void OptionsReachTheSettingsOnOkAndNotOnCancel()
		{
			RecorderMainForm main = MainFormHost.Form;
			AppConfig.AppExitConfirm = true;
			AppConfig.HotkeyEnabled = true;
			using (CaptureTests.WhenShown<OptionsForm>(form =>
			{
				Find<CheckBox>(form, "chkConfirmWhenExit").Checked = false;
				// Entry 1 of the hotkey list is the one the assert on HotkeyRecStart below expects
				// to become Ctrl+F9.
				Find<ListBox>(form, "lsboxHotkeys").SelectedIndex = 1;
				Find<CheckBox>(form, "chkCtrl").Checked = true;
				Find<ComboBox>(form, "cboKeys").SelectedItem = "F9";
				Find<Button>(form, "btnOptOk").PerformClick();
				// If OK did not close the dialog, it is closed here so ShowForm still returns and
				// the asserts report the failure.
				if (form.DialogResult != DialogResult.OK)
				{
					form.Close();
				}
			}))
			{
				OptionsForm.ShowForm(main);
			}
			Assert.False(AppConfig.AppExitConfirm);
			Assert.Equal("Ctrl+F9", AppConfig.HotkeyRecStart);
			// The edited hotkey was registered again: the combination is taken now.
			Assert.False(User32.RegisterHotKey(IntPtr.Zero, 9999, 0x0002, (uint)Keys.F9));

			using (CaptureTests.WhenShown<OptionsForm>(form =>
			{
				Find<CheckBox>(form, "chkConfirmWhenExit").Checked = true;
				Find<Button>(form, "btnOptCancel").PerformClick();
			}))
			{
				OptionsForm.ShowForm(main);
			}
			// Cancel discards the checkbox change, so the value saved by the first dialog stays
			// false.
			Assert.False(AppConfig.AppExitConfirm);
		}

		[Fact]
		public void ResetTurnsEveryWarningBackOn()
		{
			AppConfig.AppExitConfirm = AppConfig.RecShowHotkeyReminder = AppConfig.UploadShowVideoInfo = false;
			// The reset is answered with OK in the MessageBoxForm that appears during it.
			using (CaptureTests.WhenShown<MessageBoxForm>(box => box.DialogResult = DialogResult.OK))
			using (CaptureTests.WhenShown<OptionsForm>(form =>
			{
				Find<Button>(form, "btnResetDialog").PerformClick();
				Find<Button>(form, "btnOptCancel").PerformClick();
			}))
			{
				OptionsForm.ShowForm(null);
			}
			Assert.True(AppConfig.AppExitConfirm && AppConfig.RecShowHotkeyReminder && AppConfig.UploadShowVideoInfo);
		}

		[Fact]
		public void CompatibleModeKeepsAPreferredCodecPerFormatAndRecordsWithIt()
		{
			// The MP4 preference stored here should show up as the selected codec once compatible
			// mode and MP4 are chosen.
			CodecProcessor.SetPreferredCodec("MP4", "MPEG4");
			using (var form = new VideoSettingForm())
			{
				form.Show();
				Find<CheckBox>(form, "chkAccessibleMode").Checked = true;
				Find<ComboBox>(form, "cboVideoFileFormats").SelectedItem = "MP4";
				ComboBox codecs = Find<ComboBox>(form, "cboAccessibleModeCodecs");
				Assert.Equal("MPEG4", codecs.SelectedItem);
				codecs.SelectedItem = "H264";
				Find<Button>(form, "btnOk").PerformClick();
			}
			Assert.Equal("H264", CodecProcessor.GetPreferredCodec("MP4"));
			Assert.True(AppConfig.RecCompatibleMode);
			Assert.Equal("MP4", AppConfig.OutputVideoFileFormat);
			// A different RecVideoCodec is set, so the assert below shows that the record takes
			// the per-format preference rather than this value.
			AppConfig.RecVideoCodec = "WMV2";
			IRecord record = RecordFactory.CreateRecord(GarbeNor.Record.enumRecType.FullScreen);
			// UpdateSelfRecOptions is not public, so reflection calls it to fill RecOptions from
			// the current settings.
			typeof(AbstractRecord).GetMethod("UpdateSelfRecOptions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(record, null);
			Assert.Equal("H264", record.RecOptions.VideoCodec);
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarbeNor;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder;
using Xunit;

namespace ZenvitorTests
{
	public class MainWindowTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "zsr-main-" + Guid.NewGuid().ToString("N"));
		private readonly string listFile = Path.Combine(new DirectoryInfo(Application.UserAppDataPath).Parent.FullName, "RecordList.xml");
		private readonly string savedIniPath;
		private readonly string savedList;
		private readonly RecorderMainForm form;
		private readonly DataGridView grid;

		public MainWindowTests()
		{
			Directory.CreateDirectory(dir);
			// The program's own settings file is set when AppConfig first loads: keep that one, not null.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppConfig).TypeHandle);
			savedIniPath = Ini.IniFilePath;
			Ini.IniFilePath = Path.Combine(dir, "ScreenRecorder.ini");
			savedList = File.Exists(listFile) ? File.ReadAllText(listFile) : null;
			AppConfig.OutputAutoSaveDir = dir;
			AppConfig.RecShowHotkeyReminder = AppConfig.RecShowCountdown = AppConfig.RecShowRecordingToolbar = AppConfig.RecShowBoundary = false;
			RegisterMgr.Initialize();
			RecordEnv.InitRecorder();
			form = MainFormHost.Form;
			grid = (DataGridView)form.Controls.Find("dgvFileList", true)[0];
		}

		public void Dispose()
		{
			Ini.IniFilePath = savedIniPath;
			if (savedList != null) File.WriteAllText(listFile, savedList); else File.Delete(listFile);
			Directory.Delete(dir, true);
		}

		private void OnUiThread(Action action)
		{
			form.Invoke(action);
		}

		/// <summary>
		/// Pumps the main window's messages while it waits, so the recording events it hands to its
		/// thread (Invoke) arrive.
		/// </summary>
		private static void WaitFor(Func<bool> condition, int ms)
		{
			ScheduleTests.WaitFor(condition, ms);
		}

		private string AddFile(string name)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, name);
			OnUiThread(() => form.UpdateFile(new RecordAVFile(path, "1 KB", "00:00:01") { CanOperate = true }, false));
			return path;
		}

		/// <summary>
		/// Reads the saved list without writing it: LoadFileInfo writes it back when it names a
		/// missing file, and from this thread that write can undo the program's own save.
		/// </summary>
		private string[] SavedPaths()
		{
			List<RecordAVFile> files = null;
			bool needUpdate;
			try
			{
				RecordIO.ReadFileListFormXml(ref files, out needUpdate);
			}
			catch (System.Xml.XmlException)
			{
				// Read while the program was writing it.
				return new string[0];
			}
			return files.Select(f => f.FullPath).Where(p => p.StartsWith(dir)).ToArray();
		}

		[Fact]
		public void FormStartsAndARecordingEndsInTheSavedList()
		{
			var menu = (ToolStrip)form.Controls.Find("mainMenu", true)[0];
			Assert.Equal(Zenvitor.CommUtilities.Lang.Get("RecordRecord"), menu.Items["tsbtnStartRecord"].Text);
			bool started = false;
			OnUiThread(() => started = form.DoRecord(RecorderMainForm.QuickRecordType.Fullscreen));
			Assert.True(started);
			WaitFor(() => Rec.Status == enumRecStatus.Recording, 10000);
			RecordingTests.Wait(1000);
			// The Record button has turned into Stop.
			WaitFor(() => menu.Items["tsbtnStartRecord"].Text == Zenvitor.CommUtilities.Lang.Get("RecordStop"), 5000);
			OnUiThread(() => ((ToolStripSplitButton)menu.Items["tsbtnStartRecord"]).PerformButtonClick());
			WaitFor(() => grid.Rows.Count > 0 && SavedPaths().Length > 0, 60000);
			string path = SavedPaths()[0];
			Assert.StartsWith(dir, path);
			Assert.True(File.Exists(path));
			Assert.Equal(Path.GetFileName(path), grid.Rows[0].Cells[0].Value);
		}

		[Fact]
		public void RemoveAndDeleteActOnTheSelectedRows()
		{
			int before = grid.Rows.Count;
			string a = AddFile("a.mp4"), b = AddFile("b.mp4"), c = AddFile("c.mp4");
			OnUiThread(() =>
			{
				grid.ClearSelection();
				grid.Rows[0].Selected = true;   // c
				form.RemoveSelectedItems(false);
			});
			Assert.True(File.Exists(c));
			Assert.Equal(new[] { b, a }, SavedPaths());
			OnUiThread(() =>
			{
				grid.ClearSelection();
				grid.Rows[1].Selected = true;   // a
				form.RemoveSelectedItems(true);
			});
			Assert.False(File.Exists(a));
			Assert.True(File.Exists(b));
			Assert.Equal(new[] { b }, SavedPaths());
			Assert.Equal(before + 1, grid.Rows.Count);
		}

		[Fact]
		public void PlayHandsTheSelectedRowsFileToTheOpener()
		{
			string log = Path.Combine(dir, "shell.log");
			Environment.SetEnvironmentVariable("ZENVITOR_SHELL_LOG", log);
			string path = AddFile("play.mp4");
			AddFile("other.mp4");
			OnUiThread(() =>
			{
				grid.ClearSelection();
				grid.Rows[1].Selected = true;   // play.mp4
				grid.ContextMenuStrip.Items["ctmiPlay"].PerformClick();
			});
			WaitFor(() => File.Exists(log), 5000);
			Assert.Equal("xdg-open " + path.Replace('\\', '/'), File.ReadAllText(log).Trim());
		}

		[Fact]
		public void RenameToAnEmptyNameKeepsTheOldName()
		{
			string path = AddFile("keep.mp4");
			OnUiThread(() =>
			{
				grid.ClearSelection();
				grid.Rows[0].Selected = true;
				grid.ContextMenuStrip.Items["ctmiRename"].PerformClick();
				grid.EditingControl.Text = "";
				grid.EndEdit();
			});
			Assert.True(File.Exists(path));
			Assert.Equal("keep.mp4", grid.Rows[0].Cells[0].Value);
		}

		[Fact]
		public void ClickOnAnUploadingStatusCellStopsIt()
		{
			AddFile("up.mp4");
			OnUiThread(() =>
			{
				var cell = grid.Rows[0].Cells.OfType<Zenvitor.ScreenRecorder.Controls.DataGridViewStatusCell>().Single();
				cell.Status = Zenvitor.ScreenRecorder.Controls.DataGridViewStatus.Processing;
				typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, 0) });
				Assert.Equal(Zenvitor.ScreenRecorder.Controls.DataGridViewStatus.None, cell.Status);
			});
		}
	}

	/// <summary>
	/// The main window, made on the test's thread as the tests' other forms are: Mono's X11 driver
	/// is not made for two threads that make windows at once. Tests pump it while they wait.
	/// </summary>
	internal static class MainFormHost
	{
		public static RecorderMainForm Form
		{
			get
			{
				RecorderMainForm form = RecorderMainForm.Instance;
				form.Handle.ToString();
				// Its Invoke would wait for a thread that no longer pumps.
				Assert.False(form.InvokeRequired, "the main window belongs to another thread");
				return form;
			}
		}
	}
}

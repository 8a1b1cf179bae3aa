/*
 * Tests the scheduler: saving and reloading tasks as XML, finding when a daily task next starts,
 * checking a new slot against existing tasks, creating a task from the schedule dialog, and
 * running a due task to the end. Each instance points XDG_CONFIG_HOME at its own temporary folder,
 * so TaskIO's file lands there; Dispose restores the variable and deletes the folder. In the run
 * test the settings file and the recordings go there too. Tests that add tasks to
 * ScheduleTaskProcessor remove them in finally blocks, because its task list is shared by every
 * test. WaitFor and Probe let the run test pump messages while it polls for files and reads their
 * durations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarbeNor;
using Xunit;
using Zenvitor.ScreenRecorder;

namespace ZenvitorTests
{
	public class ScheduleTests : IDisposable
	{
		// TaskIO keeps its file under Application.UserAppDataPath, which Mono builds from
		// XDG_CONFIG_HOME on each call: point it at a temp folder for the test.
		readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		/// <summary>
		/// A unique folder per test instance; the saved XML is looked for anywhere below it.
		/// </summary>
		readonly string configHome = Path.Combine(Path.GetTempPath(), "schedtest-" + Guid.NewGuid().ToString("N"));

		public ScheduleTests()
		{
			Directory.CreateDirectory(configHome);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
		}

		public void Dispose()
		{
			// A null saved value removes the variable again.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
			Directory.Delete(configHome, true);
		}

		[Fact]
		public void TaskSavedAndLoadedBackEqual()
		{
			// Three days ahead at 10:00:05, so the one-shot task is not in the past, and the
			// seconds show whether times survive the round trip.
			DateTime start = DateTime.Today.AddDays(3).AddHours(10).AddSeconds(5);
			// The name holds XML metacharacters and quotes, and the webcam and screen names hold
			// quotes and backslashes, so saving and loading must escape and restore them exactly.
			var once = new ScheduledTask { Name = "Rec <\"a\"> & b", StartTime = start, Duration = 75, Action = ScheduledTask.TaskAction.CustomArea, Region = new Rectangle(10, 20, 300, 200), Shutdown = true, RepeatEnabled = true, RepeatStopCount = 3 };
			var daily = new ScheduledTask { Name = "Cam", StartTime = start, Daily = true, Action = ScheduledTask.TaskAction.Webcam, ChosenWebcam = "USB \"Cam\" #2", ChosenScreen = "\\\\.\\DISPLAY2", RepeatEnabled = true, RepeatStopManually = true, RepeatStopCount = 9999 };
			daily.DaysOn.AddRange(new[] { 1, 3 });
			TaskIO.SaveTaskListToXml(new List<ScheduledTask> { once, daily });
			// Exactly one task file, and it lies under the redirected folder.
			Assert.StartsWith(configHome, Directory.GetFiles(configHome, "scheduleTasks.xml", SearchOption.AllDirectories).Single());

			var loaded = TaskIO.ReadTaskListFormXml();
			Assert.Equal(2, loaded.Count);
			// Loaded tasks are paired with saved ones by position, so the list order must survive
			// the round trip.
			foreach (var pair in new[] { once, daily }.Zip(loaded, (a, b) => new[] { a, b }))
			{
				ScheduledTask a = pair[0], b = pair[1];
				Assert.Equal(a.Name, b.Name);
				// A daily task is compared by time of day only, a one-shot task by its full date
				// and time.
				Assert.Equal(a.Daily ? a.StartTime.TimeOfDay : (object)a.StartTime, b.Daily ? b.StartTime.TimeOfDay : (object)b.StartTime);
				Assert.Equal(new object[] { a.Duration, a.Action, a.Region, a.Shutdown, a.Daily, a.ChosenScreen, a.ChosenWebcam, a.RepeatEnabled, a.RepeatStopManually, a.RepeatStopCount },
					new object[] { b.Duration, b.Action, b.Region, b.Shutdown, b.Daily, b.ChosenScreen, b.ChosenWebcam, b.RepeatEnabled, b.RepeatStopManually, b.RepeatStopCount });
				Assert.Equal(a.DaysOn, b.DaysOn);
			}
		}

		[Fact]
		public void DailyTaskNextStartSkipsDaysNotChosen()
		{
			DateTime inTwoDays = DateTime.Today.AddDays(2);
			var task = new ScheduledTask { Daily = true, StartTime = DateTime.Today.AddHours(8) };
			// Only the weekday two days ahead is on; e.g. today Monday gives Wednesday 08:00. Two
			// days apart is never the same weekday, so today is always skipped.
			task.DaysOn.Add((int)inTwoDays.DayOfWeek);
			Assert.Equal(inTwoDays.AddHours(8), task.ActualStartTime);
			// Now is not a start time, while 08:00 on the chosen day is.
			Assert.False(task.IsStartTime(DateTime.Now));
			Assert.True(task.IsStartTime(inTwoDays.AddHours(8)));
		}

		[Fact]
		public void OverlapTellsAFreeStartAStartInsideAndAnOverlappingRun()
		{
			DateTime at = DateTime.Today.AddDays(4).AddHours(10);
			// With Duration taken in seconds the task runs 10:00–10:10, which the offsets below
			// rely on.
			var task = new ScheduledTask { Name = "Busy", StartTime = at, Duration = 600 };
			Assert.True(ScheduleTaskProcessor.AddTask(task));
			try
			{
				string name;
				// Result 0: a 10-minute slot from 10:10 starts exactly when the task ends and is
				// free.
				Assert.Equal(0, TaskOverlapChecker.IsOverlapped(at.AddMinutes(10), TimeSpan.FromMinutes(10), 1, false, new int[0], out name));
				// Result 1: a start at 10:05 lies inside the task, and name reports which task.
				Assert.Equal(1, TaskOverlapChecker.IsOverlapped(at.AddMinutes(5), TimeSpan.FromMinutes(10), 1, false, new int[0], out name));
				Assert.Equal("Busy", name);
				// Result 2: a run from 09:55 to 10:05 starts before the task and reaches into it.
				Assert.Equal(2, TaskOverlapChecker.IsOverlapped(at.AddMinutes(-5), TimeSpan.FromMinutes(10), 1, false, new int[0], out name));
				// Four 5-minute daily runs from 09:45 on the task's weekday reach into it; on other days they do not.
				Assert.Equal(2, TaskOverlapChecker.IsOverlapped(at.AddMinutes(-15), TimeSpan.FromMinutes(5), 4, true, new[] { (int)at.DayOfWeek }, out name));
				Assert.Equal(0, TaskOverlapChecker.IsOverlapped(at.AddMinutes(-15), TimeSpan.FromMinutes(5), 4, true, new[] { (int)at.AddDays(1).DayOfWeek }, out name));
			}
			finally
			{
				// Removed even if an assertion fails, so the shared task list keeps no leftover
				// Busy.
				ScheduleTaskProcessor.RemoveTask("Busy");
			}
		}

		[Fact]
		public void StopTimeTaskFromTheDialogRunsOnceForTheTimesOfDayBetween()
		{
			string name = null;
			using (CaptureTests.WhenShown<ScheduleForm>(form =>
			{
				Func<string, Control> find = control => form.Controls.Find(control, true)[0];
				// Repeat ticked in duration mode stays ticked, though disabled, in stop-time mode.
				((CheckBox)find("chkRepeatRec")).Checked = true;
				((RadioButton)find("rbtnStopTime")).Checked = true;
				// The start is moved to a later day before daily is ticked: the hidden dates differ.
				((DateTimePicker)find("dtpStart")).Value = DateTime.Today.AddDays(3).AddHours(10);
				((DateTimePicker)find("dtpStop")).Value = DateTime.Today.AddDays(1).AddHours(11);
				((CheckBox)find("chkDaily")).Checked = true;
				((CheckBox)find("chkMonday")).Checked = true;
				// Read before the dialog closes, so the created task can be looked up afterwards.
				name = find("txtTaskName").Text;
				((Button)find("btnCreate")).PerformClick();
				form.Close();
			}))
			{
				// The WhenShown watch is in place before the dialog opens, so the action runs on
				// it once shown.
				ScheduleForm.ShowForm(null);
			}
			ScheduledTask task = ScheduleTaskProcessor.GetTask(name);
			try
			{
				// Stop-time mode turns the ticked repeat into a single run: repeat off, count 1.
				Assert.False(task.RepeatEnabled);
				Assert.Equal(1, task.RepeatStopCount);
				// 3600 s is 10:00 to 11:00 by time of day alone; the stop date two days before the
				// start date plays no part.
				Assert.Equal(3600, task.Duration);
			}
			finally
			{
				ScheduleTaskProcessor.RemoveTask(name);
			}
		}

		[Fact]
		public void LoadDropsOneShotTasksWhoseTimeHasPassed()
		{
			// One minute in the past with no repeat, so LoadTasks must drop it, while the daily
			// task on weekday 1 stays.
			var past = new ScheduledTask { Name = "Past", StartTime = DateTime.Now.AddMinutes(-1) };
			var dailyPast = new ScheduledTask { Name = "DailyPast", StartTime = DateTime.Now.AddMinutes(-1), Daily = true };
			dailyPast.DaysOn.Add(1);
			TaskIO.SaveTaskListToXml(new List<ScheduledTask> { past, dailyPast });
			// Reads back the file just saved under the redirected folder.
			ScheduleTaskProcessor.LoadTasks();
			try
			{
				Assert.Equal(new[] { "DailyPast" }, ScheduleTaskProcessor.TaskList.Select(t => t.Name));
			}
			finally
			{
				ScheduleTaskProcessor.RemoveTask("DailyPast");
			}
		}

		[Fact]
		public void OneShotTaskDueNowRecordsForItsDurationAndEndsStopped()
		{
			// Tasks start on the UI thread's timer, whose context Application.Run installs.
			SynchronizationContext savedContext = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			string savedIniPath = Ini.IniFilePath;
			// This test writes settings, so the settings file is redirected into the temporary
			// folder too and restored in finally.
			Ini.IniFilePath = Path.Combine(configHome, "ScreenRecorder.ini");
			// Recordings are saved here, where the Due_ files are looked for below.
			AppConfig.OutputAutoSaveDir = configHome;
			RegisterMgr.Initialize();
			RecordEnv.InitRecorder();
			Assert.NotNull(MainFormHost.Form);
			ScheduleTaskProcessor.Initialize();
			// Due one second from now; with repeat on and RepeatStopCount 2 it should record
			// twice, each run lasting Duration 1.
			var task = new ScheduledTask { Name = "Due", StartTime = DateTime.Now.AddSeconds(1), Duration = 1, Action = ScheduledTask.TaskAction.CustomArea, Region = new Rectangle(10, 10, 320, 240), RepeatEnabled = true, RepeatStopCount = 2 };
			// Heard after the main window, which lists each recording as it completes.
			int completed = 0;
			// Counts only this task's files, with Interlocked so the count stays exact whatever
			// thread raises the event.
			GarbeNor.Record.Rec.onCompletedEventHandler onCompleted = (id, mi) => { if (mi.FileName.Contains("Due_")) Interlocked.Increment(ref completed); };
			GarbeNor.Record.Rec.onCompleted += onCompleted;
			try
			{
				Assert.True(ScheduleTaskProcessor.AddTask(task));
				WaitFor(() => task.Status == ScheduledTask.TaskStatus.Running, 5000);
				// Running first within 5 s, then Stopped within 30 s once both runs are over.
				WaitFor(() => task.Status == ScheduledTask.TaskStatus.Stopped, 30000);
				// Two runs one after the other, each stopped by the engine after the task's duration and completed.
				WaitFor(() => Directory.GetFiles(configHome, "Due_*.*").Length == 2 && completed == 2 && RecordProcessor.CurRecord == null && !RecordProcessor.IsRecording, 20000);
				foreach (string file in Directory.GetFiles(configHome, "Due_*.*"))
				{
					// A file can exist before its duration is readable; Probe gives 0 until then,
					// so WaitFor keeps retrying.
					WaitFor(() => Probe(file) > 0, 20000);
					// Each run of Duration 1 gives about a second; 0.7–1.5 allows for start-up and
					// shutdown.
					Assert.InRange(Probe(file), 0.7, 1.5);
				}
			}
			finally
			{
				GarbeNor.Record.Rec.onCompleted -= onCompleted;
				ScheduleTaskProcessor.RemoveTask("Due");
				Ini.IniFilePath = savedIniPath;
				SynchronizationContext.SetSynchronizationContext(savedContext);
			}
		}

		internal static void WaitFor(Func<bool> condition, int ms)
		{
			// waited counts sleeps, not elapsed time, so the real wait can exceed ms; pumping
			// messages keeps timer and UI events running meanwhile.
			for (int waited = 0; !condition() && waited < ms; waited += 50)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			// Checked once more, so a condition that came true during the last sleep still passes.
			Assert.True(condition());
		}

		private static double Probe(string file)
		{
			var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			string output = p.StandardOutput.ReadToEnd().Trim();
			p.WaitForExit();
			double seconds;
			// Empty or unparsable output gives 0 instead of throwing.
			return double.TryParse(output, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) ? seconds : 0;
		}
	}
}

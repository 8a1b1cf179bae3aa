using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using Zenvitor.ScreenRecorder;

namespace ZenvitorTests
{
	// Runs alone: the tests change XDG_CONFIG_HOME, which the whole process sees.
	[CollectionDefinition("Schedule", DisableParallelization = true)]
	public class ScheduleCollection { }

	[Collection("Schedule")]
	public class ScheduleTests : IDisposable
	{
		// TaskIO keeps its file under Application.UserAppDataPath, which Mono builds from
		// XDG_CONFIG_HOME on each call: point it at a temp folder for the test.
		readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		readonly string configHome = Path.Combine(Path.GetTempPath(), "schedtest-" + Guid.NewGuid().ToString("N"));

		public ScheduleTests()
		{
			Directory.CreateDirectory(configHome);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
			Directory.Delete(configHome, true);
		}

		[Fact]
		public void TaskSavedAndLoadedBackEqual()
		{
			DateTime start = DateTime.Today.AddDays(3).AddHours(10).AddSeconds(5);
			var once = new ScheduledTask { Name = "Rec <\"a\"> & b", StartTime = start, Duration = 75, Action = ScheduledTask.TaskAction.CustomArea, Region = new Rectangle(10, 20, 300, 200), Shutdown = true, RepeatEnabled = true, RepeatStopCount = 3 };
			var daily = new ScheduledTask { Name = "Cam", StartTime = start, Daily = true, Action = ScheduledTask.TaskAction.Webcam, ChosenWebcam = "USB \"Cam\" #2", ChosenScreen = "\\\\.\\DISPLAY2", RepeatEnabled = true, RepeatStopManually = true, RepeatStopCount = 9999 };
			daily.DaysOn.AddRange(new[] { 1, 3 });
			TaskIO.SaveTaskListToXml(new List<ScheduledTask> { once, daily });
			Assert.StartsWith(configHome, Directory.GetFiles(configHome, "scheduleTasks.xml", SearchOption.AllDirectories).Single());

			var loaded = TaskIO.ReadTaskListFormXml();
			Assert.Equal(2, loaded.Count);
			foreach (var pair in new[] { once, daily }.Zip(loaded, (a, b) => new[] { a, b }))
			{
				ScheduledTask a = pair[0], b = pair[1];
				Assert.Equal(a.Name, b.Name);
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
			task.DaysOn.Add((int)inTwoDays.DayOfWeek);
			Assert.Equal(inTwoDays.AddHours(8), task.ActualStartTime);
			Assert.False(task.IsStartTime(DateTime.Now));
			Assert.True(task.IsStartTime(inTwoDays.AddHours(8)));
		}
	}
}

using System;
using System.Collections.Generic;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Checks the runs of a task about to be made against the runs of the scheduled tasks.
    /// </summary>
    public static class TaskOverlapChecker
    {
        /// <summary>
        /// Returns 0 when the new task is free, 1 when its start falls inside a run of another task,
        /// 2 when its run overlaps a run of another task. A start inside another run wins over an
        /// overlap found first. A run lasts duration times repeatTimes.
        /// </summary>
        public static int IsOverlapped(DateTime start, TimeSpan duration, int repeatTimes, bool daily, int[] daysOfWeek, out string intersectedTaskName)
        {
            intersectedTaskName = "";
            int result = 0;
            TimeSpan length = TimeSpan.FromTicks(duration.Ticks * Math.Max(1, repeatTimes));

            foreach (ScheduledTask task in ScheduleTaskProcessor.TaskList)
            {
                if (task.Status == ScheduledTask.TaskStatus.Stopped || task.Outdate) continue;

                // Manual-stop repeats count as one run, as the form counts them for the new task.
                TimeSpan taskLength = TimeSpan.FromSeconds((double)task.Duration * (task.RepeatStopManually ? 1 : Math.Max(1, task.RepeatStopCount)));

                // Daily runs come back every week, so runs within a week (plus the run lengths, at
                // most two weeks of them) around a one-shot start, or around today, show every case.
                DateTime anchor = !daily ? start : !task.Daily ? task.StartTime : DateTime.Today;
                TimeSpan pad = TimeSpan.FromDays(8) + TimeSpan.FromTicks(Math.Min((length + taskLength).Ticks, TimeSpan.FromDays(15).Ticks));
                DateTime from = anchor - pad, to = anchor + pad;

                foreach (DateTime s in Starts(start, daily, daysOfWeek, from, to))
                {
                    foreach (DateTime t in Starts(task.StartTime, task.Daily, task.DaysOn, from, to))
                    {
                        if (t <= s && s < t + taskLength)
                        {
                            intersectedTaskName = task.Name;
                            return 1;
                        }

                        if (result == 0 && s < t + taskLength && t < s + length)
                        {
                            result = 2;
                            intersectedTaskName = task.Name;
                        }
                    }
                }
            }

            return result;
        }

        private static IEnumerable<DateTime> Starts(DateTime start, bool daily, ICollection<int> days, DateTime from, DateTime to)
        {
            if (!daily)
            {
                yield return start;
                yield break;
            }

            for (DateTime day = from.Date; day <= to; day = day.AddDays(1))
            {
                if (days.Contains((int)day.DayOfWeek)) yield return day + start.TimeOfDay;
            }
        }
    }
}

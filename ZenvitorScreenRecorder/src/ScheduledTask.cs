using System;
using System.Collections.Generic;
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// A recording the scheduler starts by itself, once at StartTime or, for a daily task, at the
    /// time of day of StartTime on each day in DaysOn (0 = Sunday ... 6 = Saturday). A run records
    /// Duration seconds and is repeated up to RepeatStopCount times.
    /// </summary>
    public partial class ScheduledTask : NotifyPropertyChangedObject
    {
        public enum TaskAction
        {
            FullScreen,
            CustomArea,
            OnlyAudio,
            Webcam
        }

        public enum TaskStatus
        {
            Waiting,
            Running,
            Stopped,
            Pending
        }

        public enum TaskStopReason
        {
            Manual,
            Deleted
        }

        private TaskStatus status = TaskStatus.Waiting;

        /// <summary>
        /// A daily task starts no earlier than this: the moment it was made, then the end of its
        /// last run.
        /// </summary>
        private DateTime notBefore = DateTime.Now;

        public ScheduledTask()
        {
            Name = "";
            Duration = 600;
            ChosenScreen = "";
            ChosenWebcam = "";
            DaysOn = new List<int>();
            RepeatStopCount = 1;
        }

        public string Name { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Length of one run in seconds.
        /// </summary>
        public int Duration { get; set; }

        public TaskAction Action { get; set; }

        public Rectangle Region { get; set; }

        public string ChosenScreen { get; set; }

        public string ChosenWebcam { get; set; }

        public bool Shutdown { get; set; }

        public bool Daily { get; set; }

        public List<int> DaysOn { get; private set; }

        public bool RepeatEnabled { get; set; }

        public bool RepeatStopManually { get; set; }

        public int RepeatStopCount { get; set; }

        public TaskStatus Status
        {
            get { return status; }
            set { SetValue(ref status, value, "Status"); }
        }

        /// <summary>
        /// The next real start: StartTime for a one-shot task; for a daily task the first chosen
        /// day, at StartTime's time of day, not before it was made or last ran. MaxValue when no
        /// day is chosen.
        /// </summary>
        public DateTime ActualStartTime
        {
            get
            {
                if (!Daily) return StartTime;

                for (int i = 0; i <= 7; i++)
                {
                    DateTime start = notBefore.Date.AddDays(i) + StartTime.TimeOfDay;
                    if (start >= notBefore && DaysOn.Contains((int)start.DayOfWeek)) return start;
                }

                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// A one-shot task whose start has passed and that is not running will never run again.
        /// </summary>
        public bool Outdate
        {
            get { return !Daily && Status != TaskStatus.Running && StartTime < DateTime.Now; }
        }

        public bool IsStartTime(DateTime now)
        {
            return Status == TaskStatus.Waiting && now >= ActualStartTime;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1}, {2} {3}, {4}s x {5}{6}{7}",
                Name,
                Action,
                Daily ? "daily at" : "at",
                Daily ? StartTime.ToLongTimeString() + " on days " + string.Join(",", DaysOn) : StartTime.ToString(),
                Duration,
                RepeatStopManually ? "until stopped" : RepeatStopCount.ToString(),
                Action == TaskAction.CustomArea ? ", region " + Region : "",
                Shutdown ? ", then shut down" : "");
        }
    }
}

using System;
using System.Linq;
using System.Threading;
using GarbeNor.Record;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Running a task: each run is one recording through the record classes and RecordProcessor,
    /// stopped by the engine after Duration; the task watches Rec for the end of its recording.
    /// </summary>
    public partial class ScheduledTask
    {
        private static ILog log = LogManager.GetLogger(typeof(ScheduledTask));

        private int runs = 0;
        private TaskStopReason? stopReason = null;

        /// <summary>
        /// The engine's identity of the recording of the current run, null until it starts.
        /// </summary>
        private string recIdentity = null;

        /// <summary>
        /// The thread Start was called on; the end of a run is handled there.
        /// </summary>
        private SynchronizationContext startContext = null;

        /// <summary>
        /// Records RepeatStopCount runs one after another, then stops, or waits for the next day
        /// of a daily task. Called on the UI thread by the scheduler when the task is due.
        /// </summary>
        public void Start()
        {
            if (Status != TaskStatus.Waiting) return;

            Status = TaskStatus.Running;
            runs = 0;
            stopReason = null;
            startContext = SynchronizationContext.Current;
            Rec.onStart += OnRecStart;
            Rec.onStopped += OnRecStopped;
            Rec.onError += OnRecError;

            StartRun();
        }

        public void Stop(TaskStopReason reason)
        {
            if (Status != TaskStatus.Running) return;

            log.InfoFormat("Task {0} stopping, {1}.", Name, reason);
            stopReason = reason;
            // With a recording under way the run ends when the engine reports it stopped.
            if (recIdentity != null) RecordProcessor.StopRecording();
            else Finish(false);
        }

        private void StartRun()
        {
            runs++;
            recIdentity = null;
            bool started = false;
            try
            {
                started = StartRecording();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error while starting task {0}, {1}.", Name, ex.Message);
            }

            if (!started)
            {
                log.ErrorFormat("Task {0} failed to start run {1}.", Name, runs);
                Finish(false);
            }
        }

        private bool StartRecording()
        {
            if (Action == TaskAction.Webcam)
            {
                WebCamDevice device = RecordEnv.WebCamDevices.FirstOrDefault(d => d != null && d.Name == ChosenWebcam);
                if (device == null) return false;

                RecordProcessor.StartWebcamRecordWithForm(device, Name, Duration * 1000);
                return true;
            }

            IRecord record;
            if (Action == TaskAction.OnlyAudio)
            {
                record = RecordFactory.CreateRecord(enumRecType.Audio);
                record.FileFormat = RecordEnv.UsingAudioFormat;
                record.RecOptions.AudioFormat = RecordEnv.UsingAudioFormat;
                record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName(Name, RecordEnv.UsingAudioFormat);
            }
            else
            {
                record = RecordFactory.CreateRecord(Action == TaskAction.CustomArea ? enumRecType.Region : enumRecType.FullScreen);
                record.FileFormat = AppConfig.OutputVideoFileFormat;
                record.ScreenDevice = ChosenScreen;
                if (Action == TaskAction.CustomArea) record.RecOptions.RecordRect = Region;
                record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName(Name, AppConfig.OutputVideoFileFormat);
            }

            // No countdown or boundary: nobody may be watching a scheduled recording.
            record.RunInBackground = true;
            record.RecOptions.StopType = enumRecStopType.Duration;
            record.RecOptions.StopForDuration = Duration * 1000L;

            return RecordProcessor.StartRecording(record);
        }

        private void OnRecStart(string identify)
        {
            // Only one recording runs at a time, so the one starting during a run is the run's.
            if (Status == TaskStatus.Running && recIdentity == null) recIdentity = identify;
        }

        private void OnRecStopped(string identify, enumRecStopType stopType, string outputFile)
        {
            if (identify == recIdentity) OnStartContext(() => RunEnded(false));
        }

        private void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            if (identify == recIdentity || recIdentity == null) OnStartContext(() => RunEnded(true));
        }

        private void OnStartContext(Action action)
        {
            if (startContext != null) startContext.Post(state => action(), null);
            else action();
        }

        private void RunEnded(bool failed)
        {
            if (Status != TaskStatus.Running) return;

            recIdentity = null;
            // A recording stopped from its toolbar ends the task as a stop from the task list does.
            if (stopReason == null && RecordProcessor.ManualStopped) stopReason = TaskStopReason.Manual;

            if (!failed && stopReason == null && runs < RepeatStopCount)
            {
                StartRun();
                return;
            }

            Finish(!failed && stopReason == null);
        }

        private void Finish(bool completed)
        {
            Rec.onStart -= OnRecStart;
            Rec.onStopped -= OnRecStopped;
            Rec.onError -= OnRecError;
            recIdentity = null;

            log.InfoFormat("Task {0} finished after {1} run(s), {2}.", Name, runs, completed ? "completed" : stopReason.HasValue ? stopReason.ToString() : "failed");
            if (completed && Shutdown) SystemShutdown.PowerOff("scheduled task " + Name + " finished");

            if (Daily && stopReason != TaskStopReason.Deleted)
            {
                notBefore = DateTime.Now;
                Status = TaskStatus.Waiting;
            }
            else
            {
                Status = TaskStatus.Stopped;
            }
        }
    }
}

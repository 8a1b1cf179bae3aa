/*
 * Keeps a set of scheduled recording tasks keyed by name, loads and saves it as XML through
 * TaskIO, and guards it with one lock. Initialize loads the file and then starts a one-second
 * WinForms timer. Each tick skips stopped and pending tasks, starts at most one task that is due,
 * and works out the earliest start time still ahead. The result is published through
 * CurNotifyArgs, which calls the attached observers only when the value differs from the last one.
 * Adding or removing a task rewrites the file.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder {
    public static class ScheduleTaskProcessor {
        /// <summary>
        /// Loading must come before RunTasks so the first tick sees the tasks from file; a second
        /// call reloads the file but does not create a second timer.
        /// </summary>
        public static void Initialize() {
            log.Debug("Task processor initializing...");

            LoadTasks();
            RunTasks();
        }

        /// <summary>
        /// Returns a new list on each call, so callers can change it freely without touching the
        /// dictionary, though the task objects themselves are shared.
        /// </summary>
        public static List<ScheduledTask> TaskList {
            get {
                List<ScheduledTask> tasks = new List<ScheduledTask>();
                lock(taskListMutexObj) {
                    tasks.AddRange(taskList.Values);
                }

                return tasks;
            }
        }

        /// <summary>
        /// Outdated tasks are ignored, so a list holding only outdated tasks, or no tasks, gives
        /// false.
        /// </summary>
        public static bool HasTask() {
            lock(taskListMutexObj) {
                foreach(ScheduledTask task in taskList.Values) {
                    if(!task.Outdate) return true;
                }
            }
            
            return false;
        }

        public static void LoadTasks() {
            lock(taskListMutexObj) {
                ReadTaskListFromFile();
            }
        }

        public static void SaveTasks() {
            lock(taskListMutexObj) {
                SaveTaskListToFile();
            }
        }

        /// <summary>
        /// Names are unique keys: a task whose name is already present is rejected and the existing
        /// one is kept. The save runs after the lock is released and takes the lock itself to copy
        /// the list.
        /// </summary>
        public static bool AddTask(ScheduledTask task) {
            if(task == null) return false;

            lock(taskListMutexObj) {
                if(taskList.ContainsKey(task.Name)) return false;
                
                taskList.Add(task.Name, task);
                log.DebugFormat("Task added, {0}.", task.Name);
            }

            //Save tasks to file.
            SaveTaskListToFile();

            return true;
        }

        /// <summary>
        /// A running task is stopped with reason Deleted before it is removed. An unknown name
        /// still logs and rewrites the file. Removing the last task resets the notification to
        /// Empty, which notifies observers if the previous state showed a task.
        /// </summary>
        public static void RemoveTask(string taskName) {
            if(string.IsNullOrEmpty(taskName)) return;

            bool removeAll = false;
            lock(taskListMutexObj) {
                if(taskList.ContainsKey(taskName)) {
                    ScheduledTask task = taskList[taskName];
                    if(task != null && task.Status == ScheduledTask.TaskStatus.Running) taskList[taskName].Stop(ScheduledTask.TaskStopReason.Deleted);
                }

                taskList.Remove(taskName);
                log.DebugFormat("Task removed, {0}.", taskName);

                removeAll = taskList.Count == 0;
            }

            //Save tasks to file.
            SaveTaskListToFile();

            //Reset notification when no task left.
            if(removeAll) CurNotifyArgs = NotifyArgs.Empty;
        }

        //Stop current running task.
        public static void StopTask(string taskName) {
            if(string.IsNullOrEmpty(taskName)) return;
            
            lock(taskListMutexObj) {
                // Unlike RemoveTask, this calls Stop whatever the task's current status is.
                if(taskList.ContainsKey(taskName) && taskList[taskName] != null) taskList[taskName].Stop(ScheduledTask.TaskStopReason.Manual);
            }
        }

        public static ScheduledTask GetTask(string taskName) {
            if(string.IsNullOrEmpty(taskName)) return null;

            lock(taskListMutexObj) {
                if(taskList.ContainsKey(taskName)) return taskList[taskName];
            }

            return null;
        }

        /// <summary>
        /// A missing task and an empty name both report Stopped, so the result alone cannot tell an
        /// absent task from a stopped one.
        /// </summary>
        public static ScheduledTask.TaskStatus GetTaskStatus(string taskName) {
            if(string.IsNullOrEmpty(taskName)) return ScheduledTask.TaskStatus.Stopped;

            lock(taskListMutexObj) {
                if(taskList.ContainsKey(taskName) && taskList[taskName] != null) return taskList[taskName].Status;
            }

            return ScheduledTask.TaskStatus.Stopped;
        }

        public static bool TaskExist(string taskName) {
            lock(taskListMutexObj) {
                return taskList.ContainsKey(taskName);
            }
        }

        /// <summary>
        /// A WinForms timer raises Tick on the thread that created it, through that thread's
        /// message loop, so ticks never overlap with each other.
        /// </summary>
        static void RunTasks() {
            //Timer already running.
            if(timmer != null) return;

            timmer = new Timer();
            timmer.Interval = 1000;
            timmer.Tick += delegate {
                OnTick();
            };

            timmer.Start();
        }

        /// <summary>
        /// Runs once a second. Daily tasks with no days selected are skipped. Finding a running
        /// task ends the scan, so nothing else starts on that tick. If several tasks are due, the
        /// last one met in the loop is the one started.
        /// </summary>
        static void OnTick() {
            //The start time of next task, the smaller earlier.
            DateTime minStartTime = DateTime.MaxValue;
            bool hasTask = false;
            DateTime now = DateTime.Now;
            ScheduledTask startingTask = null, runningTask = null;
            foreach(ScheduledTask task in taskList.Values) {
                if(task == null || task.Status == ScheduledTask.TaskStatus.Stopped || task.Status == ScheduledTask.TaskStatus.Pending) continue;
                if(task.Daily && task.DaysOn.Count == 0) continue;

                //Task is running, every task has only one instance.
                if(task.Status == ScheduledTask.TaskStatus.Running) {
                    runningTask = task;
                    break;
                }

                if(task.IsStartTime(now)) {
                    //Start task.
                    startingTask = task;
                } else {
                    hasTask = true;

                    //Some tasks need start.
                    if(minStartTime > task.ActualStartTime) minStartTime = task.ActualStartTime;
                }
            }

            if(runningTask != null) {
                CurNotifyArgs = new NotifyArgs(true, 0, runningTask.Name, true);
            } else if(hasTask) {
                // For example, with the earliest start at 10:00:30 and now 10:00:00, the countdown
                // is 30 seconds; at zero or below the previous notification is kept.
                int minCountDown = (int)(minStartTime - now).TotalSeconds;
                if(minCountDown > 0) CurNotifyArgs = new NotifyArgs(true, minCountDown, "", false);
            } else {
                CurNotifyArgs = NotifyArgs.Empty;
            }

            if(startingTask != null) {
                log.DebugFormat("Task {0} starting...", startingTask.Name);
                // Start is marshalled onto the main form's thread through SafeInvokeCallback.
                FormExt.SafeInvokeCallback(RecorderMainForm.Instance, delegate {
                    startingTask.Start();
                });
            }
        }

        /// <summary>
        /// The list is copied under the lock and written outside it. The C# lock is reentrant, so
        /// SaveTasks can call this while already holding it. Errors are logged, not thrown.
        /// </summary>
        static void SaveTaskListToFile() {
            try {
                List<ScheduledTask> tasks = new List<ScheduledTask>();
                lock(taskListMutexObj) {
                    tasks.AddRange(taskList.Values);
                }

                TaskIO.SaveTaskListToXml(tasks);
            } catch(Exception ex) {
                log.ErrorFormat("Error while saving tasks to xml file, {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Outdated tasks are dropped, and a repeated name keeps the first one read. A null result
        /// or an exception leaves the current list as it was; otherwise the dictionary is replaced
        /// as a whole.
        /// </summary>
        static void ReadTaskListFromFile() {
            try {
                List<ScheduledTask> tasks = TaskIO.ReadTaskListFormXml();
                if(tasks != null) {
                    Dictionary<string, ScheduledTask> listFromFile = new Dictionary<string, ScheduledTask>();
                    foreach(ScheduledTask task in tasks) {
                        if(task == null) continue;
                        
                        //Remove outdated task.
                        if(task.Outdate) log.InfoFormat("Task {0} outdate, delete it.", task.Name);
                        else if(listFromFile.ContainsKey(task.Name)) log.ErrorFormat("Same name task read from file, {0}.", task.Name);
                        else listFromFile.Add(task.Name, task);
                    }

                    lock(taskListMutexObj) {
                        taskList.Clear();
                        taskList = listFromFile;
                    }
                }
            } catch(Exception ex) {
                log.ErrorFormat("Error while reading task form file, {0}.", ex.Message);
            }
        }

        #region Member variable.
        static ILog log = LogManager.GetLogger(typeof(ScheduleTaskProcessor));
        static object taskListMutexObj = new object();
        static Dictionary<string, ScheduledTask> taskList = new Dictionary<string, ScheduledTask>();
        static Timer timmer = null;

        #endregion

        #region Property.

        //Notify.

        struct NotifyArgs {
            public bool HasTask;
            public int CountDown;
            public string TaskName;
            public bool Running;

            public NotifyArgs(bool hasTask, int cd, string name, bool running) {
                HasTask = hasTask;
                CountDown = cd;
                TaskName = name;
                Running = running;
            }

            /// <summary>
            /// CountDown is -1 and there is no task name, marking that nothing is scheduled.
            /// </summary>
            public static NotifyArgs Empty {
                get {
                    NotifyArgs ret = new NotifyArgs();
                    ret.HasTask = false;
                    ret.CountDown = -1;
                    ret.TaskName = "";
                    ret.Running = false;

                    return ret;
                }
            }

            /// <summary>
            /// When this value has no task, only HasTask is compared, so any two no-task values
            /// count as equal whatever their other fields hold.
            /// </summary>
            public bool Euqals(NotifyArgs obj) {
                if(HasTask != obj.HasTask) return false;
                if(!HasTask) return true;

                return CountDown == obj.CountDown && TaskName == obj.TaskName && Running == obj.Running;
            }
        }

        static NotifyArgs curNotifyArgs = NotifyArgs.Empty;
        static NotifyArgs CurNotifyArgs {
            get {
                return curNotifyArgs;
            }
            set {
                // Observers hear only changes. A countdown that drops each tick still produces one
                // notification per second.
                if (!curNotifyArgs.Euqals(value)) {
                    curNotifyArgs = value;
                    Notify(curNotifyArgs.HasTask, curNotifyArgs.CountDown, curNotifyArgs.TaskName, curNotifyArgs.Running);
                }
            }
        }

        #endregion

        public interface IScheduleTaskNotifyObserver {
            void OnScheduleTaskNotify(bool hasTask, int countDown, string taskName, bool running);
        }

        static object notifyObsvMutexObj = new object();
        static List<IScheduleTaskNotifyObserver> notifyObservers = new List<IScheduleTaskNotifyObserver>();

        /// <summary>
        /// There is no duplicate check, so an observer attached twice is called twice on each
        /// notification.
        /// </summary>
        public static void AttacthObserver(IScheduleTaskNotifyObserver observer) {
            lock(notifyObsvMutexObj) {
                notifyObservers.Add(observer);
            }
        }

        public static void DetacthObserver(IScheduleTaskNotifyObserver observer) {
            lock(notifyObsvMutexObj) {
                notifyObservers.Remove(observer);
            }
        }

        /// <summary>
        /// Observers are copied under the lock and called outside it, so a callback can attach or
        /// detach observers without the list changing during the loop. Callbacks run on the
        /// caller's thread: the timer's thread for ticks, or the thread that called RemoveTask.
        /// </summary>
        static void Notify(bool hasTask, int countDown, string taskName, bool running) {
            List<IScheduleTaskNotifyObserver> observers = new List<IScheduleTaskNotifyObserver>();
            lock(notifyObsvMutexObj) {
                observers.AddRange(notifyObservers);
            }

            foreach(IScheduleTaskNotifyObserver observer in observers) {
                if(observer != null) observer.OnScheduleTaskNotify(hasTask, countDown, taskName, running);
            }
        }

    }
}

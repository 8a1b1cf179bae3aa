/*
 * Keeps the scheduled recording tasks keyed by name, saves them to and loads them from XML through
 * TaskIO, and runs a one-second timer that starts tasks when their time arrives. Initialize loads
 * the file and then starts the timer; add and remove calls change the dictionary under a lock and
 * then save the whole list. Each tick finds the nearest start time among waiting tasks and
 * publishes a countdown through CurNotifyArgs, which notifies observers only when the value
 * changes. A due task is handed to the main form's SafeInvokeCallback to be started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

using Zenvitor.ScreenRecorder.Forms;
using Zenvitor.ScreenRecorder.ScheduleTask;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorderLanguage;

using log4net;

namespace Zenvitor.ScreenRecorder.Processors
{
    public static class ScheduleTaskProcessor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScheduleTaskProcessor));

        // 任务列表
        private static object taskListMutexObj = new object();
        /// <summary>
        /// Keyed by task name, so names are unique; ReadTaskListFromFile replaces the whole
        /// dictionary object rather than refilling it.
        /// </summary>
        private static Dictionary<string, ScheduledTask> taskList = new Dictionary<string, ScheduledTask>();

        // 定时器
        private static Timer timmer = null;

        // 初始化
        public static void Initialize()
        {
            // Loading comes first so the first tick already sees the saved tasks.
            log.Debug("Task processor initializing...");
            LoadTasks();
            RunTasks();
        }

        // 获取任务列表
        public static List<ScheduledTask> TaskList
        {
            // Returns a new list of the same task objects, so callers can iterate it without
            // holding the lock while tasks are added or removed.
            get
            {
                List<ScheduledTask> tasks = new List<ScheduledTask>();
                lock (taskListMutexObj)
                {
                    tasks.AddRange(taskList.Values);
                }
                return tasks;
            }
        }

        // 是否具有任务
        public static bool HasTask()
        {
            // Counts only tasks that are not outdated, whatever their status.
            lock (taskListMutexObj)
            {
                foreach (ScheduledTask task in taskList.Values)
                {
                    if (!task.Outdate)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // 加载任务
        public static void LoadTasks()
        {
            // The outer lock makes the whole read and swap one step relative to other locked
            // callers; C# locks are re-entrant, so the inner lock in ReadTaskListFromFile does not
            // block.
            lock (taskListMutexObj)
            {
                ReadTaskListFromFile();
            }
        }

        // 保存任务
        public static void SaveTasks()
        {
            lock (taskListMutexObj)
            {
                SaveTaskListToFile();
            }
        }

        // 添加一个任务
        public static bool AddTask(ScheduledTask task)
        {
            // Returns false for null or for a name already present; an existing task is never
            // replaced.
            if (task == null)
            {
                return false;
            }

            lock (taskListMutexObj)
            {
                if (taskList.ContainsKey(task.Name))
                {
                    return false;
                }
                else
                {
                    taskList.Add(task.Name, task);
                    log.DebugFormat("Task added, {0}.", task.Name);
                }
            }

            // 写入文件
            SaveTaskListToFile();
            return true;
        }

        // 删除一个任务
        public static void RemoveTask(string taskName)
        {
            // The task is stopped with reason Deleted before removal, and the file is saved even
            // if the name was unknown. When the list becomes empty the countdown notification is
            // cleared at once instead of waiting for the next tick.
            if (string.IsNullOrEmpty(taskName))
            {
                return;
            }

            // 从队列中删除
            bool empty = false;
            lock (taskListMutexObj)
            {
                if (taskList.ContainsKey(taskName) && taskList[taskName] != null)
                {
                    taskList[taskName].Stop(ScheduledTask.TaskStopReason.Deleted);
                }
                taskList.Remove(taskName);
                log.DebugFormat("Task removed, {0}.", taskName);
                empty = taskList.Count == 0;
            }

            // 写入文件
            SaveTaskListToFile();

            // 修改通知状态
            if (empty)
            {
                CurNotifyArgs = NotifyArgs.Empty;
            }
        }

        // 停止某个任务
        public static void StopTask(string taskName)
        {
            if (string.IsNullOrEmpty(taskName))
            {
                return;
            }

            lock (taskListMutexObj)
            {
                // Stops the task but keeps it in the list and does not save.
                if (taskList.ContainsKey(taskName) && taskList[taskName] != null)
                {
                    taskList[taskName].Stop(ScheduledTask.TaskStopReason.Manual);
                }
            }
        }

        public static ScheduledTask GetTask(string taskName)
        {
            if (string.IsNullOrEmpty(taskName))
            {
                return null;
            }

            lock (taskListMutexObj)
            {
                if (taskList.ContainsKey(taskName))
                {
                    return taskList[taskName];
                }
            }

            return null;
        }

        /// <summary>
        /// Empty names, unknown names and null entries all report Stopped.
        /// </summary>
        public static ScheduledTask.TaskStatus GetTaskStatus(string taskName)
        {
            if (string.IsNullOrEmpty(taskName))
            {
                return ScheduledTask.TaskStatus.Stopped;
            }

            lock (taskListMutexObj)
            {
                if (taskList.ContainsKey(taskName) && taskList[taskName] != null)
                {
                    return taskList[taskName].Status;
                }
            }

            return ScheduledTask.TaskStatus.Stopped;
        }

        // 判断任务名称是否存在
        public static bool TaskExist(string taskName)
        {
            bool ret = false;
            lock (taskListMutexObj)
            {
                ret = taskList.ContainsKey(taskName);
            }
            return ret;
        }

        // 定时调度
        private static void RunTasks()
        {
            // Keeps a second call from creating a second timer.
            if (timmer != null)
            {
                return;
            }
            // This is the System.Windows.Forms timer, whose Tick is raised through the message
            // loop of the thread that created it.
            timmer = new Timer();
            timmer.Interval = 1000;
            timmer.Tick += (object param0, EventArgs param1) =>
            {
                OnTick();
            };
            timmer.Start();
        }

        /// <summary>
        /// Only Waiting tasks are considered; startingTask keeps the last due task met in the loop.
        /// </summary>
        private static void OnTick()
        {
            ScheduledTask startingTask = null;
            DateTime minTime = DateTime.MaxValue;
            bool hasTask = false;
            DateTime now = DateTime.Now;
            foreach (ScheduledTask task in taskList.Values)
            {
                if (task != null && task.Status == ScheduledTask.TaskStatus.Waiting)
                {
                    if (task.IsStartTime(now)) // 时间已到需要执行的任务进行保存，以便执行
                    {
                        startingTask = task;
                    }
                    else // 未到时间
                    {
                        // hasTask is set only for waiting tasks not yet due, so when the only
                        // waiting task is due the countdown is cleared.
                        hasTask = true;
                        if (minTime > task.StartTime) // 记住最近的任务开始时间
                        {
                            minTime = task.StartTime;
                        }
                    }
                }
            }

            // 主界面状态栏的倒数显示
            if (hasTask) // 如果有任务，并且最近的任务时间有效则显示倒数
            {
                // Seconds are truncated toward zero: a start 2.7 s away gives 2, and under one
                // second gives 0, which leaves the previous countdown in place instead of
                // publishing zero.
                int cd = (int)(minTime - now).TotalSeconds;
                if (cd > 0)
                {
                    CurNotifyArgs = new NotifyArgs(true, cd);
                }
            }
            else // 没有任务或即将开始，则不显示
            {
                CurNotifyArgs = NotifyArgs.Empty;
            }

            // 时间已到，执行任务
            if (startingTask != null)
            {
                log.DebugFormat("Task {0} starting...", startingTask.Name);
                FrameForm.FormCallback cb = delegate
                {
                    startingTask.Start();
                };
                // Start runs on the main form's thread through SafeInvokeCallback.
                RecorderMainForm.Instance.SafeInvokeCallback(cb);
            }
        }

        // 保存任务到文件
        private static void SaveTaskListToFile()
        {
            // The list is copied under the lock and written outside it; write errors are logged
            // rather than thrown, so callers such as AddTask still return true.
            try
            {
                List<ScheduledTask> tasks = new List<ScheduledTask>();
                lock (taskListMutexObj)
                {
                    tasks.AddRange(taskList.Values);
                }
                TaskIO.SaveTaskListToXml(tasks);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error while saving tasks to xml file, {0}.", e.Message);
            }
        }

        // 从文件读取任务
        private static void ReadTaskListFromFile()
        {
            try
            {
                // A null result leaves the current list untouched; otherwise outdated tasks and
                // later duplicates of a name are dropped, so the first task with a name wins, and
                // dropped tasks leave the file at the next save.
                List<ScheduledTask> tasks = TaskIO.ReadTaskListFormXml();
                if (tasks != null)
                {
                    Dictionary<string, ScheduledTask> temp = new Dictionary<string, ScheduledTask>();
                    foreach (ScheduledTask task in tasks)
                    {
                        if (task != null)
                        {
                            if (task.Outdate)
                            {
                                log.InfoFormat("Task {0} outdate, delete it.", task.Name);
                            }
                            else if (temp.ContainsKey(task.Name))
                            {
                                log.ErrorFormat("Same name task read from file, {0}.", task.Name);
                            }
                            else
                            {
                                temp.Add(task.Name, task);
                            }
                        }
                    }
                    lock (taskListMutexObj)
                    {
                        taskList.Clear();
                        taskList = temp;
                    }
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error while reading task form file, {0}.", e.Message);
            }
        }

        // 通知
        private struct NotifyArgs
        {
            public NotifyArgs(bool hasTask, int cd) { HasTask = hasTask; CountDown = cd; }
            public bool HasTask;
            public int CountDown;
            /// <summary>
            /// A CountDown of -1 marks the no-task value.
            /// </summary>
            public static NotifyArgs Empty
            {
                get
                {
                    return new NotifyArgs() { HasTask = false, CountDown = -1 };
                }
            }
            /// <summary>
            /// Two values without a task match whatever their countdowns; with a task the
            /// countdowns must match too. Example: (true, 5) and (true, 4) differ, while (false,
            /// -1) and (false, 7) match.
            /// </summary>
            public bool Euqals(NotifyArgs obj)
            {
                if (this.HasTask != obj.HasTask)
                {
                    return false;
                }
                return !this.HasTask || (this.CountDown == obj.CountDown);
            }
        }

        // 观察者接口
        public interface IScheduleTaskNotifyObserver
        {
            /// <summary>
            /// Receives the countdown in seconds, called synchronously on whichever thread set
            /// CurNotifyArgs.
            /// </summary>
            void OnScheduleTaskNotify(bool hasTask, int countDown);
        }

        // 状态值的设置触发通知
        private static NotifyArgs CurNotifyArgs
        {
            get
            {
                return curNotifyArgs;
            }
            set
            {
                // Setting an equal value does nothing, so the once-per-second tick notifies only
                // when the whole-second countdown changes or tasks appear or disappear.
                if (!curNotifyArgs.Euqals(value))
                {
                    curNotifyArgs = value;
                    Notify(curNotifyArgs.HasTask, curNotifyArgs.CountDown);
                }
            }
        }
        private static object notifyObsvMutexObj = new object();
        private static List<IScheduleTaskNotifyObserver> notifyObservers = new List<IScheduleTaskNotifyObserver>();
        /// <summary>
        /// Starts as Empty, so publishing Empty before any task exists sends nothing.
        /// </summary>
        private static NotifyArgs curNotifyArgs = NotifyArgs.Empty;

        // 观察者
        public static void AttacthObserver(IScheduleTaskNotifyObserver observer)
        {
            // The same observer can be added twice and would then be notified twice; Remove takes
            // out one occurrence.
            lock (notifyObsvMutexObj)
            {
                notifyObservers.Add(observer);
            }
        }
        public static void DetacthObserver(IScheduleTaskNotifyObserver observer)
        {
            lock (notifyObsvMutexObj)
            {
                notifyObservers.Remove(observer);
            }
        }
        private static void Notify(bool hasTask, int countDown)
        {
            // Observers are copied under the lock and called outside it, so an observer can attach
            // or detach from inside its callback without changing the running loop.
            List<IScheduleTaskNotifyObserver> observers = new List<IScheduleTaskNotifyObserver>();
            lock (notifyObsvMutexObj)
            {
                observers.AddRange(notifyObservers);
            }
            foreach (IScheduleTaskNotifyObserver one in observers)
            {
                if (one != null)
                {
                    one.OnScheduleTaskNotify(hasTask, countDown);
                }
            }
        }
    }
}

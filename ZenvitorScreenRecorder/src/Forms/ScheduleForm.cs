/*
 * Runs a modal dialog that creates, lists, stops and deletes scheduled recording tasks kept by
 * ScheduleTaskProcessor. ShowForm allows only one open instance at a time through a static field.
 * The constructor applies fonts, colours and localized text, and OnLanguageChanged then lays out
 * the controls and fills the grid from ScheduleTaskProcessor.TaskList. Creating a task runs
 * ValidateNewTask, then CreateNewTask, then ScheduleTaskProcessor.AddTask, then AddTaskIntoList.
 * Each grid row holds its task in Tag and listens to its PropertyChanged so that status changes
 * update the row, while the processor is addressed by the task name in column 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorder.Resource;
using Zenvitor.ScreenRecorder.ScheduleTask;
using Zenvitor.ScreenRecorderLanguage;
using log4net;

namespace Zenvitor.ScreenRecorder.Forms
{
    /// <summary>
    /// Small event handlers keep the enabled states and the warning icons in step with the user's
    /// choices, so that the checks in ValidateNewTask seldom come as a surprise when Create is
    /// pressed.
    /// </summary>
    public class ScheduleForm : PopupFrameForm
    {
        /// <summary>
        /// Non-null only while a dialog opened by ShowForm is on screen; ShowForm sets it before
        /// showing and clears it in its finally block.
        /// </summary>
        private static ScheduleForm showingInstance = null;
        private ILog log = LogManager.GetLogger(typeof(ScheduleForm));

        /// <summary>
        /// Blocks until the dialog closes, because ShowDialog runs a modal loop. A second call made
        /// while a dialog is open only brings that dialog to the front and returns. When the owner
        /// is null, hidden or minimized, the dialog is centred on the screen instead of on the
        /// owner.
        /// </summary>
        public static void ShowForm(Form owner)
        {
            if (showingInstance != null)
            {
                showingInstance.BringToFront();
                return;
            }

            try
            {
                ScheduleForm instance = new ScheduleForm();
                // Set before ShowDialog so that a call made during the modal loop finds this
                // instance and does not open a second one.
                showingInstance = instance;

                instance.Owner = owner;
                if (instance.Owner == null || !instance.Owner.Visible || instance.Owner.WindowState == FormWindowState.Minimized)
                {
                    instance.StartPosition = FormStartPosition.CenterScreen;
                    instance.ShowDialog();
                }
                else
                {
                    instance.StartPosition = FormStartPosition.CenterParent;
                    instance.ShowDialog(owner);
                }
            }
            catch
            {
            }
            finally
            {
                // Cleared whether the dialog closed normally or threw an exception, so the next
                // call always builds a new form.
                showingInstance = null;
            }
        }

        /// <summary>
        /// Screen rectangle used for custom-area recording. The constructor sets it to 0,0,100,100,
        /// and a region picked in btnSelectRegion_Click replaces it.
        /// </summary>
        private Rectangle selectedRect;

        private Rectangle SelectedRect
        {
            get
            {
                return this.selectedRect;
            }
            // Raises OnSelectedRectChanged only on a real change. Rectangle equality compares X,
            // Y, Width and Height, so the first assignment from the default empty rectangle to
            // 0,0,100,100 updates the label.
            set
            {
                if (!this.selectedRect.Equals(value))
                {
                    this.selectedRect = value;
                    this.OnSelectedRectChanged();
                }
            }
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, and fonts and text must be
        /// in place before OnLanguageChanged runs UpdateLayout, which sizes controls from
        /// PreferredWidth. Setting SelectedRect last lets UpdateAreaLabel size lblArea with the
        /// final font.
        /// </summary>
        private ScheduleForm()
        {
            InitializeComponent();
            SetFonts();
            LoadVisualStyle();
            OnLanguageChanged();
            this.SelectedRect = new Rectangle(0, 0, 100, 100);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Lang.LanguageChanged is static, so the form subscribes here and unsubscribes in
            // OnClosed to keep the closed form from being held and updated.
            Lang.LanguageChanged += OnLanguageChanged;

            // Repaints the whole grid on scroll so that the border drawn by dgvTasks_Paint is
            // redrawn over the scrolled content.
            dgvTasks.Scroll += (s, args) => dgvTasks.Invalidate();

            DateTime now = DateTime.Now;
            // Drops milliseconds so that the pickers, which show whole seconds, hold exactly what
            // they display. Example: 10:15:30.842 becomes 10:15:30, so start becomes 10:16:30 and
            // stop becomes 11:16:30.
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            // One minute ahead, so the default start passes StartTimeValid (strictly after now)
            // until that minute runs out. Stop is set one hour after the start.
            this.dtpStart.Value = now + new TimeSpan(0, 1, 0);
            this.dtpStop.Value = now + new TimeSpan(1, 1, 0);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Lang.LanguageChanged -= OnLanguageChanged;
            foreach (DataGridViewRow row in dgvTasks.Rows)
            {
                ScheduledTask t = row.Tag as ScheduledTask;
                if (t != null) t.PropertyChanged -= OnTaskPropertyChanged;
            }
        }

        /// <summary>
        /// The count box is usable only while the "repeat times" option is chosen.
        /// </summary>
        private void rbtnTimes_CheckedChanged(object sender, EventArgs e)
        {
            this.numTimes.Enabled = this.rbtnTimes.Checked;
        }

        /// <summary>
        /// Leaving duration mode disables the repeat panel. Coming back to duration mode does not
        /// enable the panel again by itself; only chkRepeatRec_CheckedChanged sets it back to the
        /// checkbox state.
        /// </summary>
        private void rbtnDuration_CheckedChanged(object sender, EventArgs e)
        {
            this.chkRepeatRec.Enabled = this.dtpDuration.Enabled = this.rbtnDuration.Checked;
            this.pnlRepeatStop.Enabled = this.pnlRepeatStop.Enabled && this.rbtnDuration.Checked;
        }

        /// <summary>
        /// The stop-time warning is shown only while stop-time mode is chosen and the stop value is
        /// not later than the start value.
        /// </summary>
        private void rbtnStopTime_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpStop.Enabled = this.rbtnStopTime.Checked;
            this.warnStopTime.Visible = this.rbtnStopTime.Checked && this.dtpStop.Value <= this.dtpStart.Value;
        }

        /// <summary>
        /// The select button and the area label are usable only while custom-region recording is
        /// chosen.
        /// </summary>
        private void rbtnCustomArea_CheckedChanged(object sender, EventArgs e)
        {
            this.btnSelectRegion.Enabled = this.lblArea.Enabled = this.rbtnRecRegion.Checked;
        }

        /// <summary>
        /// Hides this dialog, and the main window when AppConfig.RecHideInterface asks for it, so
        /// they do not cover the screen while the user picks a region. A result with zero width or
        /// height keeps the previous rectangle. The main window is shown again only if this method
        /// hid it.
        /// </summary>
        private void btnSelectRegion_Click(object sender, EventArgs e)
        {
            this.Hide();

            bool isRecorderMainFormHided = false;
            if (AppConfig.RecHideInterface && RecorderMainForm.Instance.Visible)
            {
                RecorderMainForm.Instance.Hide();
                isRecorderMainFormHided = true;
            }

            Rectangle rect = CaptureRegionProcessor.SelectScreenRegion(this, true);
            if (rect.Width > 0 && rect.Height > 0)
            {
                this.SelectedRect = rect;
            }

            if (isRecorderMainFormHided)
            {
                RecorderMainForm.Instance.Show();
            }

            this.Show();
        }

        /// <summary>
        /// Validation animates every failing warning icon itself. When AddTask refuses the task,
        /// the failure is logged and the grid is left as it was. On success only the new row is
        /// appended; the grid is not reloaded.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (!this.ValidateNewTask()) return;

            ScheduledTask newTask = this.CreateNewTask();
            if (!ScheduleTaskProcessor.AddTask(newTask))
            {
                log.ErrorFormat("Failed to add new task {0}.", newTask.Name);
                return;
            }

            this.AddTaskIntoList(newTask);
        }

        private void txtTaskName_TextChanged(object sender, EventArgs e)
        {
            this.warnTaskName.Visible = string.IsNullOrEmpty(this.txtTaskName.Text);
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            this.warnStartTime.Visible = !this.StartTimeValid();
        }

        /// <summary>
        /// The duration must be at least one second. Only the hour, minute and second of the picker
        /// are read, so its date part never matters and 00:00:00 is the one value rejected.
        /// </summary>
        private void dtpInterval_ValueChanged(object sender, EventArgs e)
        {
            this.warnDuration.Visible = this.dtpDuration.Value.Hour == 0 && this.dtpDuration.Value.Minute == 0 && this.dtpDuration.Value.Second == 0;
        }

        private void dtpStop_ValueChanged(object sender, EventArgs e)
        {
            this.warnStopTime.Visible = this.rbtnStopTime.Checked && this.dtpStop.Value <= this.dtpStart.Value;
        }

        /// <summary>
        /// Repeating until stopped by hand cannot be combined with shutting down afterwards, so the
        /// shutdown option is cleared and disabled while manual stop is chosen.
        /// </summary>
        private void rbtnStopManual_CheckedChanged(object sender, System.EventArgs e)
        {
            this.chkShutdown.Enabled = !this.rbtnStopManual.Checked;
            if (this.rbtnStopManual.Checked) this.chkShutdown.Checked = false;
        }

        private void chkRepeatRec_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlRepeatStop.Enabled = this.chkRepeatRec.Checked;
        }

        /// <summary>
        /// Daily tasks store only a time of day, so both pickers switch to a time-only format with
        /// a narrower, DPI-scaled width. The warning icons and the weekly link are then moved to
        /// follow the pickers' new right edges. Both warnings are checked again because the rules
        /// change: a daily start of 08:00 is valid even when it is earlier than now.
        /// </summary>
        private void chkDaily_CheckedChanged(object sender, EventArgs e)
        {
            this.SuspendLayout();

            if (this.chkDaily.Checked)
            {
                this.dtpStop.CustomFormat = this.dtpStart.CustomFormat = "HH:mm:ss";
                this.dtpStop.Width = this.dtpStart.Width = DpiProcessor.GetScaledValue(80, ScaleXY.X);
            }
            else
            {
                this.dtpStop.CustomFormat = this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                this.dtpStop.Width = this.dtpStart.Width = DpiProcessor.GetScaledValue(152, ScaleXY.X);
            }

            this.pnlWeekdays.Left = this.lblWeekly.Left = this.warnStartTime.Left = this.dtpStart.Right + 1;
            this.warnStopTime.Left = this.dtpStop.Right + 1;

            this.lblWeekly.Visible = this.chkDaily.Checked;

            this.warnStartTime.Visible = !this.StartTimeValid();
            this.warnStopTime.Visible = !this.StopTimeValid();

            this.ResumeLayout();
        }

        /// <summary>
        /// Works as a toggle: a visible weekday panel is hidden, and a hidden one is shown with its
        /// animation.
        /// </summary>
        private void lblWeekly_Click(object sender, EventArgs e)
        {
            if (this.pnlWeekdays.Visible)
            {
                this.pnlWeekdays.Visible = false;
                return;
            }

            this.pnlWeekdays.AnimateShow();
        }

        private void btnWeeklyOk_Click(object sender, EventArgs e)
        {
            this.pnlWeekdays.Visible = false;
        }

        /// <summary>
        /// The designer gives btnOk DialogResult.Cancel and makes it the form's CancelButton, so
        /// Escape still cancels the dialog. A click sets OK, which also ends the modal loop.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A press below the last row clears the selection. A right click on a row that is not
        /// selected makes it the only selection, so the context menu acts on that row. A right
        /// click inside an existing multi-row selection keeps the whole selection.
        /// </summary>
        private void listTasks_MouseDown(object sender, MouseEventArgs e)
        {
            int index = dgvTasks.GetRowIndexAt(e.Y);
            if (index < 0)
            {
                dgvTasks.ClearSelection();
                dgvTasks.EndEdit();
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                if (index < dgvTasks.Rows.Count && !dgvTasks.Rows[index].Selected)
                {
                    dgvTasks.ClearSelection();
                    dgvTasks.Rows[index].Selected = true;
                }
            }
        }

        /// <summary>
        /// The task is looked up again by the name in column 0 rather than through the row's Tag.
        /// When the processor no longer knows that name, the detail label is cleared.
        /// </summary>
        private void dgvTasks_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvTasks.SelectedRows.Count < 1)
            {
                this.lblDetail.Text = "";
                return;
            }

            DataGridViewRow selectedRow = dgvTasks.SelectedRows[0];
            ScheduledTask selectedTask = ScheduleTaskProcessor.GetTask(selectedRow.Cells[0].Value.ToString());
            this.lblDetail.Text = selectedTask != null ? GetTaskDetails(selectedTask) : "";
        }

        /// <summary>
        /// Delete removes the selected tasks and Ctrl+A selects every row. DataGridViewEx reports
        /// these keys through HotKeyEvent.
        /// </summary>
        private void dgvTasks_HotKeyEvent(object sender, DataGridViewEx.HotKeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Delete:
                    DeleteSelectedTasks();
                    break;

                case Keys.Control | Keys.A:
                    dgvTasks.SelectAll();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Delete is enabled when any row is selected. Stop is enabled when at least one selected
        /// task is Running; the loop ends at the first such task.
        /// </summary>
        private void menuTaskItem_Opening(object sender, CancelEventArgs e)
        {
            this.tsmiDelTask.Enabled = dgvTasks.SelectedRows.Count > 0;

            bool stopAble = false;
            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                if (ScheduleTaskProcessor.GetTaskStatus(row.Cells[0].Value.ToString()) == ScheduledTask.TaskStatus.Running)
                {
                    stopAble = true;
                    break;
                }
            }
            this.tsmiStopTask.Enabled = stopAble;
        }

        private void tsmiDelTask_Click(object sender, EventArgs e)
        {
            DeleteSelectedTasks();
        }

        /// <summary>
        /// Each selected task is stopped by name. Any later status change reaches the grid through
        /// OnTaskPropertyChanged.
        /// </summary>
        private void tsmiStopTask_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                ScheduleTaskProcessor.StopTask(row.Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// The designer sets BorderStyle to None, so a one-pixel light grey border is drawn here
        /// around the client area.
        /// </summary>
        private void dgvTasks_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, dgvTasks.ClientRectangle, Color.FromArgb(221, 221, 221), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Gathers the names while removing the grid rows, and only then removes the tasks from
        /// ScheduleTaskProcessor in a second loop.
        /// </summary>
        private void DeleteSelectedTasks()
        {
            List<string> removed = new List<string>();
            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                removed.Add(row.Cells[0].Value.ToString());
                dgvTasks.Rows.RemoveAt(row.Index);
            }

            foreach (string taskID in removed)
            {
                ScheduleTaskProcessor.RemoveTask(taskID);
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so each bad field gets its
        /// warning animated at once. The name must be non-empty and unused, since the name is the
        /// key for GetTask, StopTask and RemoveTask. The duration picker is checked in either mode,
        /// the stop time only in stop-time mode, and the region only for custom-region recording.
        /// </summary>
        private bool ValidateNewTask()
        {
            bool validate = true;

            string taskName = this.txtTaskName.Text;
            if (string.IsNullOrEmpty(taskName) || ScheduleTaskProcessor.TaskExist(taskName))
            {
                this.warnTaskName.Warn();
                validate = false;
            }

            if (!StartTimeValid())
            {
                this.warnStartTime.Warn();
                validate = false;
            }

            if (this.dtpDuration.Value.Hour == 0 && this.dtpDuration.Value.Minute == 0 && this.dtpDuration.Value.Second == 0)
            {
                this.warnDuration.Warn();
                validate = false;
            }

            if (rbtnStopTime.Checked && !this.StopTimeValid())
            {
                this.warnStopTime.Warn();
                validate = false;
            }

            if (rbtnRecRegion.Checked && (selectedRect.Width <= 0 || selectedRect.Height <= 0))
            {
                this.warnRegion.Warn();
                validate = false;
            }

            return validate;
        }

        /// <summary>
        /// Daily tasks repeat, so any time of day passes. A one-off start must be strictly later
        /// than now at the moment of the check, so the default start, one minute ahead, fails once
        /// that minute has passed.
        /// </summary>
        private bool StartTimeValid()
        {
            return this.chkDaily.Checked || this.dtpStart.Value > DateTime.Now;
        }

        /// <summary>
        /// Daily tasks compare only the time of day, so a start of 22:00 with a stop of 01:00 is
        /// rejected because 01:00 &lt;= 22:00. One-off tasks compare full date and time, and this
        /// branch also plays the stop-time warning itself.
        /// </summary>
        private bool StopTimeValid()
        {
            if (this.chkDaily.Checked)
            {
                if (this.dtpStop.Value.TimeOfDay <= this.dtpStart.Value.TimeOfDay)
                {
                    return false;
                }
            }
            else if (this.dtpStop.Value <= this.dtpStart.Value)
            {
                this.warnStopTime.Warn();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the task from the form's current state; ValidateNewTask is expected to have
        /// passed first.
        /// </summary>
        private ScheduledTask CreateNewTask()
        {
            ScheduledTask task = new ScheduledTask();
            task.Name = this.txtTaskName.Text;
            task.Daily = chkDaily.Checked;
            task.StartTime = this.dtpStart.Value;

            if (rbtnDuration.Checked)
            {
                // Seconds from the picker's time of day. Example: 01:30:15 gives 3600 + 1800 + 15
                // = 5415.
                task.Duration = this.dtpDuration.Value.Hour * 3600
                              + this.dtpDuration.Value.Minute * 60
                              + this.dtpDuration.Value.Second;
            }
            else
            {
                // In daily mode only the times of day are subtracted; for example 09:00:00 to
                // 10:30:00 gives 5400 seconds. For one-off tasks the full date and time difference
                // is used. The int cast drops any fraction of a second.
                TimeSpan diff = task.Daily
                              ? this.dtpStop.Value.TimeOfDay - this.dtpStart.Value.TimeOfDay
                              : this.dtpStop.Value - this.dtpStart.Value;
                task.Duration = (int)diff.TotalSeconds;
            }

            // Repeating needs duration mode and the repeat checkbox. Manual stop is stored as
            // RepeatStopManually together with a count of 9999, and otherwise the count comes from
            // numTimes, which the designer limits to 1 to 99999. A task that does not repeat gets
            // a count of 1.
            task.RepeatEnabled = rbtnDuration.Checked && chkRepeatRec.Checked;
            if (task.RepeatEnabled)
            {
                if (rbtnStopManual.Checked)
                {
                    task.RepeatStopManually = true;
                    task.RepeatStopCount = 9999;
                }
                else
                {
                    task.RepeatStopManually = false;
                    task.RepeatStopCount = (int)this.numTimes.Value;
                }
            }
            else
            {
                task.RepeatStopCount = 1;
            }

            // Region is copied only for custom-area tasks; the other actions leave it unset.
            if (rbtnRecRegion.Checked)
            {
                task.Action = ScheduledTask.TaskAction.CustomArea;
                task.Region = this.SelectedRect;
            }
            else if (rbtnRecAudio.Checked)
            {
                task.Action = ScheduledTask.TaskAction.OnlyAudio;
            }
            else
            {
                task.Action = ScheduledTask.TaskAction.FullScreen;
            }

            task.Shutdown = chkShutdown.Checked;

            // Index i matches DayOfWeek numbering, with Sunday as 0, so the array must stay in
            // Sunday-to-Saturday order. The bound of (int)DayOfWeek.Saturday + 1, which is 7,
            // keeps i inside that range. One-off tasks get no days added.
            if (task.Daily)
            {
                CheckBox[] chkWeekday = new CheckBox[] { chkSunday, chkMonday, chkTuesday, chkWedesday, chkThursday, chkFriday, chkSaturday };
                for (int i = 0; i < chkWeekday.Length && i < (int)DayOfWeek.Saturday + 1; ++i)
                {
                    if (chkWeekday[i].Checked)
                    {
                        task.DaysOn.Add(i);
                    }
                }
            }

            return task;
        }

        /// <summary>
        /// Clears the grid and rebuilds it from the processor's list, then clears the selection so
        /// that no row starts out selected.
        /// </summary>
        private void RefreshTaskList()
        {
            dgvTasks.Rows.Clear();
            foreach (ScheduledTask task in ScheduleTaskProcessor.TaskList)
            {
                AddTaskIntoList(task);
            }
            dgvTasks.ClearSelection();
        }

        /// <summary>
        /// A null task adds nothing. The order of values must match the designer columns: Name,
        /// Status, Start time, Duration, Action, Shutdown, Daily. Column 0 is the lookup key
        /// elsewhere in the form, and column 1 is rewritten by OnTaskPropertyChanged. Daily start
        /// times replace the "[#time#]" token inside the localized template.
        /// </summary>
        private void AddTaskIntoList(ScheduledTask task)
        {
            if (task == null) return;

            string[] values = new string[]{
                task.Name,
                GetTaskStatusText(task.Status),
                task.Daily ? Lang.SchedulerTaskDailyTime.Replace("[#time#]", task.StartTime.ToLongTimeString()) : task.StartTime.ToString(),
                TimeProcessor.SecondToFormattedTime(task.Duration),
                GetTaskActionText(task),
                task.Shutdown ? Lang.btnYes : "",
                task.Daily ? Lang.btnYes : ""
            };
            int index = dgvTasks.Rows.Add(values);
            dgvTasks.Rows[index].Tag = task;

            // Removing the handler before adding it keeps exactly one subscription per task, even
            // though RefreshTaskList adds the same task objects again after each language change.
            task.PropertyChanged -= OnTaskPropertyChanged;
            task.PropertyChanged += OnTaskPropertyChanged;
        }

        /// <summary>
        /// Reacts only to Status changes. It finds the row whose Tag is the same object as the
        /// sender and rewrites only the status cell.
        /// </summary>
        private void OnTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ScheduledTask t = sender as ScheduledTask;
            if (t == null || e.PropertyName != "Status") return;

            foreach (DataGridViewRow row in dgvTasks.Rows)
            {
                if (row.Tag == t)
                {
                    row.Cells[1].Value = GetTaskStatusText(t.Status);
                    break;
                }
            }
        }

        /// <summary>
        /// Example text: "x:0, y:0, w:100, h:100". UpdateAreaLabel then fits the label to that text
        /// and moves the region warning to its right.
        /// </summary>
        private void OnSelectedRectChanged()
        {
            this.lblArea.Text = string.Format("x:{0}, y:{1}, w:{2}, h:{3}", this.SelectedRect.X, this.SelectedRect.Y, this.SelectedRect.Width, this.SelectedRect.Height);
            UpdateAreaLabel();
            warnRegion.Visible = SelectedRect.Width <= 0 && SelectedRect.Height <= 0;
        }

        /// <summary>
        /// Any status other than Waiting, Running or Stopped shows as an empty string.
        /// </summary>
        private string GetTaskStatusText(ScheduledTask.TaskStatus status)
        {
            if (status == ScheduledTask.TaskStatus.Waiting)
            {
                return Lang.SchedulerTaskWaiting;
            }
            else if (status == ScheduledTask.TaskStatus.Running)
            {
                return Lang.SchedulerTaskRunning;
            }
            else if (status == ScheduledTask.TaskStatus.Stopped)
            {
                return Lang.SchedulerTaskStopped;
            }

            return "";
        }

        /// <summary>
        /// A custom area shows its size after the localized prefix, for example the prefix followed
        /// by "(640x480)"; unknown actions and a null task give an empty string.
        /// </summary>
        private string GetTaskActionText(ScheduledTask task)
        {
            if (task == null) return "";

            if (task.Action == ScheduledTask.TaskAction.CustomArea)
            {
                return string.Format("{0}({1}x{2})", Lang.SchedulerTaskRecRegion, task.Region.Width, task.Region.Height);
            }
            else if (task.Action == ScheduledTask.TaskAction.FullScreen)
            {
                return Lang.SchedulerTaskRecFullscreen;
            }
            else if (task.Action == ScheduledTask.TaskAction.OnlyAudio)
            {
                return Lang.SchedulerTaskRecOnlyAudio;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the empty string for a null task. For a daily task it writes the weekly label,
        /// two spaces, then each day found in DaysOn followed by a space, then a newline; a final
        /// newline is always added. Example: DaysOn {1, 3} gives the weekly label followed by "
        /// Monday Wednesday \n\n". A one-off task gives "\n" alone.
        /// </summary>
        private string GetTaskDetails(ScheduledTask task)
        {
            if (task == null) return "";

            StringBuilder sb = new StringBuilder();
            if (task.Daily)
            {
                sb.Append(Lang.SchedulerTaskWeekly);
                sb.Append("  ");
                string[] weekDayName = new string[]{
                    Lang.SchedulerTaskSunday, 
                    Lang.SchedulerTaskMonday, 
                    Lang.SchedulerTaskTuesday, 
                    Lang.SchedulerTaskWednesday, 
                    Lang.SchedulerTaskThursday, 
                    Lang.SchedulerTaskFriday, 
                    Lang.SchedulertaskSaturday
                };

                for (int i = 0; i < weekDayName.Length; ++i)
                {
                    if (task.DaysOn.Contains(i))
                    {
                        sb.Append(weekDayName[i]);
                        sb.Append(" ");
                    }
                }
                sb.Append("\n");
            }

            sb.Append("\n");
            return sb.ToString();
        }

        /// <summary>
        /// Runs before UpdateLayout because preferred widths depend on these fonts.
        /// </summary>
        private void SetFonts()
        {
            this.Font = Fonts.Font12;
            this.lblTaskName.Font = Fonts.Font12Bold;
            this.lblWeekly.Font = Fonts.Font12Underline;
            this.dgvTasks.Font = Fonts.Font11;
            this.lblDetail.Font = Fonts.Font11;
        }

        /// <summary>
        /// The Create and OK buttons use the green theme when App.IsFreeVersion is true, and the
        /// blue theme otherwise.
        /// </summary>
        private void LoadVisualStyle()
        {
            this.pnlBottom.BackColor = ResourceMgr.ResourceTable.PopupWinBottomBackColor;
            this.btnCreate.BackColorTheme = this.btnOk.BackColorTheme = App.IsFreeVersion ?
                ImageButtonEx.ColorTheme.Green :
                ImageButtonEx.ColorTheme.Blue;
        }

        /// <summary>
        /// Places controls left to right from their preferred sizes, so localized texts of any
        /// length fit. Each control starts at the right edge of the one before it plus a margin,
        /// and warning icons are centred vertically on the input they belong to. SuspendLayout and
        /// ResumeLayout hold back layout until every move is done.
        /// </summary>
        private void UpdateLayout()
        {
            SuspendLayout();

            #region 建立触发器
            // Six pixels at 96 DPI, scaled on the X axis for the current display.
            int controlMargin = DpiProcessor.GetScaledValue(6, ScaleXY.X);

            // 触发器
            this.lblTrigger.Width = this.lblTrigger.PreferredWidth + controlMargin;
            this.chkDaily.Left = this.lblTrigger.Right;
            this.chkDaily.Width = this.chkDaily.PreferredSize.Width;

            // 开始时间
            this.lblStart.Width = this.lblStart.PreferredWidth;
            this.dtpStart.Left = this.lblStart.Right + controlMargin;
            this.warnStartTime.Left = this.dtpStart.Right + 1;
            this.lblWeekly.Left = this.warnStartTime.Right + 1;

            // 持续时间
            this.rbtnDuration.Width = this.rbtnDuration.PreferredSize.Width;
            this.rbtnDuration.Left = this.lblStart.Left;
            this.dtpDuration.Left = this.rbtnDuration.Right + 1;

            // 重复
            this.chkRepeatRec.Width = this.chkRepeatRec.PreferredSize.Width;
            this.chkRepeatRec.Left = this.rbtnDuration.Left + controlMargin * 2;

            this.pnlRepeatStop.Left = this.chkRepeatRec.Left + controlMargin * 2;
            this.rbtnStopManual.Width = this.rbtnStopManual.PreferredSize.Width;
            this.rbtnTimes.Width = this.rbtnTimes.PreferredSize.Width;
            this.rbtnTimes.Left = this.rbtnStopManual.Right + controlMargin;
            this.numTimes.Left = this.rbtnTimes.Right + controlMargin;

            this.warnDuration.Left = this.dtpDuration.Right + 1;

            // 停止时间
            this.rbtnStopTime.Width = this.rbtnStopTime.PreferredSize.Width;
            this.rbtnStopTime.Left = this.rbtnDuration.Left;
            this.dtpStop.Width = this.dtpStop.PreferredSize.Width + 4;
            this.dtpStop.Left = this.rbtnStopTime.Right + controlMargin;
            this.warnStopTime.Left = this.dtpStop.Right + 1;
            this.rbtnStopManual.Width = this.rbtnStopManual.PreferredSize.Width;
            #endregion

            #region 建立操作
            this.rbtnRecFullScreen.Left = this.rbtnStopTime.Left;

            this.rbtnRecRegion.Left = this.rbtnRecFullScreen.Left;
            this.rbtnRecRegion.Width = this.rbtnRecRegion.PreferredSize.Width;
            this.btnSelectRegion.Left = this.rbtnRecRegion.Right + controlMargin;
            this.btnSelectRegion.Width = this.btnSelectRegion.PreferredSize.Width;
            UpdateAreaLabel();

            this.rbtnRecAudio.Left = this.rbtnRecRegion.Left;
            #endregion

            // Vertical centring example: a name box at top 24 with a preferred height of 23 and a
            // 16-pixel icon gives 24 + 11 - 8 = 27.
            this.warnTaskName.Top = this.txtTaskName.Top + this.txtTaskName.PreferredHeight / 2 - this.warnTaskName.Height / 2;
            this.warnStartTime.Top = this.dtpStart.Top + this.dtpStart.PreferredHeight / 2 - this.warnStartTime.Height / 2;
            this.warnStopTime.Top = this.dtpStop.Top + this.dtpStop.PreferredHeight / 2 - this.warnStopTime.Height / 2;
            this.warnDuration.Top = this.dtpDuration.Top + this.dtpDuration.PreferredHeight / 2 - this.warnDuration.Height / 2;

            this.lblWeekly.Width = this.lblWeekly.PreferredWidth;
            // Opens the weekday panel just under the weekly link it belongs to.
            this.pnlWeekdays.Left = this.lblWeekly.Left;
            this.pnlWeekdays.Top = this.lblWeekly.Bottom + 1;

            ResumeLayout();
        }

        /// <summary>
        /// Ten extra pixels keep the text from being clipped, and the region warning moves along
        /// with the label's new width.
        /// </summary>
        private void UpdateAreaLabel()
        {
            this.lblArea.Width = this.lblArea.PreferredWidth + 10;
            this.warnRegion.Left = this.lblArea.Right + 1;
        }

        /// <summary>
        /// Called once from the constructor and again on each language change. It resets every
        /// caption, then calls UpdateLayout because text widths change, then RefreshTaskList
        /// because the status, action, shutdown and daily cells hold localized text.
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = Lang.SchedulerTaskTitle;
            this.gpbCreateTask.Text = Lang.SchedulerTaskCreateTask;
            this.gpbTaskList.Text = Lang.SchedulerTaskTaskList;
            this.lblTaskName.Text = Lang.SchedulerTaskTaskName;
            this.lblTrigger.Text = Lang.SchedulerTaskTrigger;
            this.chkDaily.Text = Lang.SchedulerTaskDaily;
            this.lblStart.Text = Lang.SchedulerTaskStartTime;
            this.lblWeekly.Text = Lang.SchedulerTaskWeekly;
            this.rbtnDuration.Text = Lang.SchedulerTaskDuration;
            this.chkRepeatRec.Text = Lang.SchedulerTaskRepeatRec;
            this.rbtnStopManual.Text = Lang.SchedulerTaskStopManually;
            this.rbtnStopTime.Text = Lang.SchedulerTaskStopTime;
            this.rbtnTimes.Text = Lang.SchedulerTaskRepeatTimes;
            this.gpbAction.Text = Lang.SchedulerTaskAction;
            this.rbtnRecRegion.Text = Lang.SchedulerTaskRecRegion;
            this.rbtnRecFullScreen.Text = Lang.SchedulerTaskRecFullscreen;
            this.btnSelectRegion.Text = Lang.SchedulerTaskSelectRegion;
            this.rbtnRecAudio.Text = Lang.SchedulerTaskRecOnlyAudio;
            this.chkShutdown.Text = Lang.SchedulerTaskShutdownAfterFinish;
            this.btnCreate.Text = Lang.SchedulerTaskCreate;
            this.btnOk.Text = Lang.btnOK;

            this.warnTaskName.TipText = Lang.SchedulerTaskTaskNameWarn;
            this.warnStartTime.TipText = Lang.SchedulerTaskStartTimeWarn;
            this.warnDuration.TipText = Lang.SchedulerTaskIntervalWarn;
            this.warnStopTime.TipText = Lang.SchedulerTaskStopTimeWarn;
            this.warnRegion.TipText = Lang.SchedulerTaskRegionWarn;

            this.btnWeeklyOk.Text = Lang.btnOK;
            this.chkSunday.Text = Lang.SchedulerTaskSunday;
            this.chkMonday.Text = Lang.SchedulerTaskMonday;
            this.chkTuesday.Text = Lang.SchedulerTaskTuesday;
            this.chkWedesday.Text = Lang.SchedulerTaskWednesday;
            this.chkThursday.Text = Lang.SchedulerTaskThursday;
            this.chkFriday.Text = Lang.SchedulerTaskFriday;
            this.chkSaturday.Text = Lang.SchedulertaskSaturday;

            string[] columns = new string[]{
                Lang.SchedulerTaskTaskName, 
                Lang.commStatus,
                Lang.SchedulerTaskStartTime, 
                Lang.SchedulerTaskDuration, 
                Lang.SchedulerTaskAction, 
                Lang.SchedulerTaskShutdown, 
                Lang.SchedulerTaskDaily
            };
            // Headers are assigned by position and limited by both counts, so a change in the
            // number of columns cannot index out of range.
            for (int i = 0; i < this.dgvTasks.Columns.Count && i < columns.Length; ++i)
            {
                this.dgvTasks.Columns[i].HeaderText = columns[i];
            }

            this.tsmiStopTask.Text = Lang.SchedulerTaskStop;
            this.tsmiDelTask.Text = Lang.SchedulerTaskDelete;

            UpdateLayout();
            RefreshTaskList();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for non-control components such as the context menu, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults: the duration picker shows 00:10:00 and only its time part is read,
        /// numTimes allows 1 to 99999 starting at 10, every weekday box starts checked, the stop
        /// picker starts disabled, and the grid is read-only with full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpbCreateTask = new System.Windows.Forms.GroupBox();
            this.warnTaskName = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.btnCreate = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.chkShutdown = new System.Windows.Forms.CheckBox();
            this.gpbAction = new System.Windows.Forms.GroupBox();
            this.rbtnRecAudio = new System.Windows.Forms.RadioButton();
            this.warnRegion = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.lblArea = new System.Windows.Forms.Label();
            this.btnSelectRegion = new System.Windows.Forms.Button();
            this.rbtnRecRegion = new System.Windows.Forms.RadioButton();
            this.rbtnRecFullScreen = new System.Windows.Forms.RadioButton();
            this.gpbTrigger = new System.Windows.Forms.GroupBox();
            this.pnlWeekdays = new Zenvitor.ScreenRecorder.Controls.AnimatePanel();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkWedesday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.btnWeeklyOk = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.pnlRepeatStop = new System.Windows.Forms.Panel();
            this.numTimes = new System.Windows.Forms.NumericUpDown();
            this.rbtnStopManual = new System.Windows.Forms.RadioButton();
            this.rbtnTimes = new System.Windows.Forms.RadioButton();
            this.chkRepeatRec = new System.Windows.Forms.CheckBox();
            this.rbtnDuration = new System.Windows.Forms.RadioButton();
            this.warnStopTime = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.warnDuration = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.warnStartTime = new Zenvitor.ScreenRecorder.Controls.AnimateWarning();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.dtpStop = new System.Windows.Forms.DateTimePicker();
            this.rbtnStopTime = new System.Windows.Forms.RadioButton();
            this.dtpDuration = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblStart = new System.Windows.Forms.Label();
            this.chkDaily = new System.Windows.Forms.CheckBox();
            this.lblWeekly = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.gpbTaskList = new System.Windows.Forms.GroupBox();
            this.dgvTasks = new Zenvitor.ScreenRecorder.Controls.DataGridViewEx();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShutdown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDaily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuTaskItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiStopTask = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelTask = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOk = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.lblDetail = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.gpbCreateTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnTaskName)).BeginInit();
            this.gpbAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnRegion)).BeginInit();
            this.gpbTrigger.SuspendLayout();
            this.pnlWeekdays.SuspendLayout();
            this.pnlRepeatStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStopTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStartTime)).BeginInit();
            this.gpbTaskList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            this.menuTaskItem.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbCreateTask
            // 
            this.gpbCreateTask.Controls.Add(this.warnTaskName);
            this.gpbCreateTask.Controls.Add(this.btnCreate);
            this.gpbCreateTask.Controls.Add(this.chkShutdown);
            this.gpbCreateTask.Controls.Add(this.gpbAction);
            this.gpbCreateTask.Controls.Add(this.gpbTrigger);
            this.gpbCreateTask.Controls.Add(this.txtTaskName);
            this.gpbCreateTask.Controls.Add(this.lblTaskName);
            this.gpbCreateTask.Location = new System.Drawing.Point(12, 43);
            this.gpbCreateTask.Name = "gpbCreateTask";
            this.gpbCreateTask.Size = new System.Drawing.Size(612, 434);
            this.gpbCreateTask.TabIndex = 4;
            this.gpbCreateTask.TabStop = false;
            this.gpbCreateTask.Text = "Create task";
            // 
            // warnTaskName
            // 
            this.warnTaskName.Location = new System.Drawing.Point(580, 31);
            this.warnTaskName.Name = "warnTaskName";
            this.warnTaskName.Size = new System.Drawing.Size(16, 16);
            this.warnTaskName.TabIndex = 10;
            this.warnTaskName.TabStop = false;
            this.warnTaskName.TipText = "Task name can not be blank or same with an existing task";
            this.warnTaskName.Visible = false;
            // 
            // btnCreate
            // 
            this.btnCreate.Icon = null;
            this.btnCreate.Location = new System.Drawing.Point(526, 398);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 26);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // chkShutdown
            // 
            this.chkShutdown.Location = new System.Drawing.Point(13, 398);
            this.chkShutdown.Name = "chkShutdown";
            this.chkShutdown.Size = new System.Drawing.Size(468, 24);
            this.chkShutdown.TabIndex = 9;
            this.chkShutdown.Text = "Shut down after finished";
            this.chkShutdown.UseVisualStyleBackColor = true;
            // 
            // gpbAction
            // 
            this.gpbAction.Controls.Add(this.rbtnRecAudio);
            this.gpbAction.Controls.Add(this.warnRegion);
            this.gpbAction.Controls.Add(this.lblArea);
            this.gpbAction.Controls.Add(this.btnSelectRegion);
            this.gpbAction.Controls.Add(this.rbtnRecRegion);
            this.gpbAction.Controls.Add(this.rbtnRecFullScreen);
            this.gpbAction.Location = new System.Drawing.Point(11, 254);
            this.gpbAction.Name = "gpbAction";
            this.gpbAction.Size = new System.Drawing.Size(590, 138);
            this.gpbAction.TabIndex = 8;
            this.gpbAction.TabStop = false;
            this.gpbAction.Text = "Action";
            // 
            // rbtnRecAudio
            // 
            this.rbtnRecAudio.Checked = true;
            this.rbtnRecAudio.Location = new System.Drawing.Point(31, 103);
            this.rbtnRecAudio.Name = "rbtnRecAudio";
            this.rbtnRecAudio.Size = new System.Drawing.Size(522, 24);
            this.rbtnRecAudio.TabIndex = 11;
            this.rbtnRecAudio.TabStop = true;
            this.rbtnRecAudio.Text = "Record only audio";
            this.rbtnRecAudio.UseVisualStyleBackColor = true;
            // 
            // warnRegion
            // 
            this.warnRegion.Location = new System.Drawing.Point(416, 76);
            this.warnRegion.Name = "warnRegion";
            this.warnRegion.Size = new System.Drawing.Size(16, 16);
            this.warnRegion.TabIndex = 10;
            this.warnRegion.TabStop = false;
            this.warnRegion.TipText = "Custom region should not be empty";
            this.warnRegion.Visible = false;
            // 
            // lblArea
            // 
            this.lblArea.Enabled = false;
            this.lblArea.Location = new System.Drawing.Point(57, 76);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(353, 24);
            this.lblArea.TabIndex = 3;
            this.lblArea.Text = "x=0, y=0, w=100, h=100";
            // 
            // btnSelectRegion
            // 
            this.btnSelectRegion.Enabled = false;
            this.btnSelectRegion.Location = new System.Drawing.Point(201, 47);
            this.btnSelectRegion.Name = "btnSelectRegion";
            this.btnSelectRegion.Size = new System.Drawing.Size(117, 24);
            this.btnSelectRegion.TabIndex = 2;
            this.btnSelectRegion.Text = "Select region";
            this.btnSelectRegion.UseVisualStyleBackColor = true;
            this.btnSelectRegion.Click += new System.EventHandler(this.btnSelectRegion_Click);
            // 
            // rbtnRecRegion
            // 
            this.rbtnRecRegion.Location = new System.Drawing.Point(31, 47);
            this.rbtnRecRegion.Name = "rbtnRecRegion";
            this.rbtnRecRegion.Size = new System.Drawing.Size(200, 24);
            this.rbtnRecRegion.TabIndex = 1;
            this.rbtnRecRegion.Text = "Record custom region";
            this.rbtnRecRegion.UseVisualStyleBackColor = true;
            this.rbtnRecRegion.CheckedChanged += new System.EventHandler(this.rbtnCustomArea_CheckedChanged);
            // 
            // rbtnRecFullScreen
            // 
            this.rbtnRecFullScreen.Checked = true;
            this.rbtnRecFullScreen.Location = new System.Drawing.Point(31, 22);
            this.rbtnRecFullScreen.Name = "rbtnRecFullScreen";
            this.rbtnRecFullScreen.Size = new System.Drawing.Size(522, 24);
            this.rbtnRecFullScreen.TabIndex = 0;
            this.rbtnRecFullScreen.TabStop = true;
            this.rbtnRecFullScreen.Text = "Record full screen";
            this.rbtnRecFullScreen.UseVisualStyleBackColor = true;
            // 
            // gpbTrigger
            // 
            this.gpbTrigger.Controls.Add(this.pnlWeekdays);
            this.gpbTrigger.Controls.Add(this.pnlRepeatStop);
            this.gpbTrigger.Controls.Add(this.chkRepeatRec);
            this.gpbTrigger.Controls.Add(this.rbtnDuration);
            this.gpbTrigger.Controls.Add(this.warnStopTime);
            this.gpbTrigger.Controls.Add(this.warnDuration);
            this.gpbTrigger.Controls.Add(this.warnStartTime);
            this.gpbTrigger.Controls.Add(this.lblTrigger);
            this.gpbTrigger.Controls.Add(this.dtpStop);
            this.gpbTrigger.Controls.Add(this.rbtnStopTime);
            this.gpbTrigger.Controls.Add(this.dtpDuration);
            this.gpbTrigger.Controls.Add(this.dtpStart);
            this.gpbTrigger.Controls.Add(this.lblStart);
            this.gpbTrigger.Controls.Add(this.chkDaily);
            this.gpbTrigger.Controls.Add(this.lblWeekly);
            this.gpbTrigger.Location = new System.Drawing.Point(11, 57);
            this.gpbTrigger.Name = "gpbTrigger";
            this.gpbTrigger.Size = new System.Drawing.Size(590, 192);
            this.gpbTrigger.TabIndex = 7;
            this.gpbTrigger.TabStop = false;
            this.gpbTrigger.Text = "Trigger";
            // 
            // pnlWeekdays
            // 
            this.pnlWeekdays.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.pnlWeekdays.Controls.Add(this.chkSaturday);
            this.pnlWeekdays.Controls.Add(this.chkFriday);
            this.pnlWeekdays.Controls.Add(this.chkThursday);
            this.pnlWeekdays.Controls.Add(this.chkWedesday);
            this.pnlWeekdays.Controls.Add(this.chkTuesday);
            this.pnlWeekdays.Controls.Add(this.chkMonday);
            this.pnlWeekdays.Controls.Add(this.chkSunday);
            this.pnlWeekdays.Controls.Add(this.btnWeeklyOk);
            this.pnlWeekdays.Location = new System.Drawing.Point(345, 1);
            this.pnlWeekdays.Name = "pnlWeekdays";
            this.pnlWeekdays.Size = new System.Drawing.Size(208, 110);
            this.pnlWeekdays.TabIndex = 23;
            this.pnlWeekdays.Visible = false;
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Checked = true;
            this.chkSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaturday.Location = new System.Drawing.Point(12, 74);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(78, 21);
            this.chkSaturday.TabIndex = 7;
            this.chkSaturday.Text = "Staurday";
            this.chkSaturday.UseVisualStyleBackColor = true;
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Checked = true;
            this.chkFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFriday.Location = new System.Drawing.Point(112, 52);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(62, 21);
            this.chkFriday.TabIndex = 6;
            this.chkFriday.Text = "Friday";
            this.chkFriday.UseVisualStyleBackColor = true;
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Checked = true;
            this.chkThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThursday.Location = new System.Drawing.Point(12, 52);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(80, 21);
            this.chkThursday.TabIndex = 5;
            this.chkThursday.Text = "Thursday";
            this.chkThursday.UseVisualStyleBackColor = true;
            // 
            // chkWedesday
            // 
            this.chkWedesday.AutoSize = true;
            this.chkWedesday.Checked = true;
            this.chkWedesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWedesday.Location = new System.Drawing.Point(112, 30);
            this.chkWedesday.Name = "chkWedesday";
            this.chkWedesday.Size = new System.Drawing.Size(95, 21);
            this.chkWedesday.TabIndex = 4;
            this.chkWedesday.Text = "Wednesday";
            this.chkWedesday.UseVisualStyleBackColor = true;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Checked = true;
            this.chkTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTuesday.Location = new System.Drawing.Point(12, 30);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(75, 21);
            this.chkTuesday.TabIndex = 3;
            this.chkTuesday.Text = "Tuesday";
            this.chkTuesday.UseVisualStyleBackColor = true;
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Checked = true;
            this.chkMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMonday.Location = new System.Drawing.Point(112, 8);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(75, 21);
            this.chkMonday.TabIndex = 2;
            this.chkMonday.Text = "Monday";
            this.chkMonday.UseVisualStyleBackColor = true;
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Checked = true;
            this.chkSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSunday.Location = new System.Drawing.Point(12, 8);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(69, 21);
            this.chkSunday.TabIndex = 1;
            this.chkSunday.Text = "Sunday";
            this.chkSunday.UseVisualStyleBackColor = true;
            // 
            // btnWeeklyOk
            // 
            this.btnWeeklyOk.Icon = null;
            this.btnWeeklyOk.Location = new System.Drawing.Point(117, 79);
            this.btnWeeklyOk.Name = "btnWeeklyOk";
            this.btnWeeklyOk.Size = new System.Drawing.Size(84, 26);
            this.btnWeeklyOk.TabIndex = 0;
            this.btnWeeklyOk.Text = "OK";
            this.btnWeeklyOk.Click += new System.EventHandler(this.btnWeeklyOk_Click);
            // 
            // pnlRepeatStop
            // 
            this.pnlRepeatStop.Controls.Add(this.numTimes);
            this.pnlRepeatStop.Controls.Add(this.rbtnStopManual);
            this.pnlRepeatStop.Controls.Add(this.rbtnTimes);
            this.pnlRepeatStop.Enabled = false;
            this.pnlRepeatStop.Location = new System.Drawing.Point(43, 112);
            this.pnlRepeatStop.Name = "pnlRepeatStop";
            this.pnlRepeatStop.Size = new System.Drawing.Size(510, 33);
            this.pnlRepeatStop.TabIndex = 25;
            // 
            // numTimes
            // 
            this.numTimes.Location = new System.Drawing.Point(266, 4);
            this.numTimes.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimes.Name = "numTimes";
            this.numTimes.Size = new System.Drawing.Size(86, 23);
            this.numTimes.TabIndex = 17;
            this.numTimes.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // rbtnStopManual
            // 
            this.rbtnStopManual.Checked = true;
            this.rbtnStopManual.Location = new System.Drawing.Point(0, 4);
            this.rbtnStopManual.Name = "rbtnStopManual";
            this.rbtnStopManual.Size = new System.Drawing.Size(117, 22);
            this.rbtnStopManual.TabIndex = 13;
            this.rbtnStopManual.TabStop = true;
            this.rbtnStopManual.Text = "Stop manually";
            this.rbtnStopManual.UseVisualStyleBackColor = true;
            this.rbtnStopManual.CheckedChanged += new System.EventHandler(this.rbtnStopManual_CheckedChanged);
            // 
            // rbtnTimes
            // 
            this.rbtnTimes.Location = new System.Drawing.Point(135, 4);
            this.rbtnTimes.Name = "rbtnTimes";
            this.rbtnTimes.Size = new System.Drawing.Size(125, 22);
            this.rbtnTimes.TabIndex = 14;
            this.rbtnTimes.Text = "Repeat times:";
            this.rbtnTimes.UseVisualStyleBackColor = true;
            this.rbtnTimes.CheckedChanged += new System.EventHandler(this.rbtnTimes_CheckedChanged);
            // 
            // chkRepeatRec
            // 
            this.chkRepeatRec.Location = new System.Drawing.Point(43, 87);
            this.chkRepeatRec.Name = "chkRepeatRec";
            this.chkRepeatRec.Size = new System.Drawing.Size(161, 22);
            this.chkRepeatRec.TabIndex = 24;
            this.chkRepeatRec.Text = "Repeat recording";
            this.chkRepeatRec.UseVisualStyleBackColor = true;
            this.chkRepeatRec.CheckedChanged += new System.EventHandler(this.chkRepeatRec_CheckedChanged);
            // 
            // rbtnDuration
            // 
            this.rbtnDuration.Checked = true;
            this.rbtnDuration.Location = new System.Drawing.Point(21, 55);
            this.rbtnDuration.Name = "rbtnDuration";
            this.rbtnDuration.Size = new System.Drawing.Size(88, 22);
            this.rbtnDuration.TabIndex = 8;
            this.rbtnDuration.TabStop = true;
            this.rbtnDuration.Text = "Duration:";
            this.rbtnDuration.UseVisualStyleBackColor = true;
            this.rbtnDuration.CheckedChanged += new System.EventHandler(this.rbtnDuration_CheckedChanged);
            // 
            // warnStopTime
            // 
            this.warnStopTime.Location = new System.Drawing.Point(383, 156);
            this.warnStopTime.Name = "warnStopTime";
            this.warnStopTime.Size = new System.Drawing.Size(16, 16);
            this.warnStopTime.TabIndex = 21;
            this.warnStopTime.TabStop = false;
            this.warnStopTime.TipText = "Stop time should be greater than start time";
            this.warnStopTime.Visible = false;
            // 
            // warnDuration
            // 
            this.warnDuration.Location = new System.Drawing.Point(201, 58);
            this.warnDuration.Name = "warnDuration";
            this.warnDuration.Size = new System.Drawing.Size(16, 16);
            this.warnDuration.TabIndex = 20;
            this.warnDuration.TabStop = false;
            this.warnDuration.TipText = "Capture interval must be 1 second at least.";
            this.warnDuration.Visible = false;
            // 
            // warnStartTime
            // 
            this.warnStartTime.Location = new System.Drawing.Point(269, 25);
            this.warnStartTime.Name = "warnStartTime";
            this.warnStartTime.Size = new System.Drawing.Size(16, 16);
            this.warnStartTime.TabIndex = 19;
            this.warnStartTime.TabStop = false;
            this.warnStartTime.TipText = "The start time must be greater than now";
            this.warnStartTime.Visible = false;
            // 
            // lblTrigger
            // 
            this.lblTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTrigger.BackColor = System.Drawing.Color.White;
            this.lblTrigger.Location = new System.Drawing.Point(7, -2);
            this.lblTrigger.Name = "lblTrigger";
            this.lblTrigger.Size = new System.Drawing.Size(63, 20);
            this.lblTrigger.TabIndex = 18;
            this.lblTrigger.Text = "Trigger";
            this.lblTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpStop
            // 
            this.dtpStop.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStop.Enabled = false;
            this.dtpStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStop.Location = new System.Drawing.Point(214, 151);
            this.dtpStop.Name = "dtpStop";
            this.dtpStop.ShowUpDown = true;
            this.dtpStop.Size = new System.Drawing.Size(152, 23);
            this.dtpStop.TabIndex = 16;
            this.dtpStop.ValueChanged += new System.EventHandler(this.dtpStop_ValueChanged);
            // 
            // rbtnStopTime
            // 
            this.rbtnStopTime.Location = new System.Drawing.Point(31, 151);
            this.rbtnStopTime.Name = "rbtnStopTime";
            this.rbtnStopTime.Size = new System.Drawing.Size(200, 22);
            this.rbtnStopTime.TabIndex = 15;
            this.rbtnStopTime.Text = "Stop time:";
            this.rbtnStopTime.UseVisualStyleBackColor = true;
            this.rbtnStopTime.CheckedChanged += new System.EventHandler(this.rbtnStopTime_CheckedChanged);
            // 
            // dtpDuration
            // 
            this.dtpDuration.CustomFormat = "HH:mm:ss";
            this.dtpDuration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDuration.Location = new System.Drawing.Point(115, 56);
            this.dtpDuration.Name = "dtpDuration";
            this.dtpDuration.ShowUpDown = true;
            this.dtpDuration.Size = new System.Drawing.Size(80, 23);
            this.dtpDuration.TabIndex = 12;
            this.dtpDuration.Value = new System.DateTime(2014, 12, 20, 0, 10, 0, 0);
            this.dtpDuration.ValueChanged += new System.EventHandler(this.dtpInterval_ValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(115, 23);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(152, 23);
            this.dtpStart.TabIndex = 9;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // lblStart
            // 
            this.lblStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStart.Location = new System.Drawing.Point(28, 23);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(70, 22);
            this.lblStart.TabIndex = 8;
            this.lblStart.Text = "Start time:";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDaily
            // 
            this.chkDaily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDaily.BackColor = System.Drawing.Color.White;
            this.chkDaily.Location = new System.Drawing.Point(70, -2);
            this.chkDaily.Name = "chkDaily";
            this.chkDaily.Size = new System.Drawing.Size(54, 20);
            this.chkDaily.TabIndex = 7;
            this.chkDaily.Text = "Daily";
            this.chkDaily.UseVisualStyleBackColor = false;
            this.chkDaily.CheckedChanged += new System.EventHandler(this.chkDaily_CheckedChanged);
            // 
            // lblWeekly
            // 
            this.lblWeekly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWeekly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeekly.ForeColor = System.Drawing.Color.Blue;
            this.lblWeekly.Location = new System.Drawing.Point(269, 23);
            this.lblWeekly.Name = "lblWeekly";
            this.lblWeekly.Size = new System.Drawing.Size(63, 21);
            this.lblWeekly.TabIndex = 22;
            this.lblWeekly.Text = "Weekly...";
            this.lblWeekly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWeekly.Visible = false;
            this.lblWeekly.Click += new System.EventHandler(this.lblWeekly_Click);
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(123, 24);
            this.txtTaskName.MaxLength = 64;
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(456, 23);
            this.txtTaskName.TabIndex = 1;
            this.txtTaskName.TextChanged += new System.EventHandler(this.txtTaskName_TextChanged);
            // 
            // lblTaskName
            // 
            this.lblTaskName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTaskName.BackColor = System.Drawing.Color.White;
            this.lblTaskName.Location = new System.Drawing.Point(11, 24);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size(95, 21);
            this.lblTaskName.TabIndex = 0;
            this.lblTaskName.Text = "Task name";
            this.lblTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpbTaskList
            // 
            this.gpbTaskList.Controls.Add(this.dgvTasks);
            this.gpbTaskList.Location = new System.Drawing.Point(12, 492);
            this.gpbTaskList.Name = "gpbTaskList";
            this.gpbTaskList.Size = new System.Drawing.Size(612, 162);
            this.gpbTaskList.TabIndex = 5;
            this.gpbTaskList.TabStop = false;
            this.gpbTaskList.Text = "Task list";
            // 
            // dgvTasks
            // 
            this.dgvTasks.AllowUserToAddRows = false;
            this.dgvTasks.AllowUserToDeleteRows = false;
            this.dgvTasks.AllowUserToResizeRows = false;
            this.dgvTasks.BackgroundColor = System.Drawing.Color.White;
            this.dgvTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTasks.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTasks.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTasks.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colStatus,
            this.colStartTime,
            this.colDuration,
            this.colAction,
            this.colShutdown,
            this.colDaily});
            this.dgvTasks.ContextMenuStrip = this.menuTaskItem;
            this.dgvTasks.Location = new System.Drawing.Point(11, 25);
            this.dgvTasks.Name = "dgvTasks";
            this.dgvTasks.ReadOnly = true;
            this.dgvTasks.RowHeadersVisible = false;
            this.dgvTasks.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvTasks.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dgvTasks.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(221, 244, 255);
            this.dgvTasks.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTasks.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTasks.RowTemplate.Height = 23;
            this.dgvTasks.RowTemplate.ReadOnly = true;
            this.dgvTasks.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTasks.Size = new System.Drawing.Size(590, 124);
            this.dgvTasks.StandardTab = true;
            this.dgvTasks.TabIndex = 0;
            this.dgvTasks.HotKeyEvent += new Zenvitor.ScreenRecorder.Controls.DataGridViewEx.HotKeyEventHandler(this.dgvTasks_HotKeyEvent);
            this.dgvTasks.SelectionChanged += new System.EventHandler(this.dgvTasks_SelectionChanged);
            this.dgvTasks.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvTasks_Paint);
            this.dgvTasks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listTasks_MouseDown);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.FillWeight = 12F;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.FillWeight = 14F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colStartTime
            // 
            this.colStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStartTime.FillWeight = 20F;
            this.colStartTime.HeaderText = "Start time";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.ReadOnly = true;
            // 
            // colDuration
            // 
            this.colDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDuration.FillWeight = 11F;
            this.colDuration.HeaderText = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.ReadOnly = true;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAction.FillWeight = 22F;
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            // 
            // colShutdown
            // 
            this.colShutdown.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colShutdown.FillWeight = 13F;
            this.colShutdown.HeaderText = "Shutdown";
            this.colShutdown.Name = "colShutdown";
            this.colShutdown.ReadOnly = true;
            // 
            // colDaily
            // 
            this.colDaily.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDaily.FillWeight = 8F;
            this.colDaily.HeaderText = "Daily";
            this.colDaily.Name = "colDaily";
            this.colDaily.ReadOnly = true;
            // 
            // menuTaskItem
            // 
            this.menuTaskItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStopTask,
            this.tsmiDelTask});
            this.menuTaskItem.Name = "menuTaskItem";
            this.menuTaskItem.Size = new System.Drawing.Size(114, 48);
            this.menuTaskItem.Opening += new System.ComponentModel.CancelEventHandler(this.menuTaskItem_Opening);
            // 
            // tsmiStopTask
            // 
            this.tsmiStopTask.Enabled = false;
            this.tsmiStopTask.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.stop;
            this.tsmiStopTask.Name = "tsmiStopTask";
            this.tsmiStopTask.Size = new System.Drawing.Size(113, 22);
            this.tsmiStopTask.Text = "Stop";
            this.tsmiStopTask.Click += new System.EventHandler(this.tsmiStopTask_Click);
            // 
            // tsmiDelTask
            // 
            this.tsmiDelTask.Enabled = false;
            this.tsmiDelTask.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.delete;
            this.tsmiDelTask.Name = "tsmiDelTask";
            this.tsmiDelTask.Size = new System.Drawing.Size(113, 22);
            this.tsmiDelTask.Text = "Delete";
            this.tsmiDelTask.Click += new System.EventHandler(this.tsmiDelTask_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Icon = null;
            this.btnOk.Location = new System.Drawing.Point(529, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 26);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblDetail
            // 
            this.lblDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblDetail.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.lblDetail.Location = new System.Drawing.Point(12, 2);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(483, 32);
            this.lblDetail.TabIndex = 7;
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.lblDetail);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 666);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(636, 42);
            this.pnlBottom.TabIndex = 8;
            // 
            // ScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(636, 708);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.gpbTaskList);
            this.Controls.Add(this.gpbCreateTask);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(9);
            this.MaximumSize = new System.Drawing.Size(3240, 2076);
            this.Name = "ScheduleForm";
            this.Padding = new System.Windows.Forms.Padding(0, 72, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ScheduleForm";
            this.gpbCreateTask.ResumeLayout(false);
            this.gpbCreateTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnTaskName)).EndInit();
            this.gpbAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warnRegion)).EndInit();
            this.gpbTrigger.ResumeLayout(false);
            this.pnlWeekdays.ResumeLayout(false);
            this.pnlWeekdays.PerformLayout();
            this.pnlRepeatStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStopTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStartTime)).EndInit();
            this.gpbTaskList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            this.menuTaskItem.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpbCreateTask;
        private System.Windows.Forms.GroupBox gpbTaskList;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnCreate;
        private System.Windows.Forms.CheckBox chkShutdown;
        private System.Windows.Forms.GroupBox gpbTrigger;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblTaskName;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnOk;
        private System.Windows.Forms.RadioButton rbtnStopTime;
        private System.Windows.Forms.RadioButton rbtnTimes;
        private System.Windows.Forms.RadioButton rbtnStopManual;
        private System.Windows.Forms.DateTimePicker dtpDuration;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.CheckBox chkDaily;
        private System.Windows.Forms.DateTimePicker dtpStop;
        private System.Windows.Forms.GroupBox gpbAction;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button btnSelectRegion;
        private System.Windows.Forms.RadioButton rbtnRecRegion;
        private System.Windows.Forms.RadioButton rbtnRecFullScreen;
        private System.Windows.Forms.NumericUpDown numTimes;
        private Zenvitor.ScreenRecorder.Controls.AnimateWarning warnTaskName;
        private Zenvitor.ScreenRecorder.Controls.AnimateWarning warnDuration;
        private Zenvitor.ScreenRecorder.Controls.AnimateWarning warnStartTime;
        private Zenvitor.ScreenRecorder.Controls.AnimateWarning warnStopTime;
        private Zenvitor.ScreenRecorder.Controls.AnimateWarning warnRegion;
        private System.Windows.Forms.Label lblWeekly;
        /// <summary>
        /// Weekday checkboxes read by CreateNewTask; the panel is shown from lblWeekly, which is
        /// visible only in daily mode.
        /// </summary>
        private Zenvitor.ScreenRecorder.Controls.AnimatePanel pnlWeekdays;
        private Zenvitor.ScreenRecorder.Controls.ImageButtonEx btnWeeklyOk;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkWedesday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.ContextMenuStrip menuTaskItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelTask;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopTask;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.RadioButton rbtnRecAudio;
        private System.Windows.Forms.CheckBox chkRepeatRec;
        private System.Windows.Forms.RadioButton rbtnDuration;
        private System.Windows.Forms.Panel pnlRepeatStop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblTrigger;
        /// <summary>
        /// Each row's Tag holds its ScheduledTask, and column 0 holds the task name used as the key
        /// for ScheduleTaskProcessor calls.
        /// </summary>
        private Zenvitor.ScreenRecorder.Controls.DataGridViewEx dgvTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShutdown;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDaily;

        #endregion
    }
}

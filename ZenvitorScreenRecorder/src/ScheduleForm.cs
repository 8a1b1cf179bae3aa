/*
 * Lets the user create, list, stop and delete scheduled recording tasks that ScheduleTaskProcessor
 * holds. ShowForm keeps at most one dialog open. The constructor builds the controls, applies
 * fonts, loads localized texts, lays out the form and fills the grid from
 * ScheduleTaskProcessor.TaskList. Editing handlers switch controls on and off and show or hide
 * warning icons. Create runs ValidateNewTask, which does field checks and then the
 * TaskOverlapChecker test, builds a ScheduledTask in CreateNewTask, adds it to the processor and
 * appends a grid row tagged with the task. The form watches each task's PropertyChanged to refresh
 * its status cell until it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Processor;
using System.Globalization;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Instances come only through ShowForm, because the constructor is private.
    /// </summary>
    public class ScheduleForm : PopupFrameForm
    {
        #region Fields
        /// <summary>
        /// The dialog that is open, or null. It is set only while ShowForm's ShowDialog call is
        /// running.
        /// </summary>
        private static ScheduleForm showingInstance = null;
        /// <summary>
        /// Backing field for SelectedRect. ValidateNewTask reads it directly, which skips the
        /// change notification.
        /// </summary>
        private Rectangle selectedRect;

        /// <summary>
        /// Monitor used for full-screen tasks. Radio buttons built in LoadScreens change it, and
        /// CreateNewTask stores its DeviceName.
        /// </summary>
        private Screen lastChoosenScreen = Screen.PrimaryScreen;
        #endregion

        #region Properties
        /// <summary>
        /// ShowDialog blocks until the dialog closes. A second call made while it is open only
        /// brings the existing form to the front. An exception thrown while creating or showing the
        /// form is caught and dropped, and the instance is still cleared.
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
                ScheduleForm form = new ScheduleForm();
                showingInstance = form;
                form.Owner = owner;
                // With no owner, or one that is hidden or minimized, the dialog is centered on the
                // screen and shown unowned. Otherwise it is centered over the owner and shown with
                // it.
                if (form.Owner == null || !form.Owner.Visible || form.Owner.WindowState == FormWindowState.Minimized)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                }
                else
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog(owner);
                }
            }
            catch { }
            finally
            {
                // Cleared once the dialog returns, so the next call builds a new form.
                showingInstance = null;
            }
        }

        /// <summary>
        /// From the start picker to the stop picker. A daily task keeps only the times of day, and
        /// the pickers' hidden dates may differ.
        /// </summary>
        private TimeSpan StopTimeSpan
        {
            // For a daily task with start 08:00:00 and stop 09:30:00 this gives 1h30m, whatever
            // dates the pickers carry. A stop earlier than the start gives a negative span. For
            // stop-time tasks, StopTimeValid rejects that before this value is used.
            get { return chkDaily.Checked ? dtpStop.Value.TimeOfDay - dtpStart.Value.TimeOfDay : dtpStop.Value - dtpStart.Value; }
        }

        private Rectangle SelectedRect
        {
            get { return selectedRect; }
            set
            {
                // Setting the same rectangle again does nothing, so the label is refreshed only on
                // a real change.
                if (!selectedRect.Equals(value))
                {
                    selectedRect = value;

                    OnSelectedRectChanged();
                }
            }
        }
        #endregion

        #region Construction and Initialization
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ScheduleForm));

        /// <summary>
        /// Fonts are set before OnLanguageChanged runs UpdateLayout, so the preferred sizes it
        /// measures include those fonts. OnLanguageChanged also fills the task grid.
        /// </summary>
        private ScheduleForm()
        {
            InitializeComponent();
            LoadVisualStyle();
            OnLanguageChanged();
            // The default Rectangle is empty, so this 100x100 value counts as a change and fills
            // lblArea with text.
            SelectedRect = new Rectangle(0, 0, 100, 100);
        }

        #endregion

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Redraws the whole grid after each scroll, so the border drawn in dgvTasks_Paint is
            // painted again.
            dgvTasks.Scroll += (s1, e1) =>
            {
                dgvTasks.Invalidate();
            };

            DateTime dtNow = DateTime.Now;
            // Drops the sub-second part. For example, 10:15:30.742 becomes 10:15:30, so the
            // pickers hold whole seconds.
            dtNow = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, dtNow.Second);
            // The start is one minute ahead, so it passes StartTimeValid's later-than-now check.
            // The stop is one hour after that start.
            dtpStart.Value = dtNow + new TimeSpan(0, 1, 0);
            dtpStop.Value = dtNow + new TimeSpan(1, 1, 0);

            // Proposes the first free "Task N" name. The sequence is lazy and stops at the first
            // name the processor does not know. With "Task 1" and "Task 2" taken, this yields
            // "Task 3".
            txtTaskName.Text = Enumerable.Range(1, int.MaxValue).Select(i => string.Format(CultureInfo.InvariantCulture, "Task {0:D}", i)).First(s => !ScheduleTaskProcessor.TaskExist(s));

            // The screen picker link appears only when more than one monitor is attached.
            lblScreens.Visible = Screen.AllScreens.Length > 1;

            LoadWebcams();
        }

        /// <summary>
        /// The tasks outlive the dialog, so their rows' handlers are taken off when it closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Only rows still in the grid are visited. Each row's Tag holds the task that
            // AddTaskIntoList subscribed to.
            foreach (DataGridViewRow row in dgvTasks.Rows)
            {
                ScheduledTask task = row.Tag as ScheduledTask;
                if (task != null) task.PropertyChanged -= OnTaskPropertyChanged;
            }
        }

        private void rbtnTimes_CheckedChanged(object sender, EventArgs e)
        {
            // The repeat count is editable only in counted-repeat mode. Any trigger edit hides the
            // overlap icon, because it describes the last validation.
            numTimes.Enabled = rbtnTimes.Checked;
            warnOverlapped.Visible = false;
        }

        private void rbtnDuration_CheckedChanged(object sender, EventArgs e)
        {
            // The duration picker and repeat checkbox work only in duration mode. The repeat-stop
            // panel needs both duration mode and repeat checked.
            chkRepeatRec.Enabled = dtpDuration.Enabled = rbtnDuration.Checked;
            pnlRepeatStop.Enabled = chkRepeatRec.Checked && rbtnDuration.Checked;
            warnOverlapped.Visible = false;
        }

        private void rbtnStopTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpStop.Enabled = rbtnStopTime.Checked;
            // Compares full date-times. chkDaily_CheckedChanged and ValidateNewTask use
            // StopTimeValid instead, which compares only times of day for daily tasks.
            warnStopTime.Visible = rbtnStopTime.Checked && dtpStop.Value <= dtpStart.Value;
            warnOverlapped.Visible = false;
        }

        private void rbtnCustomArea_CheckedChanged(object sender, EventArgs e)
        {
            // The region button and its coordinate label are active only while custom-region
            // recording is chosen.
            btnSelectRegion.Enabled = lblArea.Enabled = rbtnRecRegion.Checked;
        }

        private void btnSelectRegion_Click(object sender, EventArgs e)
        {
            // This dialog, and the main form if it was visible, are hidden while the region is
            // picked. Afterwards the main form is restored only if it had been shown.
            this.Hide();
            bool mainFormVisible = false;
            if (RecorderMainForm.Instance.Visible)
            {
                RecorderMainForm.Instance.Hide();
                mainFormVisible = true;
            }

            Rectangle retRect = CaptureRegionProcessor.SelectScreenRegion(this, true);
            // A result with zero width or height keeps the earlier selection.
            if (retRect.Width > 0 && retRect.Height > 0)
            {
                SelectedRect = retRect;
            }

            if (mainFormVisible)
            {
                RecorderMainForm.Instance.Show();
            }

            base.Show();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // On the first failed check ValidateNewTask has already shown its warning, so nothing
            // more is done here.
            if (!ValidateNewTask())
            {
                return;
            }

            ScheduledTask newTask = CreateNewTask();
            // If the processor refuses the task, the failure is only logged, and neither the grid
            // nor the name changes.
            if (!ScheduleTaskProcessor.AddTask(newTask))
            {
                log.ErrorFormat("Failed to add new task {0}.", newTask.Name);
                return;
            }

            log.Info("Task created: " + newTask.ToString());

            AddTaskIntoList(newTask);

            // Proposes the next free default name, as OnLoad does.
            txtTaskName.Text = Enumerable.Range(1, int.MaxValue).Select(i => string.Format(CultureInfo.InvariantCulture, "Task {0:D}", i)).First(s => !ScheduleTaskProcessor.TaskExist(s));
        }

        private void txtTaskName_TextChanged(object sender, EventArgs e)
        {
            // Flags only an empty name. Duplicate names are caught when Create is pressed.
            warnTaskName.Visible = string.IsNullOrEmpty(txtTaskName.Text);
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // StartTimeValid follows the daily mode: a future date-time, or at least one weekday.
            warnStartTime.Visible = !StartTimeValid();
            warnOverlapped.Visible = false;
        }

        private void dtpInterval_ValueChanged(object sender, EventArgs e)
        {
            // Warns when the duration picker's time of day is 00:00:00. Only hour, minute and
            // second are read, so its date part is ignored.
            warnDuration.Visible = rbtnDuration.Checked && dtpDuration.Value.Hour == 0 && dtpDuration.Value.Minute == 0 && dtpDuration.Value.Second == 0;
            warnOverlapped.Visible = false;
        }

        private void dtpStop_ValueChanged(object sender, EventArgs e)
        {
            warnStopTime.Visible = rbtnStopTime.Checked && dtpStop.Value <= dtpStart.Value;
            warnOverlapped.Visible = false;
        }

        private void rbtnStopManual_CheckedChanged(object sender, EventArgs e)
        {
            // Shutdown is unavailable, and cleared, while repeats stop manually. It becomes
            // available again when a repeat count is chosen.
            chkShutdown.Enabled = !rbtnStopManual.Checked;
            if (rbtnStopManual.Checked)
            {
                chkShutdown.Checked = false;
            }
            warnOverlapped.Visible = false;
        }

        private void chkRepeatRec_CheckedChanged(object sender, EventArgs e)
        {
            // The repeat-stop options apply only when repeat is checked in duration mode.
            pnlRepeatStop.Enabled = chkRepeatRec.Checked && rbtnDuration.Checked;
            warnOverlapped.Visible = false;
        }

        private void numTimes_ValueChanged(object sender, EventArgs e)
        {
            warnOverlapped.Visible = false;
        }

        private void chkDaily_CheckedChanged(object sender, EventArgs e)
        {
            // Layout is suspended while several widths and positions change together.
            this.SuspendLayout();
            if (chkDaily.Checked)
            {
                // Daily tasks show only the time of day. The pickers narrow to 80 logical pixels,
                // scaled for DPI, and widen to 152 with full dates.
                dtpStop.CustomFormat = dtpStart.CustomFormat = "HH:mm:ss";
                dtpStop.Width = dtpStart.Width = DpiProcessor.GetScaledValue(80, ScaleXY.X);
            }
            else
            {
                dtpStop.CustomFormat = dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpStop.Width = dtpStart.Width = DpiProcessor.GetScaledValue(152, ScaleXY.X);
            }

            // The weekday panel and weekly link follow the start picker's new right edge.
            pnlWeekdays.Left = lblWeekly.Left = dtpStart.Right + 1;
            warnStopTime.Left = dtpStop.Right + 1;
            lblWeekly.Visible = chkDaily.Checked;
            // When the weekly link is visible, the start warning sits after it so the two do not
            // overlap.
            warnStartTime.Left = lblWeekly.Visible ? lblWeekly.Right + 1 : dtpStart.Right + 1;

            // Both warnings are checked again, because their rules depend on the daily mode.
            // StopTimeValid is called here whichever stop option is selected.
            warnStartTime.Visible = !StartTimeValid();
            warnStopTime.Visible = !StopTimeValid();
            warnOverlapped.Visible = false;
            this.ResumeLayout();
        }

        private void lblWeekly_Click(object sender, EventArgs e)
        {
            // A second click on the link hides the open weekday panel.
            if (pnlWeekdays.Visible)
            {
                pnlWeekdays.Visible = false;
                return;
            }

            // Placed just right of the link before being shown with AnimateShow.
            pnlWeekdays.Location = new Point(lblWeekly.Right + 1, lblWeekly.Top);
            pnlWeekdays.AnimateShow();
        }

        private void btnWeeklyOk_Click(object sender, EventArgs e)
        {
            pnlWeekdays.Visible = false;
        }
       
        private void lblScreens_Click(object sender, EventArgs e)
        {
            if (pnlScreens.Visible)
            {
                pnlScreens.Visible = false;
                return;
            }

            // Rebuilt on each open so the list matches the current monitors and the last choice.
            LoadScreens();
            pnlScreens.Location = new Point(lblScreens.Right + 1, lblScreens.Top);
            pnlScreens.AnimateShow();
        }        

        private void btnScreensOK_Click(object sender, EventArgs e)
        {
            pnlScreens.Visible = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any value other than None closes the modal dialog. ShowForm ignores the result.
            DialogResult = DialogResult.OK;
        }

        private void listTasks_MouseDown(object sender, MouseEventArgs e)
        {
            // A negative index is taken as a click on empty space, which clears the selection and
            // ends any edit.
            int index = dgvTasks.GetRowIndexAt(e.Y);
            if (index < 0)
            {
                dgvTasks.ClearSelection();
                dgvTasks.EndEdit();
                return;
            }

            // A right click on an unselected row makes it the only selection, so the context menu
            // acts on it. Right-clicking a row that is already selected keeps a multi-row
            // selection.
            if (e.Button == MouseButtons.Right)
            {
                if (index < dgvTasks.Rows.Count && !dgvTasks.Rows[index].Selected)
                {
                    dgvTasks.ClearSelection();
                    dgvTasks.Rows[index].Selected = true;
                }
            }
        }

        private void dgvTasks_SelectionChanged(object sender, EventArgs e)
        {
            // With nothing selected, the detail line is blanked.
            if (dgvTasks.SelectedRows.Count < 1)
            {
                lblDetail.Text = "";
                return;
            }

            DataGridViewRow row = dgvTasks.SelectedRows[0];
            // Column 0 holds the task name, which is the lookup key in ScheduleTaskProcessor. A
            // name no longer known yields an empty detail line, as does a row Mono selects while
            // adding it, before its values are set.
            ScheduledTask task = ScheduleTaskProcessor.GetTask(Convert.ToString(row.Cells[0].Value));
            // GetTaskDetails returns an empty string for a task with no weekday or screen line.
            lblDetail.Text = task == null ? "" : GetTaskDetails(task);
        }

        private void dgvTasks_HotKeyEvent(object sender, DataGridViewEx.HotKeyEventArgs e)
        {
            // KeyData carries modifier flags, so Ctrl+A matches the combined value Keys.A |
            // Keys.Control.
            switch (e.KeyData)
            {
                case Keys.Delete:
                    DeleteSelectedTasks();
                    break;

                case Keys.A | Keys.Control:
                    dgvTasks.SelectAll();
                    break;
            }
        }

        private void menuTaskItem_Opening(object sender, CancelEventArgs e)
        {
            // Delete needs a selection. Stop needs at least one selected task the processor
            // reports as running.
            tsmiDelTask.Enabled = dgvTasks.SelectedRows.Count > 0;

            bool hasRunningTask = false;

            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                if (ScheduleTaskProcessor.GetTaskStatus(row.Cells[0].Value.ToString()) == ScheduledTask.TaskStatus.Running)
                {
                    hasRunningTask = true;
                    break;
                }
            }

            tsmiStopTask.Enabled = hasRunningTask;
        }

        private void tsmiDelTask_Click(object sender, EventArgs e)
        {
            DeleteSelectedTasks();
        }

        private void tsmiStopTask_Click(object sender, EventArgs e)
        {
            // Each selected task is stopped by name. Its status text changes only through
            // OnTaskPropertyChanged.
            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                ScheduleTaskProcessor.StopTask(row.Cells[0].Value.ToString());
            }
        }

        private void dgvTasks_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel light-gray frame, since the grid itself has no border.
            ControlPaint.DrawBorder(e.Graphics, dgvTasks.ClientRectangle, Color.FromArgb(221, 221, 221), ButtonBorderStyle.Solid);
        }

        private void rbtnRecWebcam_CheckedChanged(object sender, EventArgs e)
        {
            // The camera list can be picked only while webcam recording is chosen.
            cboCameras.Enabled = rbtnRecWebcam.Checked;
        }

        #endregion

        #region UI Events Handler
        private void DeleteSelectedTasks()
        {
            // Names are gathered while rows are removed. The tasks are then removed from the
            // processor after the grid no longer shows them.
            List<string> taskNames = new List<string>();
            foreach (DataGridViewRow row in dgvTasks.SelectedRows)
            {
                taskNames.Add(row.Cells[0].Value.ToString());
                dgvTasks.Rows.RemoveAt(row.Index);
            }

            foreach (var name in taskNames)
            {
                ScheduleTaskProcessor.RemoveTask(name);
            }
        }

        #endregion

        #region Functionality
        /// <summary>
        /// Every warning is cleared first. Checks then run in order, start time, zero duration,
        /// stop time, schedule overlap, name and region, and the first failure shows its warning
        /// and returns false.
        /// </summary>
        private bool ValidateNewTask()
        {
            string taskName = txtTaskName.Text;

            warnOverlapped.Visible = warnStartTime.Visible = warnStopTime.Visible = warnDuration.Visible = warnTaskName.Visible = warnRegion.Visible = false;

            if (!StartTimeValid())
            {
                warnStartTime.Warn();
                return false;
            }
            // Same zero-duration test as dtpInterval_ValueChanged, applied only in duration mode.
            if (rbtnDuration.Checked && dtpDuration.Value.Hour == 0 && dtpDuration.Value.Minute == 0 && dtpDuration.Value.Second == 0)
            {
                warnDuration.Warn();
                return false;
            }
            if (rbtnStopTime.Checked && !StopTimeValid())
            {
                warnStopTime.Warn();
                return false;
            }
            // In duration mode the picker's time of day is the length, so 00:10:00 gives ten
            // minutes. Otherwise the span between the start and stop pickers is used.
            TimeSpan duration = rbtnDuration.Checked ? dtpDuration.Value - dtpDuration.Value.Date : StopTimeSpan;
            // Only counted repeats in duration mode pass their count, for example 10. Manual stop,
            // no repeat or stop-time mode all pass 1.
            int repeatTimes = rbtnDuration.Checked && chkRepeatRec.Checked && !rbtnStopManual.Checked ? (int)numTimes.Value : 1;
            bool daily = chkDaily.Checked;
            List<int> dayOfWeek = new List<int>();
            // Indices 0 to 6 run Sunday to Saturday, matching System.DayOfWeek numbering and the
            // weekday order in GetTaskDetails.
            CheckBox[] chkDays = new CheckBox[] { chkSunday, chkMonday, chkTuesday, chkWedesday, chkThursday, chkFriday, chkSaturday };
            for (int i = 0; i < chkDays.Length; i++)
            {
                if (chkDays[i].Checked)
                {
                    dayOfWeek.Add(i);
                }
            }

            string intersectedTaskName;
            // The weekday list is passed even when the task is not daily.
            var overlapState = TaskOverlapChecker.IsOverlapped(dtpStart.Value, duration, repeatTimes, daily, dayOfWeek.ToArray(), out intersectedTaskName);
            AnimateWarning warnControl;
            switch (overlapState)
            {
                // Result 2 puts the overlap icon where the duration or stop-time warning sits,
                // depending on the mode.
                case 2:
                    warnControl = rbtnDuration.Checked ? warnDuration : warnStopTime;
                    break;

                // Result 1 puts the overlap icon on the start-time warning's spot.
                case 1:
                    warnControl = warnStartTime;
                    break;

                // Result 0 goes on to the name and region checks.
                case 0:
                    // An empty name or one the processor already knows is rejected.
                    if (string.IsNullOrEmpty(taskName) || ScheduleTaskProcessor.TaskExist(taskName))
                    {
                        warnTaskName.Warn();
                        return false;
                    }
                    if (rbtnRecRegion.Checked)
                    {
                        // A custom region needs a positive width and height.
                        if (selectedRect.Width <= 0 || selectedRect.Height <= 0)
                        {
                            warnRegion.Warn();
                            return false;
                        }
                    }
                    return true;

                // Any other result gives no warning, but validation still fails.
                default:
                    warnControl = null;
                    break;
            }

            if (warnControl != null)
            {
                // The tooltip ends with the conflicting task's name in brackets, for example
                // "(Task 2)".
                warnOverlapped.TipText = Lang.Get("SchedulerTaskOverlappedWarn") + string.Format(" ({0})", intersectedTaskName);
                warnOverlapped.Location = warnControl.Location;
                
                // If the chosen spot already shows its own warning, the overlap icon is not shown
                // over it. Otherwise it is shown and the grid selection is cleared.
                if (!warnControl.Visible)
                {
                    warnOverlapped.Warn();
                    dgvTasks.ClearSelection();
                }
            }
            return false;
        }

        /// <summary>
        /// Non-daily tasks need a start later than now. Daily tasks need at least one weekday
        /// checked, and their time of day is not checked here.
        /// </summary>
        private bool StartTimeValid()
        {
            if (!chkDaily.Checked)
            {
                return dtpStart.Value > DateTime.Now;
            }
            else
            {
                return chkSunday.Checked || chkMonday.Checked || chkTuesday.Checked || chkWedesday.Checked || chkThursday.Checked || chkFriday.Checked || chkSaturday.Checked;
            }
        }

        /// <summary>
        /// Daily tasks compare times of day, so start 22:00 with stop 01:00 fails. In non-daily
        /// mode an invalid stop also shows the stop warning.
        /// </summary>
        private bool StopTimeValid()
        {
            if (chkDaily.Checked)
            {
                if (dtpStop.Value.TimeOfDay <= dtpStart.Value.TimeOfDay)
                {
                    return false;
                }
            }
            else if (dtpStop.Value <= dtpStart.Value)
            {
                warnStopTime.Warn();
                return false;
            }
            return true;
        }

        private ScheduledTask CreateNewTask()
        {
            ScheduledTask task = new ScheduledTask();
            task.Name = txtTaskName.Text;

            task.Daily = chkDaily.Checked;
            task.StartTime = dtpStart.Value;
            if (rbtnDuration.Checked)
            {
                // Duration in seconds. For example, 01:30:15 gives 3600 + 1800 + 15 = 5415.
                task.Duration = dtpDuration.Value.Hour * 3600 + dtpDuration.Value.Minute * 60 + dtpDuration.Value.Second;
            }
            else
            {
                TimeSpan durationSpan = StopTimeSpan;
                // TotalSeconds is truncated toward zero by the int cast.
                task.Duration = (int)durationSpan.TotalSeconds;
            }

            // Repeat is stored only for duration mode with the repeat box checked.
            task.RepeatEnabled = rbtnDuration.Checked && chkRepeatRec.Checked;
            if (task.RepeatEnabled)
            {
                if (rbtnStopManual.Checked)
                {
                    task.RepeatStopManually = true;
                    // Manual stop is stored with the count 9999.
                    task.RepeatStopCount = 9999;
                }
                else
                {
                    task.RepeatStopManually = false;
                    task.RepeatStopCount = (int)numTimes.Value;
                }
            }
            else
            {
                // Without repeat, the stored count is 1.
                task.RepeatStopCount = 1;
            }

            // The first checked action wins: region, then audio, then webcam. With none of these,
            // full screen is used.
            if (rbtnRecRegion.Checked)
            {
                task.Action = ScheduledTask.TaskAction.CustomArea;
                task.Region = SelectedRect;
            }
            else if (rbtnRecAudio.Checked)
            {
                task.Action = ScheduledTask.TaskAction.OnlyAudio;
            }
            else if (rbtnRecWebcam.Checked)
            {
                task.Action = ScheduledTask.TaskAction.Webcam;
                // Stores the camera's display name, or an empty string when nothing is selected.
                task.ChosenWebcam = cboCameras.SelectedItem != null ? cboCameras.SelectedItem.ToString() : "";
            }
            else
            {
                task.Action = ScheduledTask.TaskAction.FullScreen;
                // The chosen monitor's DeviceName is stored, or an empty string if none was
                // chosen.
                task.ChosenScreen = lastChoosenScreen != null ? lastChoosenScreen.DeviceName : "";
            }

            task.Shutdown = chkShutdown.Checked;
            // Weekdays are copied only for daily tasks, as indices 0 to 6 starting at Sunday.
            if (task.Daily)
            {
                CheckBox[] chkDays = new CheckBox[] { chkSunday, chkMonday, chkTuesday, chkWedesday, chkThursday, chkFriday, chkSaturday };
                for (int i = 0; i < chkDays.Length && i < 7; i++)
                {
                    if (chkDays[i].Checked) task.DaysOn.Add(i);
                }
            }

            return task;
        }

        #endregion

        #region GUI
        private void RefreshTaskList()
        {
            // The grid is emptied and refilled from the processor's task list, then left with no
            // selection.
            dgvTasks.Rows.Clear();

            foreach (var task in ScheduleTaskProcessor.TaskList)
            {
                AddTaskIntoList(task);
            }
            dgvTasks.ClearSelection();
        }

        private void AddTaskIntoList(ScheduledTask task)
        {
            if (task == null) return;

            // Values must follow the designer's column order: name, status, start, duration,
            // action, shutdown, daily. Column 0 is the name used as the lookup key, and column 1
            // is rewritten on status changes. Daily tasks show only the time, placed into the
            // localized template at [#time#].
            object[] rowValues = new object[]
            {
                task.Name,
                GetTaskStatusText(task.Status),
                task.Daily ? Lang.Get("SchedulerTaskDailyTime").Replace("[#time#]", task.StartTime.ToLongTimeString()) : task.StartTime.ToString(),
                TimeProcessor.SecondToFormattedTime(task.Duration),
                GetTaskActionText(task),
                task.Shutdown ? Lang.Get("ButtonYes") : "",
                task.Daily ? Lang.Get("ButtonYes") : ""
            };

            var index = dgvTasks.Rows.Add(rowValues);
            // The Tag links the row to its task object for status updates and for unsubscribing in
            // OnClosed.
            dgvTasks.Rows[index].Tag = task;

            // Removing before adding leaves exactly one handler, even when RefreshTaskList shows a
            // task again.
            task.PropertyChanged -= OnTaskPropertyChanged;
            task.PropertyChanged += OnTaskPropertyChanged;
        }

        private void OnTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ScheduledTask st = sender as ScheduledTask;
            // Only Status changes matter. The row is found by the object in its Tag, not by name,
            // and its status cell is rewritten.
            if (st == null || e.PropertyName != "Status") return;

            foreach (DataGridViewRow row in dgvTasks.Rows)
            {
                if (row.Tag == st)
                {
                    row.Cells[1].Value = GetTaskStatusText(st.Status);
                    break;
                }
            }
        }

        private void OnSelectedRectChanged()
        {
            // Shows x, y, width and height, then resizes the label and moves its warning.
            lblArea.Text = string.Format("x:{0}, y:{1}, w:{2}, h:{3}", SelectedRect.X, SelectedRect.Y, SelectedRect.Width, SelectedRect.Height);
            UpdateAreaLabel();
            // The region warning is shown here only when both width and height are zero or less.
            warnRegion.Visible = SelectedRect.Width <= 0 && SelectedRect.Height <= 0;
        }

        private string GetTaskStatusText(ScheduledTask.TaskStatus status)
        {
            if (status == ScheduledTask.TaskStatus.Waiting)
            {
                return Lang.Get("SchedulerTaskWaiting");
            }
            else if (status == ScheduledTask.TaskStatus.Running)
            {
                return Lang.Get("SchedulerTaskRunning");
            }
            else if (status == ScheduledTask.TaskStatus.Stopped)
            {
                return Lang.Get("SchedulerTaskStopped");
            }
            // A status not listed above shows as empty text.
            return "";
        }

        private string GetTaskActionText(ScheduledTask task)
        {
            if (task == null)
                return "";

            if (task.Action == ScheduledTask.TaskAction.CustomArea)
            {
                // Adds the size, for example "(1280x720)" for a region 1280 wide and 720 high.
                return Lang.Get("SchedulerTaskRecRegion") + "(" + task.Region.Width + "x" + task.Region.Height + ")";
            }
            else if (task.Action == ScheduledTask.TaskAction.FullScreen)
            {
                return Lang.Get("SchedulerTaskRecFullscreen");
            }
            else if (task.Action == ScheduledTask.TaskAction.OnlyAudio)
            {
                return Lang.Get("SchedulerTaskRecOnlyAudio");
            }
            else if (task.Action == ScheduledTask.TaskAction.Webcam)
            {
                return Lang.Get("SchedulerTaskRecWebcam") + ": " + task.ChosenWebcam;
            }

            return "";
        }

        /// <summary>
        /// Builds up to two newline-ended lines: the checked weekdays for daily tasks, and the
        /// chosen screen for full-screen tasks when several monitors exist. Other tasks yield an
        /// empty string.
        /// </summary>
        private string GetTaskDetails(ScheduledTask task)
        {
            if (task == null)
                return "";

            StringBuilder sb = new StringBuilder();
            if (task.Daily)
            {
                sb.Append(Lang.Get("SchedulerTaskWeekly"));
                sb.Append("  ");

                string[] weekDays = new string[]
                {
                    Lang.Get("SchedulerTaskSunday"),
                    Lang.Get("SchedulerTaskMonday"),
                    Lang.Get("SchedulerTaskTuesday"),
                    Lang.Get("SchedulerTaskWednesday"),
                    Lang.Get("SchedulerTaskThursday"),
                    Lang.Get("SchedulerTaskFriday"),
                    Lang.Get("SchedulerTaskSaturday")
                };
                for (int i = 0; i < weekDays.Length; i++)
                {
                    if (task.DaysOn.Contains(i))
                    {
                        sb.Append(weekDays[i]);
                        sb.Append(" ");
                    }
                }
                sb.Append("\n");
            }

            if (task.Action == ScheduledTask.TaskAction.FullScreen && Screen.AllScreens.Length > 1)
            {
                sb.Append(Lang.Get("SchedulerTaskRecFullscreen") + ":" + task.ChosenScreen);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        private void LoadScreens()
        {
            // Margin and minimum width are logical pixels scaled for DPI.
            int margin = DpiProcessor.GetScaledValue(8, ScaleXY.X), y = 0, maxWidth = DpiProcessor.GetScaledValue(120, ScaleXY.X);

            if (lastChoosenScreen == null)
            {
                lastChoosenScreen = Screen.PrimaryScreen;
            }

            pnlInnerScreens.Controls.Clear();
            // One radio button per monitor, numbered from 1. The one for the remembered monitor
            // starts checked.
            for (int i = 1; i <= Screen.AllScreens.Length; i++)
            {
                var screen = Screen.AllScreens[i - 1];
                RadioButton rbtn = new RadioButton();
                rbtn.Text = Lang.Get("Screen") + i.ToString();
                rbtn.Location = new Point(0, y);
                if (screen == lastChoosenScreen)
                {
                    rbtn.Checked = true;
                }
                rbtn.Tag = screen;
                // Checking a button stores its monitor in lastChoosenScreen, which CreateNewTask
                // reads later.
                rbtn.CheckedChanged += new EventHandler((sender, e) => 
                {
                    var r = sender as RadioButton;
                    if (r != null && r.Checked)
                    {
                        lastChoosenScreen = r.Tag as Screen;
                    }
                });
                pnlInnerScreens.Controls.Add(rbtn);

                // Buttons stack downward. For example, two buttons 19 high with a margin of 8 give
                // a total height of 54.
                y += rbtn.PreferredSize.Height + margin;
                if (maxWidth < rbtn.PreferredSize.Width)
                {
                    maxWidth = rbtn.PreferredSize.Width;
                }
            }

            // The inner panel is as wide as the widest button, but no narrower than the scaled
            // minimum. The outer panel adds margins and room for the OK button, which is centered
            // below.
            pnlInnerScreens.Bounds = new Rectangle(margin, margin, maxWidth, y);
            pnlScreens.Size = new Size(pnlInnerScreens.Width + margin * 2, pnlInnerScreens.Height + btnScreensOK.Height + margin * 3);
            btnScreensOK.Location = new Point((pnlScreens.Width - btnScreensOK.Width) / 2, pnlInnerScreens.Bottom + margin);
        }

        private void LoadWebcams()
        {
            WebCamDevice[] webcams = RecordEnv.WebCamDevices;
            // Without cameras the webcam option is disabled and its list hidden. The list's
            // enabled state is left to rbtnRecWebcam_CheckedChanged.
            rbtnRecWebcam.Enabled = cboCameras.Visible = webcams.Length > 0;
            if (!rbtnRecWebcam.Enabled)
            {
                return;
            }

            cboCameras.Items.Clear();
            for (int i = 0; i < webcams.Length; i++)
            {
                var cam = webcams[i];
                cboCameras.Items.Add(cam.Name);
            }
            // The first camera is preselected, so a webcam task always has a name to store.
            cboCameras.SelectedIndex = 0;
        }

        private void LoadVisualStyle()
        {
            lblTaskName.Font = Fonts.Font12Bold;
            lblWeekly.Font = lblScreens.Font = Fonts.Font12Underline;

            dgvTasks.Font = lblDetail.Font = Fonts.Font11;

            // The form size is 636x736, scaled for DPI.
            Size = DpiProcessor.GetScaledSize(636, 736);

            menuTaskItem.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;
            // Create and OK use the orange theme when App.IsFreeVersion is set, and blue
            // otherwise.
            btnCreate.BackColorTheme = btnOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Blue;
        }

        /// <summary>
        /// Places controls from the preferred sizes of their localized texts, so it runs again
        /// after texts change. Vertical centering uses top + (label height - control height) / 2.
        /// For example, a label 19 high and a picker 23 high puts the picker 2 above the label's
        /// top.
        /// </summary>
        private void UpdateLayout()
        {
            this.SuspendLayout();
            int margin = DpiProcessor.GetScaledValue(6, ScaleXY.X);
            lblTrigger.Width = lblTrigger.PreferredWidth + margin;
            chkDaily.Left = lblTrigger.Right;
            dtpStart.Location = new Point(lblStart.Right + margin, lblStart.Top + (lblStart.PreferredHeight - dtpStart.PreferredHeight) / 2);
            warnStartTime.Left = dtpStart.Right + 1;

            rbtnDuration.Left = lblStart.Left;
            dtpDuration.Location = new Point(rbtnDuration.Right + 1, rbtnDuration.Top + (rbtnDuration.PreferredSize.Height - dtpDuration.PreferredHeight) / 2);
            chkRepeatRec.Left = rbtnDuration.Left + margin * 2;
            pnlRepeatStop.Left = chkRepeatRec.Left + margin * 2;
            rbtnTimes.Left = rbtnStopManual.Right + margin;
            numTimes.Location = new Point(rbtnTimes.Right + margin, rbtnTimes.Top + (rbtnTimes.PreferredSize.Height - numTimes.PreferredHeight) / 2);
            warnDuration.Left = dtpDuration.Right + 1;

            rbtnStopTime.Left = rbtnDuration.Left;
            dtpStop.Location = new Point(rbtnStopTime.Right + margin, rbtnStopTime.Top + (rbtnStopTime.PreferredSize.Height - dtpStop.PreferredHeight) / 2);
            warnStopTime.Left = dtpStop.Right + 1;
            
            rbtnRecFullScreen.Left = rbtnStopTime.Left;
            rbtnRecRegion.Left = rbtnRecFullScreen.Left;
            btnSelectRegion.Left = rbtnRecRegion.Right + margin;
            // UpdateAreaLabel resizes the area label and moves the region warning after it.
            UpdateAreaLabel();
            rbtnRecAudio.Left = rbtnRecRegion.Left;           
            rbtnRecWebcam.Left = rbtnRecAudio.Left;
            cboCameras.Left = rbtnRecWebcam.Right + margin;
            cboCameras.Top = rbtnRecWebcam.Top + (rbtnRecWebcam.PreferredSize.Height - cboCameras.PreferredHeight) / 2;

            // Each warning icon is centered vertically on the control it belongs to.
            warnTaskName.Top = txtTaskName.Top + txtTaskName.PreferredHeight / 2 - warnTaskName.Height / 2;
            warnStartTime.Top = dtpStart.Top + dtpStart.PreferredHeight / 2 - warnStartTime.Height / 2;
            warnStopTime.Top = dtpStop.Top + dtpStop.PreferredHeight / 2 - warnStopTime.Height / 2;
            warnDuration.Top = dtpDuration.Top + dtpDuration.PreferredHeight / 2 - warnDuration.Height / 2;

            btnSelectRegion.Location = new Point(rbtnRecRegion.Right + margin, rbtnRecRegion.Top + (rbtnRecRegion.PreferredSize.Height - btnSelectRegion.Height) / 2);
            // The weekly link goes just right of the start-time warning, and the weekday panel
            // right of the link.
            lblWeekly.Location = new Point(warnStartTime.Right + 1, lblStart.Top + (lblStart.PreferredHeight - lblWeekly.PreferredHeight) / 2);
            pnlWeekdays.Location = new Point(lblWeekly.Right + 1, lblWeekly.Top);
            lblScreens.Location = new Point(rbtnRecFullScreen.Right + 1, rbtnRecFullScreen.Top + (rbtnRecFullScreen.PreferredSize.Height - lblScreens.PreferredHeight) / 2);
            pnlScreens.Location = new Point(lblScreens.Right + 1, lblScreens.Top);

            lblDetail.Size = DpiProcessor.GetScaledSize(484, 32);
            this.ResumeLayout();
        }

        private void UpdateAreaLabel()
        {
            // Adds 10 pixels beyond the preferred width, and the region warning follows the
            // label's right edge.
            lblArea.Width = lblArea.PreferredWidth + 10;            
            warnRegion.Left = lblArea.Right + 1;
        }

        /// <summary>
        /// Reloads every visible text from Lang, then lays the form out again and refills the grid.
        /// Both steps depend on the new texts.
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = Lang.Get("SchedulerTaskTitle");
            
            gpbCreateTask.Text = Lang.Get("SchedulerTaskCreateTask");
            gpbTaskList.Text = Lang.Get("SchedulerTaskTaskList");
            lblTaskName.Text = Lang.Get("SchedulerTaskTaskName");
            lblTrigger.Text = Lang.Get("SchedulerTaskTrigger");
            chkDaily.Text = Lang.Get("SchedulerTaskDaily");
            lblStart.Text = Lang.Get("SchedulerTaskStartTime");
            lblWeekly.Text = Lang.Get("SchedulerTaskWeekly");
            rbtnDuration.Text = Lang.Get("SchedulerTaskDuration");
            chkRepeatRec.Text = Lang.Get("SchedulerTaskRepeatRec");
            rbtnStopManual.Text = Lang.Get("SchedulerTaskStopManually");
            rbtnStopTime.Text = Lang.Get("SchedulerTaskStopTime");
            rbtnTimes.Text = Lang.Get("SchedulerTaskRepeatTimes");
            gpbAction.Text = Lang.Get("SchedulerTaskAction");
            rbtnRecRegion.Text = Lang.Get("SchedulerTaskRecRegion");
            rbtnRecFullScreen.Text = Lang.Get("SchedulerTaskRecFullscreen");
            btnSelectRegion.Text = Lang.Get("SchedulerTaskSelectRegion");
            rbtnRecAudio.Text = Lang.Get("SchedulerTaskRecOnlyAudio");
            rbtnRecWebcam.Text = Lang.Get("SchedulerTaskRecWebcam");
            chkShutdown.Text = Lang.Get("SchedulerTaskShutdownAfterFinish");
            btnCreate.Text = Lang.Get("SchedulerTaskCreate");
            btnOk.Text = Lang.Get("ButtonOK");

            warnTaskName.TipText = Lang.Get("SchedulerTaskTaskNameWarn");
            warnStartTime.TipText = Lang.Get("SchedulerTaskStartTimeWarn");
            warnDuration.TipText = Lang.Get("SchedulerTaskIntervalWarn");
            warnStopTime.TipText = Lang.Get("SchedulerTaskStopTimeWarn");
            warnOverlapped.TipText = Lang.Get("SchedulerTaskOverlappedWarn");
            warnRegion.TipText = Lang.Get("SchedulerTaskRegionWarn");

            btnWeeklyOk.Text = Lang.Get("ButtonOK");
            chkSunday.Text = Lang.Get("SchedulerTaskSunday");
            chkMonday.Text = Lang.Get("SchedulerTaskMonday");
            chkTuesday.Text = Lang.Get("SchedulerTaskTuesday");
            chkWedesday.Text = Lang.Get("SchedulerTaskWednesday");
            chkThursday.Text = Lang.Get("SchedulerTaskThursday");
            chkFriday.Text = Lang.Get("SchedulerTaskFriday");
            chkSaturday.Text = Lang.Get("SchedulerTaskSaturday");

            var colHeadTexts = new string[] 
            { 
                Lang.Get("SchedulerTaskTaskName"),
                Lang.Get("CommStatus"),
                Lang.Get("SchedulerTaskStartTime"),
                Lang.Get("SchedulerTaskDuration"),
                Lang.Get("SchedulerTaskAction"),
                Lang.Get("SchedulerTaskShutdown"),
                Lang.Get("SchedulerTaskDaily")
            };
            // Headers are assigned by index, up to the shorter of the column count and the text
            // list.
            for (int i = 0; i < dgvTasks.Columns.Count && i < colHeadTexts.Length; i++)
            {
                dgvTasks.Columns[i].HeaderText = colHeadTexts[i];
            }
            
            tsmiStopTask.Text = Lang.Get("SchedulerTaskStop");
            tsmiDelTask.Text = Lang.Get("SchedulerTaskDelete");

            lblScreens.Text = Lang.Get("Screen");
            btnScreensOK.Text = Lang.Get("ButtonOK");

            // Layout must follow the text changes, because it measures their preferred sizes.
            UpdateLayout();
            RefreshTaskList();
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes the components container, which owns the context menu, and then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-control components; menuTaskItem is created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlRepeatStop;
        private System.Windows.Forms.NumericUpDown numTimes;
        private System.Windows.Forms.RadioButton rbtnStopManual;
        private System.Windows.Forms.RadioButton rbtnTimes;
        private System.Windows.Forms.CheckBox chkRepeatRec;
        private System.Windows.Forms.RadioButton rbtnDuration;
        private AnimateWarning warnStopTime;
        private AnimatePanel pnlWeekdays;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkWedesday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkSunday;
        private ImageButtonEx btnWeeklyOk;
        private AnimateWarning warnOverlapped;
        private System.Windows.Forms.RadioButton rbtnRecFullScreen;
        private System.Windows.Forms.RadioButton rbtnRecAudio;
        private AnimateWarning warnRegion;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button btnSelectRegion;
        private System.Windows.Forms.RadioButton rbtnRecRegion;
        private ImageButtonEx btnCreate;
        private System.Windows.Forms.CheckBox chkShutdown;
        private System.Windows.Forms.GroupBox gpbAction;
        private System.Windows.Forms.GroupBox gpbCreateTask;
        private AnimateWarning warnTaskName;
        private System.Windows.Forms.GroupBox gpbTrigger;
        private AnimateWarning warnDuration;
        private AnimateWarning warnStartTime;
        private System.Windows.Forms.Label lblTrigger;
        private System.Windows.Forms.DateTimePicker dtpStop;
        private System.Windows.Forms.RadioButton rbtnStopTime;
        private System.Windows.Forms.DateTimePicker dtpDuration;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.CheckBox chkDaily;
        private System.Windows.Forms.Label lblWeekly;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblTaskName;
        private System.Windows.Forms.GroupBox gpbTaskList;
        /// <summary>
        /// Columns are, in order: name, status, start time, duration, action, shutdown, daily.
        /// </summary>
        private DataGridViewEx dgvTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShutdown;
        private System.Windows.Forms.ContextMenuStrip menuTaskItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopTask;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelTask;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Panel pnlBottom;
        private ImageButtonEx btnOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDaily;
        private System.Windows.Forms.Label lblScreens;
        private AnimatePanel pnlScreens;
        private ImageButtonEx btnScreensOK;
        private System.Windows.Forms.Panel pnlInnerScreens;
        private System.Windows.Forms.ComboBox cboCameras;
        private System.Windows.Forms.RadioButton rbtnRecWebcam;

        /// <summary>
        /// Builds the controls with their defaults: duration mode with 00:10:00, repeat stopping
        /// manually, a repeat count from 1 to 99999 starting at 10, all weekdays checked,
        /// full-screen recording, and task names up to 64 characters. Event handlers are attached
        /// after most initial values are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRepeatStop = new System.Windows.Forms.Panel();
            this.numTimes = new System.Windows.Forms.NumericUpDown();
            this.rbtnStopManual = new System.Windows.Forms.RadioButton();
            this.rbtnTimes = new System.Windows.Forms.RadioButton();
            this.chkRepeatRec = new System.Windows.Forms.CheckBox();
            this.rbtnDuration = new System.Windows.Forms.RadioButton();
            this.warnStopTime = new AnimateWarning();
            this.pnlWeekdays = new AnimatePanel();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkWedesday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.btnWeeklyOk = new ImageButtonEx();
            this.warnOverlapped = new AnimateWarning();
            this.rbtnRecFullScreen = new System.Windows.Forms.RadioButton();
            this.rbtnRecAudio = new System.Windows.Forms.RadioButton();
            this.warnRegion = new AnimateWarning();
            this.lblArea = new System.Windows.Forms.Label();
            this.btnSelectRegion = new System.Windows.Forms.Button();
            this.rbtnRecRegion = new System.Windows.Forms.RadioButton();
            this.btnCreate = new ImageButtonEx();
            this.chkShutdown = new System.Windows.Forms.CheckBox();
            this.gpbAction = new System.Windows.Forms.GroupBox();
            this.cboCameras = new System.Windows.Forms.ComboBox();
            this.rbtnRecWebcam = new System.Windows.Forms.RadioButton();
            this.pnlScreens = new AnimatePanel();
            this.pnlInnerScreens = new System.Windows.Forms.Panel();
            this.btnScreensOK = new ImageButtonEx();
            this.lblScreens = new System.Windows.Forms.Label();
            this.gpbCreateTask = new System.Windows.Forms.GroupBox();
            this.warnTaskName = new AnimateWarning();
            this.gpbTrigger = new System.Windows.Forms.GroupBox();
            this.warnDuration = new AnimateWarning();
            this.warnStartTime = new AnimateWarning();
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
            this.dgvTasks = new DataGridViewEx();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShutdown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuTaskItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiStopTask = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelTask = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDetail = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOk = new ImageButtonEx();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDaily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRepeatStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStopTime)).BeginInit();
            this.pnlWeekdays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnOverlapped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnRegion)).BeginInit();
            this.gpbAction.SuspendLayout();
            this.pnlScreens.SuspendLayout();
            this.gpbCreateTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnTaskName)).BeginInit();
            this.gpbTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStartTime)).BeginInit();
            this.gpbTaskList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            this.menuTaskItem.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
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
            this.rbtnStopManual.AutoSize = true;
            this.rbtnStopManual.Checked = true;
            this.rbtnStopManual.Location = new System.Drawing.Point(0, 4);
            this.rbtnStopManual.Name = "rbtnStopManual";
            this.rbtnStopManual.Size = new System.Drawing.Size(101, 19);
            this.rbtnStopManual.TabIndex = 13;
            this.rbtnStopManual.TabStop = true;
            this.rbtnStopManual.Text = "Stop manually";
            this.rbtnStopManual.UseVisualStyleBackColor = true;
            this.rbtnStopManual.CheckedChanged += new System.EventHandler(this.rbtnStopManual_CheckedChanged);
            // 
            // rbtnTimes
            // 
            this.rbtnTimes.AutoSize = true;
            this.rbtnTimes.Location = new System.Drawing.Point(135, 4);
            this.rbtnTimes.Name = "rbtnTimes";
            this.rbtnTimes.Size = new System.Drawing.Size(96, 19);
            this.rbtnTimes.TabIndex = 14;
            this.rbtnTimes.Text = "Repeat times:";
            this.rbtnTimes.UseVisualStyleBackColor = true;
            this.rbtnTimes.CheckedChanged += new System.EventHandler(this.rbtnTimes_CheckedChanged);
            // 
            // chkRepeatRec
            // 
            this.chkRepeatRec.AutoSize = true;
            this.chkRepeatRec.Location = new System.Drawing.Point(43, 87);
            this.chkRepeatRec.Name = "chkRepeatRec";
            this.chkRepeatRec.Size = new System.Drawing.Size(116, 19);
            this.chkRepeatRec.TabIndex = 24;
            this.chkRepeatRec.Text = "Repeat recording";
            this.chkRepeatRec.UseVisualStyleBackColor = true;
            this.chkRepeatRec.CheckedChanged += new System.EventHandler(this.chkRepeatRec_CheckedChanged);
            // 
            // rbtnDuration
            // 
            this.rbtnDuration.AutoSize = true;
            this.rbtnDuration.Checked = true;
            this.rbtnDuration.Location = new System.Drawing.Point(21, 55);
            this.rbtnDuration.Name = "rbtnDuration";
            this.rbtnDuration.Size = new System.Drawing.Size(74, 19);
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
            this.chkSaturday.Size = new System.Drawing.Size(72, 19);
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
            this.chkFriday.Size = new System.Drawing.Size(58, 19);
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
            this.chkThursday.Size = new System.Drawing.Size(75, 19);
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
            this.chkWedesday.Size = new System.Drawing.Size(87, 19);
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
            this.chkTuesday.Size = new System.Drawing.Size(70, 19);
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
            this.chkMonday.Size = new System.Drawing.Size(70, 19);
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
            this.chkSunday.Size = new System.Drawing.Size(65, 19);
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
            // warnOverlapped
            // 
            this.warnOverlapped.Location = new System.Drawing.Point(269, 58);
            this.warnOverlapped.Name = "warnOverlapped";
            this.warnOverlapped.Size = new System.Drawing.Size(16, 16);
            this.warnOverlapped.TabIndex = 22;
            this.warnOverlapped.TabStop = false;
            this.warnOverlapped.TipText = "The specified time period has a conflict with the existing task";
            this.warnOverlapped.Visible = false;
            // 
            // rbtnRecFullScreen
            // 
            this.rbtnRecFullScreen.AutoSize = true;
            this.rbtnRecFullScreen.Checked = true;
            this.rbtnRecFullScreen.Location = new System.Drawing.Point(31, 22);
            this.rbtnRecFullScreen.Name = "rbtnRecFullScreen";
            this.rbtnRecFullScreen.Size = new System.Drawing.Size(119, 19);
            this.rbtnRecFullScreen.TabIndex = 0;
            this.rbtnRecFullScreen.TabStop = true;
            this.rbtnRecFullScreen.Text = "Record full screen";
            this.rbtnRecFullScreen.UseVisualStyleBackColor = true;
            // 
            // rbtnRecAudio
            // 
            this.rbtnRecAudio.AutoSize = true;
            this.rbtnRecAudio.Location = new System.Drawing.Point(31, 131);
            this.rbtnRecAudio.Name = "rbtnRecAudio";
            this.rbtnRecAudio.Size = new System.Drawing.Size(121, 19);
            this.rbtnRecAudio.TabIndex = 11;
            this.rbtnRecAudio.Text = "Record only audio";
            this.rbtnRecAudio.UseVisualStyleBackColor = true;
            // 
            // warnRegion
            // 
            this.warnRegion.Location = new System.Drawing.Point(212, 77);
            this.warnRegion.Name = "warnRegion";
            this.warnRegion.Size = new System.Drawing.Size(16, 16);
            this.warnRegion.TabIndex = 10;
            this.warnRegion.TabStop = false;
            this.warnRegion.TipText = "Custom region should not be empty";
            this.warnRegion.Visible = false;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Enabled = false;
            this.lblArea.Location = new System.Drawing.Point(57, 76);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(132, 15);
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
            this.rbtnRecRegion.AutoSize = true;
            this.rbtnRecRegion.Location = new System.Drawing.Point(31, 47);
            this.rbtnRecRegion.Name = "rbtnRecRegion";
            this.rbtnRecRegion.Size = new System.Drawing.Size(142, 19);
            this.rbtnRecRegion.TabIndex = 1;
            this.rbtnRecRegion.Text = "Record custom region";
            this.rbtnRecRegion.UseVisualStyleBackColor = true;
            this.rbtnRecRegion.CheckedChanged += new System.EventHandler(this.rbtnCustomArea_CheckedChanged);
            // 
            // btnCreate
            // 
            this.btnCreate.Icon = null;
            this.btnCreate.Location = new System.Drawing.Point(526, 426);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 26);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // chkShutdown
            // 
            this.chkShutdown.AutoSize = true;
            this.chkShutdown.Location = new System.Drawing.Point(13, 426);
            this.chkShutdown.Name = "chkShutdown";
            this.chkShutdown.Size = new System.Drawing.Size(155, 19);
            this.chkShutdown.TabIndex = 9;
            this.chkShutdown.Text = "Shut down after finished";
            this.chkShutdown.UseVisualStyleBackColor = true;
            // 
            // gpbAction
            // 
            this.gpbAction.Controls.Add(this.cboCameras);
            this.gpbAction.Controls.Add(this.rbtnRecWebcam);
            this.gpbAction.Controls.Add(this.pnlScreens);
            this.gpbAction.Controls.Add(this.lblScreens);
            this.gpbAction.Controls.Add(this.rbtnRecAudio);
            this.gpbAction.Controls.Add(this.warnRegion);
            this.gpbAction.Controls.Add(this.btnSelectRegion);
            this.gpbAction.Controls.Add(this.rbtnRecRegion);
            this.gpbAction.Controls.Add(this.rbtnRecFullScreen);
            this.gpbAction.Controls.Add(this.lblArea);
            this.gpbAction.Location = new System.Drawing.Point(11, 254);
            this.gpbAction.Name = "gpbAction";
            this.gpbAction.Size = new System.Drawing.Size(590, 166);
            this.gpbAction.TabIndex = 8;
            this.gpbAction.TabStop = false;
            this.gpbAction.Text = "Action";
            // 
            // cboCameras
            // 
            this.cboCameras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCameras.Enabled = false;
            this.cboCameras.FormattingEnabled = true;
            this.cboCameras.Location = new System.Drawing.Point(178, 104);
            this.cboCameras.Name = "cboCameras";
            this.cboCameras.Size = new System.Drawing.Size(240, 23);
            this.cboCameras.TabIndex = 28;
            // 
            // rbtnRecWebcam
            // 
            this.rbtnRecWebcam.AutoSize = true;
            this.rbtnRecWebcam.Enabled = false;
            this.rbtnRecWebcam.Location = new System.Drawing.Point(31, 104);
            this.rbtnRecWebcam.Name = "rbtnRecWebcam";
            this.rbtnRecWebcam.Size = new System.Drawing.Size(110, 19);
            this.rbtnRecWebcam.TabIndex = 27;
            this.rbtnRecWebcam.Text = "Record webcam";
            this.rbtnRecWebcam.UseVisualStyleBackColor = true;
            this.rbtnRecWebcam.CheckedChanged += new System.EventHandler(this.rbtnRecWebcam_CheckedChanged);
            // 
            // pnlScreens
            // 
            this.pnlScreens.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.pnlScreens.Controls.Add(this.pnlInnerScreens);
            this.pnlScreens.Controls.Add(this.btnScreensOK);
            this.pnlScreens.Location = new System.Drawing.Point(457, 14);
            this.pnlScreens.Name = "pnlScreens";
            this.pnlScreens.Size = new System.Drawing.Size(120, 110);
            this.pnlScreens.TabIndex = 24;
            this.pnlScreens.Visible = false;
            // 
            // pnlInnerScreens
            // 
            this.pnlInnerScreens.Location = new System.Drawing.Point(8, 8);
            this.pnlInnerScreens.Name = "pnlInnerScreens";
            this.pnlInnerScreens.Size = new System.Drawing.Size(88, 70);
            this.pnlInnerScreens.TabIndex = 1;
            // 
            // btnScreensOK
            // 
            this.btnScreensOK.Icon = null;
            this.btnScreensOK.Location = new System.Drawing.Point(7, 80);
            this.btnScreensOK.Name = "btnScreensOK";
            this.btnScreensOK.Size = new System.Drawing.Size(84, 26);
            this.btnScreensOK.TabIndex = 0;
            this.btnScreensOK.Text = "OK";
            this.btnScreensOK.Click += new System.EventHandler(this.btnScreensOK_Click);
            // 
            // lblScreens
            // 
            this.lblScreens.AutoSize = true;
            this.lblScreens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScreens.ForeColor = System.Drawing.Color.Blue;
            this.lblScreens.Location = new System.Drawing.Point(168, 25);
            this.lblScreens.Name = "lblScreens";
            this.lblScreens.Size = new System.Drawing.Size(56, 15);
            this.lblScreens.TabIndex = 26;
            this.lblScreens.Text = "Screens...";
            this.lblScreens.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScreens.Click += new System.EventHandler(this.lblScreens_Click);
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
            this.gpbCreateTask.Size = new System.Drawing.Size(612, 462);
            this.gpbCreateTask.TabIndex = 9;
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
            // gpbTrigger
            // 
            this.gpbTrigger.Controls.Add(this.pnlWeekdays);
            this.gpbTrigger.Controls.Add(this.pnlRepeatStop);
            this.gpbTrigger.Controls.Add(this.chkRepeatRec);
            this.gpbTrigger.Controls.Add(this.rbtnDuration);
            this.gpbTrigger.Controls.Add(this.warnOverlapped);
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
            this.rbtnStopTime.AutoSize = true;
            this.rbtnStopTime.Location = new System.Drawing.Point(31, 151);
            this.rbtnStopTime.Name = "rbtnStopTime";
            this.rbtnStopTime.Size = new System.Drawing.Size(79, 19);
            this.rbtnStopTime.TabIndex = 15;
            this.rbtnStopTime.Text = "Stop time:";
            this.rbtnStopTime.UseVisualStyleBackColor = true;
            this.rbtnStopTime.CheckedChanged += new System.EventHandler(this.rbtnStopTime_CheckedChanged);
            // 
            // dtpDuration
            // 
            this.dtpDuration.CustomFormat = "HH:mm:ss";
            this.dtpDuration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDuration.Location = new System.Drawing.Point(124, 56);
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
            this.dtpStart.Location = new System.Drawing.Point(124, 23);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(152, 23);
            this.dtpStart.TabIndex = 9;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // lblStart
            // 
            this.lblStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(28, 27);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(61, 15);
            this.lblStart.TabIndex = 8;
            this.lblStart.Text = "Start time:";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDaily
            // 
            this.chkDaily.AutoSize = true;
            this.chkDaily.BackColor = System.Drawing.Color.White;
            this.chkDaily.Location = new System.Drawing.Point(70, -2);
            this.chkDaily.Name = "chkDaily";
            this.chkDaily.Size = new System.Drawing.Size(52, 19);
            this.chkDaily.TabIndex = 7;
            this.chkDaily.Text = "Daily";
            this.chkDaily.UseVisualStyleBackColor = false;
            this.chkDaily.CheckedChanged += new System.EventHandler(this.chkDaily_CheckedChanged);
            // 
            // lblWeekly
            // 
            this.lblWeekly.AutoSize = true;
            this.lblWeekly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeekly.ForeColor = System.Drawing.Color.Blue;
            this.lblWeekly.Location = new System.Drawing.Point(269, 23);
            this.lblWeekly.Name = "lblWeekly";
            this.lblWeekly.Size = new System.Drawing.Size(54, 15);
            this.lblWeekly.TabIndex = 22;
            this.lblWeekly.Text = "Weekly...";
            this.lblWeekly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWeekly.Visible = false;
            this.lblWeekly.Click += new System.EventHandler(this.lblWeekly_Click);
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(124, 24);
            this.txtTaskName.MaxLength = 64;
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(456, 23);
            this.txtTaskName.TabIndex = 1;
            this.txtTaskName.TextChanged += new System.EventHandler(this.txtTaskName_TextChanged);
            // 
            // lblTaskName
            // 
            this.lblTaskName.AutoSize = true;
            this.lblTaskName.BackColor = System.Drawing.Color.White;
            this.lblTaskName.Location = new System.Drawing.Point(12, 24);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size(63, 15);
            this.lblTaskName.TabIndex = 0;
            this.lblTaskName.Text = "Task name";
            this.lblTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpbTaskList
            // 
            this.gpbTaskList.Controls.Add(this.dgvTasks);
            this.gpbTaskList.Location = new System.Drawing.Point(12, 520);
            this.gpbTaskList.Name = "gpbTaskList";
            this.gpbTaskList.Size = new System.Drawing.Size(612, 162);
            this.gpbTaskList.TabIndex = 10;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTasks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dgvTasks.HotKeyEvent += new DataGridViewEx.HotKeyEventHandler(this.dgvTasks_HotKeyEvent);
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
            // colShutdown
            // 
            this.colShutdown.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colShutdown.FillWeight = 13F;
            this.colShutdown.HeaderText = "Shutdown";
            this.colShutdown.Name = "colShutdown";
            this.colShutdown.ReadOnly = true;
            // 
            // menuTaskItem
            // 
            this.menuTaskItem.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuTaskItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStopTask,
            this.tsmiDelTask});
            this.menuTaskItem.Name = "menuTaskItem";
            this.menuTaskItem.Size = new System.Drawing.Size(124, 80);
            this.menuTaskItem.Opening += new System.ComponentModel.CancelEventHandler(this.menuTaskItem_Opening);
            // 
            // tsmiStopTask
            // 
            this.tsmiStopTask.Enabled = false;
            this.tsmiStopTask.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.stop;
            this.tsmiStopTask.Name = "tsmiStopTask";
            this.tsmiStopTask.Size = new System.Drawing.Size(123, 38);
            this.tsmiStopTask.Text = "Stop";
            this.tsmiStopTask.Click += new System.EventHandler(this.tsmiStopTask_Click);
            // 
            // tsmiDelTask
            // 
            this.tsmiDelTask.Enabled = false;
            this.tsmiDelTask.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.delete;
            this.tsmiDelTask.Name = "tsmiDelTask";
            this.tsmiDelTask.Size = new System.Drawing.Size(123, 38);
            this.tsmiDelTask.Text = "Delete";
            this.tsmiDelTask.Click += new System.EventHandler(this.tsmiDelTask_Click);
            // 
            // lblDetail
            // 
            this.lblDetail.AutoEllipsis = true;
            this.lblDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblDetail.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.lblDetail.Location = new System.Drawing.Point(12, 2);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(484, 32);
            this.lblDetail.TabIndex = 7;
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.lblDetail);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 694);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(636, 42);
            this.pnlBottom.TabIndex = 11;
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
            // colAction
            // 
            this.colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAction.FillWeight = 22F;
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            // 
            // colDaily
            // 
            this.colDaily.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDaily.FillWeight = 8F;
            this.colDaily.HeaderText = "Daily";
            this.colDaily.Name = "colDaily";
            this.colDaily.ReadOnly = true;
            // 
            // ScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(636, 736);
            this.Controls.Add(this.gpbCreateTask);
            this.Controls.Add(this.gpbTaskList);
            this.Controls.Add(this.pnlBottom);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(9);
            this.MaximumSize = new System.Drawing.Size(3240, 2076);
            this.Name = "ScheduleForm";
            this.Padding = new System.Windows.Forms.Padding(0, 72, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ScheduleForm";
            this.pnlRepeatStop.ResumeLayout(false);
            this.pnlRepeatStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStopTime)).EndInit();
            this.pnlWeekdays.ResumeLayout(false);
            this.pnlWeekdays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnOverlapped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnRegion)).EndInit();
            this.gpbAction.ResumeLayout(false);
            this.gpbAction.PerformLayout();
            this.pnlScreens.ResumeLayout(false);
            this.gpbCreateTask.ResumeLayout(false);
            this.gpbCreateTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnTaskName)).EndInit();
            this.gpbTrigger.ResumeLayout(false);
            this.gpbTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warnDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warnStartTime)).EndInit();
            this.gpbTaskList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            this.menuTaskItem.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

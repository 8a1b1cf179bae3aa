/*
 * Frames a recording on screen: a count from three to one, then four blinking strips just outside
 * the recorded region, and, when asked for, a small always-on-top toolbar beside it. A single
 * timer drives first the one-second countdown and then the half-second blink. Rec events keep the
 * elapsed time and the pause button in step with the recorder, and they close the form when
 * recording stops or fails. While recording is paused, a gripper lets the user drag the region,
 * and each move updates recRegion and the recording options and re-places the strips, the gripper
 * and the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarbeNor.Record;
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder.Views
{
    /// <summary>
    /// The frame of a screen recording: the countdown before it starts, a blinking boundary
    /// around the region, and a toolbar (time, pause/resume, stop, sound level) beside the
    /// region. Everything stays outside the recorded region, and the form closes itself when the
    /// recording stops or fails.
    /// </summary>
    internal class RecBackgroundForm : Form
    {
        /// <summary>
        /// Thickness in pixels of each boundary strip. The toolbar sits this far from the region
        /// plus 2 more pixels.
        /// </summary>
        private const int BorderWidth = 3;

        private readonly bool hasToolbar, hasRegion;
        private Rectangle recRegion;
        /// <summary>
        /// Seconds left in the countdown. It shows 3, then 2, then 1, and the countdown ends on the
        /// tick that brings it to 0.
        /// </summary>
        private int countdown = 3;
        /// <summary>
        /// Shared by both phases: it ticks every 1000 ms for the countdown, then PlaceAround
        /// switches it to 500 ms for the blink.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// The strip windows currently shown. The list is emptied and rebuilt whenever the region
        /// is placed again.
        /// </summary>
        private readonly List<Form> borders = new List<Form>();
        private RecRegionMovingForm movingGripper;
        private readonly Label lblTime = new Label();
        private readonly Label lblCountdown = new Label();
        private readonly Button btnPause = new Button();
        private readonly Button btnStop = new Button();
        private readonly PictureBox picAudio = new PictureBox();
        private readonly FlowLayoutPanel pnlToolbar = new FlowLayoutPanel();
        /// <summary>
        /// Set only from the recorder's pause and resume events, so the pause button's action
        /// follows what the recorder reports, not what was last clicked.
        /// </summary>
        private bool paused;

        public event EventHandler CountdownFinished = delegate { };

        public bool ShowAnimatingBorder { get; set; }
        public bool AutoShowToolbar { get; set; }
        public bool ShowCountdown { get; set; }
        public bool CountDownCenterScreen { get; set; }
        public Screen PreferredScreen { get; set; }

        public PictureBox AudioFeedbackControl
        {
            get { return picAudio; }
        }

        public bool ToolbarVisible
        {
            // False if the form was built without a toolbar, if the form is hidden, or if the
            // panel is hidden.
            get { return hasToolbar && Visible && pnlToolbar.Visible; }
        }

        /// <param name="hasToolbar">The form turns into the recording toolbar after the countdown.</param>
        /// <param name="hasRegion">A region is being recorded: the boundary and the moving gripper are offered.</param>
        public RecBackgroundForm(bool hasToolbar, bool hasRegion)
        {
            this.hasToolbar = hasToolbar;
            this.hasRegion = hasRegion;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = ResMgr.Table.VideoRecordBackColor;
            Font = Fonts.Font12;

            lblCountdown.Dock = DockStyle.Fill;
            lblCountdown.TextAlign = ContentAlignment.MiddleCenter;
            lblCountdown.Font = new Font(Font.FontFamily, 48, FontStyle.Bold);
            Controls.Add(lblCountdown);

            lblTime.AutoSize = true;
            lblTime.Margin = new Padding(6, 10, 6, 0);
            lblTime.Text = "00:00:00";
            btnPause.Size = btnStop.Size = new Size(36, 36);
            btnPause.Image = ResMgr.Table.Pause24;
            btnStop.Image = ResMgr.Table.Stop24;
            btnPause.Click += delegate
            {
                if (paused) RecordProcessor.ResumeRecording();
                else RecordProcessor.PauseRecording();
            };
            btnStop.Click += delegate { RecordProcessor.StopRecording(); };
            picAudio.Size = new Size(60, 36);
            pnlToolbar.AutoSize = true;
            pnlToolbar.Controls.AddRange(new Control[] { lblTime, btnPause, btnStop, picAudio });
            pnlToolbar.Visible = false;
            Controls.Add(pnlToolbar);

            timer.Interval = 1000;
            timer.Tick += OnTimerTick;

            Rec.onRecording += OnRecRecording;
            Rec.onPaused += OnRecPaused;
            Rec.onResume += OnRecResume;
            Rec.onStopping += OnRecStopping;
            Rec.onError += OnRecError;
        }

        public void SetRecRegion(Rectangle region)
        {
            recRegion = region;
            // Before the handle exists, only the region is stored, and FinishCountdown places the
            // strips from it later.
            if (IsHandleCreated)
            {
                PlaceAround();
            }
        }

        public void ShowToolbar(bool show)
        {
            if (!hasToolbar)
            {
                return;
            }
            pnlToolbar.Visible = show;
            if (show)
            {
                PlaceToolbar();
            }
            // The whole form is shown or hidden together with the panel, because after the
            // countdown the form holds nothing else.
            Visible = show;
        }

        public void HideMovingGripper()
        {
            if (movingGripper != null)
            {
                movingGripper.Hide();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ShowCountdown)
            {
                // The countdown is centred on the preferred or primary screen when that is asked
                // for or when no region is set; otherwise it is centred on the region.
                Rectangle area = CountDownCenterScreen || recRegion.IsEmpty ? (PreferredScreen ?? Screen.PrimaryScreen).Bounds : recRegion;
                // A caller that set Bounds itself (the whole desktop) keeps them.
                if (Bounds.Size == DefaultSize || CountDownCenterScreen == false)
                {
                    // A 160 by 120 box centred on the area. For a 1920 by 1080 screen at the
                    // origin, it lands at (880, 480).
                    Bounds = new Rectangle(area.X + area.Width / 2 - 80, area.Y + area.Height / 2 - 60, 160, 120);
                }
                lblCountdown.Text = countdown.ToString();
                timer.Start();
            }
            else
            {
                lblCountdown.Visible = false;
                // The call is queued rather than made directly, so it runs after loading has
                // finished instead of inside OnLoad.
                BeginInvoke((MethodInvoker)FinishCountdown);
            }
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // The decrement comes first. Starting at 3, the first tick shows 2 and the second
            // shows 1. The third tick reaches 0, stops the timer and ends the countdown, three
            // seconds after load.
            if (--countdown > 0)
            {
                lblCountdown.Text = countdown.ToString();
                return;
            }
            timer.Stop();
            FinishCountdown();
        }

        /// <summary>
        /// Leaves the recorded area: shows the boundary and, when wanted, the toolbar; otherwise
        /// the form only waits, hidden, for the end of the recording.
        /// </summary>
        private void FinishCountdown()
        {
            // The handler is detached before PlaceAround restarts the same timer for blinking, so
            // later ticks no longer count down.
            timer.Tick -= OnTimerTick;
            lblCountdown.Visible = false;
            PlaceAround();
            ShowToolbar(hasToolbar && AutoShowToolbar);
            // ShowToolbar does nothing for a form built without a toolbar, so the form is hidden
            // explicitly here.
            if (!ToolbarVisible)
            {
                Visible = false;
            }
            CountdownFinished(this, EventArgs.Empty);
        }

        private void PlaceAround()
        {
            // Old strips are closed first, so calling this again after a move never leaves strips
            // at the previous place.
            foreach (Form border in borders)
            {
                border.Close();
            }
            borders.Clear();
            if (!ShowAnimatingBorder || recRegion.IsEmpty)
            {
                return;
            }
            // For region (100, 100, 800, 600), the inflated rectangle is (97, 97, 806, 606). The
            // strips are top (97, 97, 806, 3), bottom (97, 700, 806, 3), left (97, 100, 3, 600)
            // and right (900, 100, 3, 600). All lie just outside the region, because Bottom and
            // Right are exclusive.
            Rectangle r = Rectangle.Inflate(recRegion, BorderWidth, BorderWidth);
            Rectangle[] sides =
            {
                new Rectangle(r.Left, r.Top, r.Width, BorderWidth), new Rectangle(r.Left, recRegion.Bottom, r.Width, BorderWidth),
                new Rectangle(r.Left, recRegion.Top, BorderWidth, recRegion.Height), new Rectangle(recRegion.Right, recRegion.Top, BorderWidth, recRegion.Height)
            };
            foreach (Rectangle side in sides)
            {
                Form border = new Form
                {
                    FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, BackColor = Color.Red
                };
                border.Bounds = side;
                border.Show();
                // The bounds are applied again once the window exists, so the shown strip ends up
                // with exactly these bounds.
                border.Bounds = side;
                borders.Add(border);
            }
            timer.Interval = 500;
            timer.Start();
            // Removing the handler before adding it keeps a single OnBlink however many times the
            // strips are rebuilt.
            timer.Tick -= OnBlink;
            timer.Tick += OnBlink;
        }

        private void OnBlink(object sender, EventArgs e)
        {
            foreach (Form border in borders)
            {
                border.BackColor = border.BackColor == Color.Red ? Color.Yellow : Color.Red;
            }
        }

        /// <summary>
        /// Below the region when there is room, else above it, else in its bottom corner.
        /// </summary>
        private void PlaceToolbar()
        {
            Size size = pnlToolbar.PreferredSize;
            Rectangle screen = Screen.FromRectangle(recRegion.IsEmpty ? Bounds : recRegion).Bounds;
            Rectangle region = recRegion.IsEmpty ? screen : recRegion;
            // Take a 1920 by 1080 screen and a 200 by 40 toolbar. Region (100, 100, 800, 600)
            // gives y 705, which fits. A region filling the screen gives 1085, which is too low,
            // then -45, which is too high, so the toolbar goes inside the region at y 1040.
            int y = region.Bottom + BorderWidth + 2;
            if (y + size.Height > screen.Bottom)
            {
                y = region.Top - BorderWidth - 2 - size.Height;
            }
            if (y < screen.Top)
            {
                y = region.Bottom - size.Height;
            }
            // The toolbar's right edge aligns with the region's, clamped to the screen's left
            // edge: a region right of 900 gives x 700 for a 200-wide toolbar.
            Bounds = new Rectangle(Math.Max(screen.Left, region.Right - size.Width), y, size.Width, size.Height);
        }

        private void OnRecRecording(string identify, long millisecond)
        {
            this.SafeBeginInvokeCallback(() =>
            {
                long hour, minute, second;
                TimeProcessor.MillisecondToHourMinSec(millisecond, out hour, out minute, out second);
                // d2 pads each part to two digits, so 1 hour, 2 minutes and 5 seconds shows as
                // 01:02:05.
                lblTime.Text = string.Format("{0:d2}:{1:d2}:{2:d2}", hour, minute, second);
            });
        }

        private void OnRecPaused(string identify, long millisecond)
        {
            this.SafeBeginInvokeCallback(() =>
            {
                paused = true;
                btnPause.Image = ResMgr.Table.Start24;
                ShowMovingGripper();
            });
        }

        private void OnRecResume(string identify)
        {
            this.SafeBeginInvokeCallback(() =>
            {
                paused = false;
                btnPause.Image = ResMgr.Table.Pause24;
                HideMovingGripper();
            });
        }

        /// <summary>
        /// While paused the region may be dragged elsewhere when the settings allow it.
        /// </summary>
        private void ShowMovingGripper()
        {
            // No gripper is shown for full-screen recordings, when moving is turned off in the
            // settings, or when there is no current recording whose options could take the new
            // region.
            if (!hasRegion || !AppConfig.RecEnableMoveRegion || RecordProcessor.CurRecord == null)
            {
                return;
            }
            if (movingGripper == null)
            {
                movingGripper = new RecRegionMovingForm();
                Rectangle start = Rectangle.Empty;
                // start is shared by both handlers. The region at mouse down is the base from
                // which every later drag position is computed.
                movingGripper.MouseDown += delegate { start = recRegion; };
                movingGripper.MouseDownMoving += delegate
                {
                    Rectangle moved = movingGripper.CalculateNewRegion(start);
                    // The new region goes into the running recording's options, then the strips,
                    // the gripper and the toolbar follow it.
                    RecordProcessor.CurRecord.RecOptions.RecordRect = moved;
                    SetRecRegion(moved);
                    PlaceGripper();
                    if (ToolbarVisible) PlaceToolbar();
                };
            }
            movingGripper.Show();
            PlaceGripper();
        }

        private void PlaceGripper()
        {
            // Centres the gripper in the region: for region (100, 100, 800, 600) and a 64 by 64
            // gripper, it sits at (468, 368).
            movingGripper.Location = new Point(recRegion.X + (recRegion.Width - movingGripper.Width) / 2, recRegion.Y + (recRegion.Height - movingGripper.Height) / 2);
        }

        private void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            // Both stop and error close the form, and OnFormClosed then releases the strips, the
            // gripper and the event handlers.
            this.SafeBeginInvokeCallback(Close);
        }

        private void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            this.SafeBeginInvokeCallback(Close);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detaching from Rec stops later recording events from reaching this closed form.
            Rec.onRecording -= OnRecRecording;
            Rec.onPaused -= OnRecPaused;
            Rec.onResume -= OnRecResume;
            Rec.onStopping -= OnRecStopping;
            Rec.onError -= OnRecError;
            timer.Stop();
            foreach (Form border in borders)
            {
                border.Close();
            }
            if (movingGripper != null)
            {
                movingGripper.Close();
            }
            base.OnFormClosed(e);
        }
    }
}

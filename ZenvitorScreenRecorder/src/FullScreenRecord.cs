/*
 * Records one whole chosen screen. DoRecording refreshes and checks the options inherited from
 * AbstractRecord, then builds a RecBackgroundForm over the bounds of the screen from
 * GetChosenScreen. It routes the audio level display into that form and starts recording either at
 * once or after an on-screen countdown. The form stays in recBkgForm for the toolbar members and
 * is cleared when it closes, so ToolbarVisible and ShowToolbar do nothing between recordings.
 */
using Zenvitor.ScreenRecorder.Views;
using System.Windows.Forms;
using GarbeNor.Record;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    class FullScreenRecord : AbstractRecord
    {
        /// <summary>
        /// Set by DoRecording and reset to null by the form's FormClosed handler, so every member
        /// that uses it checks for null first.
        /// </summary>
        private RecBackgroundForm recBkgForm;

        public FullScreenRecord()
            : base()
        {
            RecOptions.RecordType = enumRecType.FullScreen;
            HasToolbar = true;
        }

        public override bool ToolbarVisible
        {
            get
            {
                return recBkgForm != null && recBkgForm.ToolbarVisible;
            }
        }

        public override bool IntersectInterface
        {
            get
            {
                return true;
            }
        }

        public override bool NeedShowHotkeyReminder
        {
            get
            {
                return true;
            }
        }

        public override void ShowToolbar(bool show)
        {
            if (recBkgForm != null)
            {
                recBkgForm.ShowToolbar(show);
            }
        }

        public override bool DoRecording()
        {
            UpdateSelfRecOptions();

            if (!CheckStatusBeforeDoRecording())
            {
                return false;
            }
            recBkgForm = new RecBackgroundForm(true, false);
            recBkgForm.ShowAnimatingBorder = false;
            recBkgForm.AutoShowToolbar = HasToolbar && AppConfig.RecShowRecordingToolbar;
            recBkgForm.PreferredScreen = GetChosenScreen();
            // The capture region is the preferred screen's whole Bounds; a 1920x1080 screen at the
            // origin gives the region (0,0,1920,1080).
            recBkgForm.SetRecRegion(recBkgForm.PreferredScreen.Bounds);
            recBkgForm.FormClosed += delegate { recBkgForm = null; };

            RecOptions.AudioFeedbackType = enumAudioFeedback.Bar;
            RecOptions.AudioFeedbackBandsCount = 6;
            RecOptions.AudioFeedbackDisplayBox = recBkgForm.AudioFeedbackControl;
            RecOptions.AudioFeedbackZoomPerc = 200;

            // The countdown is skipped when it is turned off in AppConfig or when RunInBackground
            // is set. Both paths show the form before StartRecording runs.
            if (!AppConfig.RecShowCountdown || RunInBackground)
            {
                return StartWithoutCountdown();
            }
            return StartWithCountdown();
        }

        private bool StartWithCountdown()
        {
            recBkgForm.ShowCountdown = true;

            bool countdownFinished = false;
            recBkgForm.CountdownFinished += (sender, e) => countdownFinished = true;

            bool countdownTerminated = false;
            // The FormClosed handler added in DoRecording also runs, so closing the form during
            // the countdown nulls recBkgForm as well.
            recBkgForm.FormClosed += delegate { countdownTerminated = true; };

            recBkgForm.Show();

            // Polls every 50 ms and pumps pending window messages with Application.DoEvents so the
            // form can run its countdown on this thread. The loop ends on CountdownFinished, or
            // returns false without recording if the form is closed first.
            while (true)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                if (countdownFinished)
                {
                    break;
                }
                if (countdownTerminated)
                {
                    log.ErrorFormat("countdown terminated, it might be closed rudely.");
                    return false;
                }
            }

            if (!StartRecording())
            {
                return false;
            }
            return true;
        }

        private bool StartWithoutCountdown()
        {
            recBkgForm.ShowCountdown = false;
            recBkgForm.Show();

            if (!StartRecording())
            {
                return false;
            }

            return true;
        }
    }
}

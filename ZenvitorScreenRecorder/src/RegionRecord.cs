/*
 * Records a user-chosen rectangle. DoRecording refreshes and checks the inherited options, clips
 * RecOptions.RecordRect to the combined screen bounds, and refuses an empty result. It then places
 * a RecBackgroundForm over the rectangle, routes the audio level display into it, and starts at
 * once or after a countdown. The form is kept in recBkgForm for the toolbar and gripper members
 * until it closes.
 */
using Zenvitor.ScreenRecorder.Views;
using System;
using System.Linq;
using System.Windows.Forms;

using GarbeNor.Record;

namespace Zenvitor.ScreenRecorder
{
    class RegionRecord : AbstractRecord
    {  
        /// <summary>
        /// Null except between DoRecording and the form closing; all users check for null.
        /// </summary>
        private RecBackgroundForm recBkgForm;

        public RegionRecord()
            : base()
        {
            RecOptions.RecordType = enumRecType.Region;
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

        /// <summary>
        /// Does nothing when no recording form is open.
        /// </summary>
        public override void HideMovingGripper()
        {
            if (recBkgForm != null)
            {
                recBkgForm.HideMovingGripper();
            }
        }

        public override bool DoRecording()
        {
            UpdateSelfRecOptions();

            if (!CheckStatusBeforeDoRecording())
            {
                return false;
            }

            // The rectangle is copied into a local, intersected and written back. For example,
            // (-100,0,800,600) against screens (0,0,1920,1080) becomes (0,0,700,600).
            var screenBounds = ScreenProcessor.GetAllScreenBounds();
            if (!screenBounds.Contains(RecOptions.RecordRect))
            {
                log.WarnFormat("Screen bounds not contains rec rect: {0}, {1}.", 
                    screenBounds.ToString(), RecOptions.RecordRect.ToString());
                var rect = RecOptions.RecordRect;
                rect.Intersect(screenBounds);
                RecOptions.RecordRect = rect;
                log.InfoFormat("Corped rec rect: {0}.", RecOptions.RecordRect.ToString());
            }

            // A rectangle that lies entirely off-screen intersects to an empty one and ends here
            // with false before any form is created.
            if (RecOptions.RecordRect.Width == 0 || RecOptions.RecordRect.Height == 0)
            {
                log.ErrorFormat("Failed to do recording, region error: {0}", RecOptions.RecordRect.ToString());
                return false;
            }

            recBkgForm = new RecBackgroundForm(true, true);
            // The animated border is drawn only when recording is not in the background and
            // AppConfig.RecShowBoundary is set.
            recBkgForm.ShowAnimatingBorder = !RunInBackground && AppConfig.RecShowBoundary;
            recBkgForm.AutoShowToolbar = HasToolbar && AppConfig.RecShowRecordingToolbar;
            recBkgForm.SetRecRegion(RecOptions.RecordRect);
            recBkgForm.FormClosed += delegate { recBkgForm = null; };

            RecOptions.AudioFeedbackType = enumAudioFeedback.Bar;
            RecOptions.AudioFeedbackBandsCount = 6;
            RecOptions.AudioFeedbackDisplayBox = recBkgForm.AudioFeedbackControl;
            RecOptions.AudioFeedbackZoomPerc = 200;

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
            recBkgForm.FormClosed += delegate { countdownTerminated = true; };

            recBkgForm.Show();

            // Pumps messages every 50 ms until the countdown ends. If the form closes first, this
            // returns false and recording never starts.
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

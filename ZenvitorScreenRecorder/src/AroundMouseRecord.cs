/*
 * Starts a recording of type RecMouse. It first refreshes its own options, checks the recorder
 * status and rejects an empty record rectangle. It then starts recording either at once or after a
 * countdown form drawn over all screens. While the countdown runs, the calling thread polls flags
 * that the form's event handlers set and pumps messages so those handlers can run.
 */
using System.Windows.Forms;

using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Views;

namespace Zenvitor.ScreenRecorder
{
    class AroundMouseRecord : AbstractRecord
    {
        public AroundMouseRecord()
        {
            RecOptions.RecordType = enumRecType.RecMouse;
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

        public override bool DoRecording()
        {
            // Options are refreshed first because the status check and the rectangle test below
            // both read RecOptions.
            UpdateSelfRecOptions();

            if (!CheckStatusBeforeDoRecording())
            {
                return false;
            }

            // A rectangle with zero width or height, for example 0x480, is rejected before
            // anything is shown or started.
            if (RecOptions.RecordRect.Width == 0 || RecOptions.RecordRect.Height == 0) 
            {
                log.ErrorFormat("Failed to do recording, region error: {0}", RecOptions.RecordRect.ToString());
                return false;
            }

            // The countdown is skipped when the config turns it off or when running in the
            // background, so no form appears in either case.
            if (!AppConfig.RecShowCountdown || RunInBackground)
            {
                return StartWithoutCountdown();
            }

            return StartWithCountdown();
        }

        private bool StartWithCountdown()
        {
            RecBackgroundForm recBgForm = new RecBackgroundForm(false, false);
            recBgForm.Bounds = ScreenProcessor.GetAllScreenBounds();
            recBgForm.ShowAnimatingBorder = false;
            recBgForm.ShowCountdown = true;
            recBgForm.CountDownCenterScreen = true;

            bool countdownFinished = false;
            recBgForm.CountdownFinished += (param0, param1) =>
            {
                countdownFinished = true;
            };

            bool countdownTerminated = false;
            recBgForm.FormClosed += (param0, param1) =>
            {
                countdownTerminated = true;
            };

            recBgForm.Show();

            // Every 50 ms, DoEvents lets the form process its timer and close events on this
            // thread. Without it the two flags would never change and the loop would not end. A
            // finished countdown takes priority over a close seen in the same pass.
            while (true)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();

                if (countdownFinished)
                {
                    break;
                }
                else if (countdownTerminated)
                {
                    log.ErrorFormat("countdown terminated, it might be closed rudely.");
                    return false;
                }
            }

            if (!StartRecording())
            {
                // If starting fails, the countdown form is closed through SafeInvokeCallback so it
                // does not stay on screen.
                recBgForm.SafeInvokeCallback(() =>
                {
                    recBgForm.Close();
                });

                return false;
            }

            return true;
        }

        private bool StartWithoutCountdown()
        {
            return StartRecording();
        }
    }
}

/*
 * Runs at most one screen capture at a time, guarded by the static IsCapturing flag. ScreenCapture
 * shows a trial reminder when the days left are within MaxTrialDays and stops when none remain. It
 * defaults the parameters to AllInOne with QuickEdit and hands off to a lazily created singleton
 * AdvCaptureProcessor. MakeCapture sets the flag, optionally hides the main window, creates an
 * ICapture for the mode through CaptureFactory and captures a surface. PostCapture then restores
 * the windows. Errors are logged and reported as false, and each path clears the flag and disposes
 * any surface it reached.
 */
using Zenvitor.CommUtilities;
using log4net;
using System;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 截图管理器
    /// </summary>
    public class CaptureProcessor
    {
        /// <summary>
        /// 是否正在截图
        /// </summary>
        public static bool IsCapturing { get; set; }

        /// <summary>
        /// 截图
        /// </summary>
        public static void ScreenCapture()
        {
            ScreenCapture(null);
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="caller">调用者</param>
        /// <param name="captureParams">截图参数</param>
        public static void ScreenCapture(Form caller, CaptureParams captureParams = null)
        {
            if (IsCapturing)
            {
                return;
            }

            //检测试用
            if (RegisterMgr.GetTrialDaysLeft() <= RegisterMgr.MaxTrialDays)
            {
                using (var logoForm = new TrialReminderForm())
                {
                    if (caller == null)
                    {
                        // Without a caller the reminder is centered on screen; even with a caller,
                        // ShowDialog is not given it as owner.
                        logoForm.StartPosition = FormStartPosition.CenterScreen;
                    }
                    logoForm.ShowDialog();
                }
                if (RegisterMgr.GetTrialDaysLeft() <= 0)
                {
                    return;
                }
            }

            if (captureParams == null)
            {
                // This default differs from the parameterless CaptureParams, which uses
                // ImageEditor; QuickEdit here makes args.EnableEdit true.
                captureParams = new CaptureParams(CaptureMode.AllInOne, CaptureOutputType.QuickEdit);
            }

            var processor = AdvCaptureProcessor.Instance;
            processor.MakeCapture(caller, captureParams);
        }

        private class AdvCaptureProcessor
        {
            private AdvCaptureProcessor() { }

            public static AdvCaptureProcessor Instance
            {
                get
                {
                    // The lock makes threads that ask concurrently receive the same instance.
                    lock (mutexObj)
                    {
                        if (instance == null)
                        {
                            instance = new AdvCaptureProcessor();
                        }
                        return instance;
                    }
                }
            }

            /// <summary>
            /// Returns false when a capture is already running or a step fails. A false from
            /// PrepareCapture counts as a cancel: the flag is cleared and true is returned.
            /// </summary>
            public bool MakeCapture(Form callerForm, CaptureParams captureParams)
            {
                if (IsCapturing)
                {
                    return false;
                }
                // The flag is set before any window is hidden, so a second request arriving during
                // the capture returns at once.
                IsCapturing = true;

                try
                {
                    if (!PrepareCapture(callerForm))
                    {
                        IsCapturing = false;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Failed to prepare capture for {0}, {1}.", captureParams.Mode.ToString(), ex.Message);
                    IsCapturing = false;
                    return false;
                }

                // Declared outside the try so the error path and the finally block can dispose it.
                Drawing.CaptureSurface capSurf = null;

                try
                {
                    capture = CaptureFactory.CreateCapture(captureParams.Mode);
                    if (capture == null)
                    {
                        log.Error("Failed to create capture object for " + captureParams.Mode.ToString());
                        IsCapturing = false;
                        // A window hidden by PrepareCapture is shown again on failure, because
                        // PostCapture, which normally restores it, is skipped.
                        if (mainFormHide)
                        {
                            RecorderMainForm.ShowForm();
                        }
                        return false;
                    }

                    args = new CaptureArguments();
                    args.IncludeCursor = AppConfig.CaptureIncludeCursor;
                    // Editing is enabled only when QuickEdit is among the outputs; for example, a
                    // CaptureParams built with ImageEditor alone gives false.
                    args.EnableEdit = captureParams.OutputTypes.Contains(CaptureOutputType.QuickEdit);
                    args.Shape = captureParams.SpecialShape;
                    capSurf = capture.DoCapture(args);
                }
                catch(Exception ex)
                {
                    log.ErrorFormat("Failed to capture, Mode {0}, {1}.", captureParams.Mode, ex.Message);
                    IsCapturing = false;
                    if (mainFormHide)
                    {
                        RecorderMainForm.ShowForm();
                    }
                    DisposeCapture(capSurf);
                    return false;
                }

                bool succ = false;
                try
                {
                    // The surface is disposed in the finally block right after PostCapture
                    // returns, so nothing that PostCapture passes it to may keep using it
                    // afterwards.
                    succ = PostCapture(callerForm, capSurf, captureParams);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Failed to output capture, Mode {0}, {1}.", captureParams.Mode, ex.Message);
                }
                finally
                {
                    IsCapturing = false;
                    DisposeCapture(capSurf);
                }

                return succ;
            }

            private bool PrepareCapture(Form callerForm)
            {
                // The window is hidden only when the setting asks for it and the main window is
                // visible; mainFormHide records what HideForm returned.
                if (AppConfig.CaptureHideInterface && RecorderMainForm.Instance.Visible)
                {
                    mainFormHide = RecorderMainForm.HideForm();
                }
                return true;
            }

            private bool PostCapture(Form callerForm, Drawing.CaptureSurface capSurf, CaptureParams captureParams)
            {
                if (mainFormHide)
                {
                    RecorderMainForm.ShowForm();
                }
                // The caller is brought to the front only after the main window has been restored.
                if (callerForm != null)
                {
                    callerForm.BringToFront();
                }
                return true;
            }

            private void DisposeCapture(Drawing.CaptureSurface surf)
            {
                if (surf != null)
                {
                    surf.Dispose();
                }
            }

            /// <summary>
            /// These fields belong to the singleton and are overwritten by each capture.
            /// </summary>
            private ICapture capture;
            private CaptureArguments args;
            private bool mainFormHide;
            private static AdvCaptureProcessor instance = null;
            private static object mutexObj = new object();

            private ILog log = LogManager.GetLogger(typeof(AdvCaptureProcessor));
        }
    }
}

/*
 * Provides the shared main-window behavior for the recorder's GUI forms: startup placement, hiding
 * to the tray, hotkey registration, activation through WM_COPYDATA and shutdown. On load the
 * window handle is saved to the configuration and the form is centered. Once the form is shown,
 * usage reporting starts on a worker thread. WndProc first handles WM_COPYDATA, then offers other
 * messages to the hotkey processor before the base handler. AppExit saves the configuration, stops
 * recording, releases the hotkeys and the tray icon, and saves the report last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Zenvitor.CommUtilities;
using Zenvitor.Net.Data;
using Zenvitor.Net.Upload;
using Zenvitor.WinAPI;
using Zenvitor.ScreenRecorder.Forms;

using log4net;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Base form for the gui application
    /// </summary>
    public class AppMainForm : MainFrameForm
    {
        /// <summary>
        /// Windows message another process sends with a COPYDATASTRUCT; here its payload is read as
        /// a Unicode string in WndProc.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// The only WM_COPYDATA payload acted on; the string must match exactly, case included.
        /// </summary>
        private const string ShowMainWindowKey = "SHOW_MAIN_WINDOW";

        protected bool directExiting;

        /// <summary>
        /// Set once the tray balloon has been shown, so it appears at most once per form instance;
        /// it stays false while the icon is absent or hidden.
        /// </summary>
        private bool ballonTipShowed;

        private System.ComponentModel.IContainer components;

        private ILog log = LogManager.GetLogger(typeof(AppMainForm));

        public NotifyIcon MainNotifyIcon { get; protected set; }

        public AppMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drops every registered hotkey and registers the configured set again as a user-initiated
        /// change. With hotkeys enabled, a failure therefore always prompts, and the return value
        /// tells whether the user chose to change the hotkeys.
        /// </summary>
        public bool UpdateHotkeys()
        {
            HotkeyProcessor.UnRegisterHotkeys();
            bool needSetHotkey = false;
            RegisterHotkey(ref needSetHotkey, true);
            return needSetHotkey;
        }

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            AppConfig.SaveMainWindowHandle((int)this.Handle);
            CenterScreen();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // DesignMode is checked so the designer never starts reporting; OnShown runs only
            // after the form first becomes visible.
            if (!DesignMode)
            {
                StartDataReport();
            }
        }

        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            // Every WM_COPYDATA message ends here, matched or not, and never reaches the hotkey
            // processor or base.WndProc.
            if (msg == WM_COPYDATA)
            {
                // LParam points to the sender's COPYDATASTRUCT, and lpData is read as a
                // null-terminated UTF-16 string.
                Win32.CopyDataStruct mystr = (Win32.CopyDataStruct)Marshal.PtrToStructure(m.LParam, typeof(Win32.CopyDataStruct));
                string str = Marshal.PtrToStringUni(mystr.lpData);
                if (str == ShowMainWindowKey)
                {
                    ActivateMe();
                    return;
                }
                return;
            }

            // Messages go to the hotkey processor only while hotkeys are enabled; when it reports
            // one handled, the base handler is skipped.
            if (AppConfig.HotkeyEnabled)
            {
                if (HotkeyProcessor.HandleMessages(ref m))
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        protected void AppHideToTray()
        {
            // Whatever happens with the balloon, the form is hidden; [#AppName#] in the localized
            // text is replaced with the application name.
            if (!ballonTipShowed)
            {
                if (MainNotifyIcon != null)
                {
                    if (MainNotifyIcon.Visible)
                    {
                        ballonTipShowed = true;
                        MainNotifyIcon.ShowBalloonTip(1000, App.Name, Lang.Get("CommIsStillRunning").Replace("[#AppName#]", App.Name),
                            ToolTipIcon.None);
                    }
                }
            }
            this.Hide();
        }

        protected void ActivateMe()
        {
            // Restoring Normal first brings back a minimized window before Show and Activate raise
            // it.
            this.WindowState = FormWindowState.Normal;
            this.Show();
            this.Activate();
        }

        protected void AppExit()
        {
            AppConfig.AppExiting = true;
            AppConfig.SaveConfig();

            RecordProcessor.StopAll();
            HotkeyProcessor.UnRegisterHotkeys();
            // The tray icon goes here, on the UI thread; under Mono its finalizer fails at exit.
            MainNotifyIcon?.Dispose();

            if (!DesignMode)
            {
                SaveDataReport();
            }
        }

        /// <summary>
        /// Registers the five recorder hotkeys against this window and, if that fails, may ask the
        /// user whether to change them. needSetHotkey is reset first and ends true only on a Yes
        /// answer. userSetting is true for a user-made change and false for the attempt with the
        /// configured keys.
        /// </summary>
        protected void RegisterHotkey(ref bool needSetHotkey, bool userSetting)
        {
            needSetHotkey = false;

            // With hotkeys disabled nothing is registered and needSetHotkey stays false.
            if (!AppConfig.HotkeyEnabled)
            {
                return;
            }

            List<HotkeyInfo> hotkeys = new List<HotkeyInfo>()
            {
                // Normal hotkeys
                new HotkeyInfo("RecStart", "", AppConfig.HotkeyRecStart,
                    new HotKeyHandler(RecorderMainForm.QuickRecord)),
                new HotkeyInfo("RecStop", "", AppConfig.HotkeyRecStop,
                    new HotKeyHandler(RecordProcessor.StopRecording)),
                new HotkeyInfo("RecPauseResume", "", AppConfig.HotkeyRecPauseResume,
                    new HotKeyHandler(RecordProcessor.PauseOrResume)),
                new HotkeyInfo("RecToolbarShowHide", "", AppConfig.HotkeyRecToolbarShowHide,
                    new HotKeyHandler(RecordProcessor.ShowOrHideToolbar)),
                new HotkeyInfo("Screenshot", "", AppConfig.HotkeyScreenshot,
                    new HotKeyHandler(CaptureProcessor.ScreenCapture))
            };

            // Registration is tied to this window's handle, so the hotkey messages arrive in
            // WndProc, which passes them to HotkeyProcessor.HandleMessages.
            bool regSuccess = HotkeyProcessor.RegisterHotkeys(this.Handle, hotkeys);
            if (regSuccess)
            {
                return;
            }

            // If registered hotkeys from configuration file are failed, don't tell user and just return.
            if (!userSetting && (!AppConfig.AppHotkeyErrorTip || App.StartedWithWindows))
            {
                return;
            }

            string msg = string.Format("{0}\n{1}\n{2}",
                Lang.Get("CommHotkeyRegisterError"), HotkeyProcessor.GetFailedKeyNames(),
                Lang.Get("CommHotkeyChangeAsk"));
            bool checkMore = false;
            // The check box is offered only on the startup path. A ticked box ("don't show this
            // again") clears AppHotkeyErrorTip, which decides whether later startup failures are shown.
            DialogResult result = MessageBoxForm.Show(this, msg, App.Name, MessageBoxButtons.YesNo,
                MessageBoxIcon.Error, !userSetting, ref checkMore);

            if (result == DialogResult.Yes)
            {
                needSetHotkey = true;
            }

            // An unticked box sets AppHotkeyErrorTip back to true, so a later startup failure is
            // shown again.
            AppConfig.AppHotkeyErrorTip = !checkMore;
        }

        /// <summary>
        /// Shows the trial reminder as a modal dialog centered on screen only when the product is
        /// not registered; a registered copy returns at once.
        /// </summary>
        protected void CheckLicense()
        {
            if (!RegisterMgr.IsRegistered)
            {
                log.Info("Not registerred.");
                using (TrialReminderForm frmNotRegistered = new TrialReminderForm())
                {
                    frmNotRegistered.StartPosition = FormStartPosition.CenterScreen;
                    frmNotRegistered.ShowDialog();
                }
                return;
            }

            return;
        }

        /// <summary>
        /// Updater is configured through static properties, so each call overwrites the settings
        /// left by the previous one before Check runs.
        /// </summary>
        protected void CheckUpdate(bool showPrompt)
        {
            Updater.DisplayPromptWindow = showPrompt;
            Updater.DisplayLanguage = AppConfig.AppLanguage;
            Updater.ReimderLaterInterval = 30;
            Updater.Icon = ResMgr.Table.AppIcon;
            Updater.Check(this, App.CommonName, AppConfig.AppType, App.Name);
        }

        protected void StartDataReport()
        {
            // The report starts on its own thread so the UI is not held up. The catch is needed
            // because an exception escaping a thread's delegate would end the process.
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    if (App.Report != null)
                    {
                        App.Report.StartReport(true, RegisterMgr.GetRegisteredEmail());
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error in start data report, {0}.", ex.Message);
                }
            });
            thread.Start();
        }

        protected void SaveDataReport()
        {
            try
            {
                // Runs synchronously on the caller's thread during AppExit; failures are only
                // logged, so shutdown carries on.
                if (App.Report != null)
                {
                    App.Report.SaveReport();
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in save data report, {0}.", ex.Message);
            }
        }

        protected void CenterScreen()
        {
            if (!this.DesignMode)
            {
                // Centers on the primary screen, not the screen the form is on. A 1920x1080 screen
                // at (0,0) and a 400x300 form give Left 760 and Top 390.
                var rect = Screen.PrimaryScreen.Bounds;
                this.Left = rect.Left + rect.Width / 2 - this.Width / 2;
                this.Top = rect.Top + rect.Height / 2 - this.Height / 2;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AppMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(331, 371);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(2240, 1473);
            this.Name = "AppMainForm";
            this.Text = "AppMainForm";
            this.ResumeLayout(false);
        }
    }
}

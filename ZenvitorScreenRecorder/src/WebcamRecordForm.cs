/*
 * Shows one webcam recording window that previews a chosen camera, lets the user pick an output
 * resolution, and starts, pauses, resumes and stops a webcam recording through RecordProcessor.
 * When the form is shown it fills the camera list. Picking a camera sets SelectedWebCamDevice,
 * which stops the old preview, starts the new one and refills the resolution list. Picking a
 * resolution changes the device resolution and resizes the form. Recording progress comes back
 * through static Rec events, which are marshalled to the UI thread to update the recording and
 * Paused flags and the toolbar. When the static auto-rec properties are set before showing, they
 * preselect a device and start recording once that device reports ready.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Regex = System.Text.RegularExpressions.Regex;
using System.Threading;
using log4net;
using Zenvitor.CommUtilities;
using GarbeNor;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 摄像头录制窗口类。
    /// </summary>
    public class WebcamRecordForm : RecControlBaseForm
    {
        /// <summary>
        /// 当录制开始后触发。
        /// </summary>
        public static event EventHandler OnRecordStarted = delegate { };

        #region Fields

        private ILog log = LogManager.GetLogger(typeof(WebcamRecordForm));
        /// <summary>
        /// Lock object guarding every read and write of the instance field in the Instance
        /// property.
        /// </summary>
        private static object instMutexObj = new object();
        private static WebcamRecordForm instance = null;

        /// <summary>
        /// Set true by OnRecStart and false by OnRecError, OnRecStopping and OnCloseButtonClicked.
        /// It decides what the start button does and blocks camera and resolution changes.
        /// </summary>
        private bool recording;
        /// <summary>
        /// The record built by the most recent StartRecording call, exposed through the static
        /// Record property.
        /// </summary>
        private IRecord startedRecord;
        /// <summary>
        /// Cache that maps a full device property text to the first "WxH" substring that
        /// GetResolutionText finds in it. Only texts that matched are stored.
        /// </summary>
        private Dictionary<string, string> resolutions = new Dictionary<string, string>();

        #endregion

        #region Fields auto-generated

        private System.ComponentModel.IContainer components;
        private Zenvitor.ScreenRecorder.Controls.PanelEx pnlControl;
        private Zenvitor.ScreenRecorder.Controls.PanelEx pnlCtrlBottom;
        private Zenvitor.ScreenRecorder.Controls.PanelEx pnlCtrlTop;
        private PictureBox picCamShow;
        private ComboBox cboOutputReso;
        private Label lblOutputReso;
        private ImageButton ibtnOptions;
        private ComboBox cboCameras;
        private Label lblSelCam;
        private ToolStripEx tsOperToolbar;
        private ToolStripButton tsbtnStart;
        private ToolStripButton tsbtnStop;
        private Label lblConnectCam;
        private PictureBox picAudioShow;
        #endregion

        /// <summary>
        /// 使用单件模式获取实例。
        /// </summary>
        public static WebcamRecordForm Instance
        {
            // Builds the form lazily on first access. Because OnClosed resets the field to null,
            // the next access after a close builds a fresh form instead of returning the closed
            // one.
            get
            {
                lock (instMutexObj)
                {
                    if (instance == null)
                    {
                        instance = new WebcamRecordForm();
                    }
                    return instance;
                }
            }

            // Used only by OnClosed, to drop the closed form.
            private set
            {
                lock (instMutexObj)
                {
                    instance = value;
                }
            }
        }

        /// <summary>
        /// 显示窗口。
        /// </summary>
        public static void ShowForm()
        {
            // Showing and then raising the form means a second call brings the existing window
            // forward rather than opening another one.
            Instance.Show();
            Instance.BringToFront();
        }

        #region Auto rec

        /// <summary>
        /// Getter / Setter for auto rec: webcam device to rec.
        /// </summary>
        public static WebCamDevice WebcamToAutoRecord { get; set; }

        /// <summary>
        /// Getter / Setter for auto rec: output video tag.
        /// </summary>
        public static string AutoRecTag { get; set; }

        /// <summary>
        /// Getter / Setter for auto rec: rec duration.
        /// </summary>
        public static int AutoRecDuration { get; set; }

        #endregion

        internal static IRecord Record
        {
            // Reads the field rather than Instance, so asking for Record never creates a form. It
            // returns null when no form exists.
            get { return instance != null ? instance.startedRecord : null; }
        }

        #region Private properties for webcam device

        private WebCamDevice selectedWebCamDevice;
        public WebCamDevice SelectedWebCamDevice
        {
            get
            {
                return selectedWebCamDevice;
            }

            private set
            {
                // Reacts only when the reference changes, so choosing the same device again starts
                // nothing.
                if (selectedWebCamDevice != value)
                {
                    WebCamDevice oldValue = selectedWebCamDevice;
                    selectedWebCamDevice = value;

                    OnSelectedWebcamDeviceChanged(oldValue, selectedWebCamDevice);
                }
            }
        }

        private WebCamDevice.DeviceProperty selectedDevicePropterty;
        private WebCamDevice.DeviceProperty SelectedDevicePropterty
        {
            get
            {
                return selectedDevicePropterty;
            }

            set
            {
                // Assigning null stores null, but OnSelectedDeviceProptertyChanged then does
                // nothing.
                if (selectedDevicePropterty != value)
                {
                    selectedDevicePropterty = value;
                    OnSelectedDeviceProptertyChanged();
                }
            }
        }

        #endregion

        private WebcamRecordForm()
        {
            InitializeComponent();

            // Makes any access to a control from another thread throw. That is why every Rec and
            // device callback that touches controls goes through SafeInvokeCallback.
            Control.CheckForIllegalCrossThreadCalls = true;

            Text = DefaultText;
            Font = Fonts.Font12;
            this.lblConnectCam.Font = Fonts.Font18;

            tsOperToolbar.Renderer = new RecCtrlEditToolStripRender();
            // These bounds are the clamp range used by UpdateFormSizeByResolution. The minimum is
            // 600x510, scaled for DPI.
            this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            this.MinimumSize = DpiProcessor.GetScaledSize(600, 510);

            // The player fills picCamShow. OnSelectedWebcamDeviceChanged finds it with OfType and
            // hands it to the selected device.
            picCamShow.Controls.Add(new UCWebcamPlayer() {
                Dock = DockStyle.Fill,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                Transparent = true,
            });

            // Rec events are static. Binding here and unbinding in OnFormClosing keeps a closed
            // form from handling recorder callbacks.
            BindRecEvents();

            AdjustToolStripItemSizes(tsOperToolbar, true);
            LoadVisualStyle();

            LangProcessor.LanguageChanged += new LangProcessor.LangChangedEventHandler(OnLanguageChanged);
            // Called once directly so the current language texts apply right away, not just on the
            // next change.
            OnLanguageChanged();
        }

        #region Override

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The audio box is visible only when an audio input is configured. StartRecording
            // draws the spectrum into it.
            this.picAudioShow.Visible = RecordEnv.UsingAudioInput != enumAudioInput.None;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Filling the list here, not in the constructor, means the device selection, preview
            // start and resize happen once the window has been shown.
            LoadWebcmaList();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Refresh();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cleanup runs only when nothing cancelled the close. The preview is stopped for
            // whatever device is current, which can be null.
            if (!e.Cancel)
            {
                RecordProcessor.StopWebcamDevicePreview(SelectedWebCamDevice);
                UnBindRecEvents();
                LangProcessor.LanguageChanged -= new LangProcessor.LangChangedEventHandler(OnLanguageChanged);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            Instance = null;
        }

        protected override void OnCloseButtonClicked()
        {
            // Close runs first, so when it isn't cancelled OnFormClosing has already unbound the
            // Rec events. The stop issued here therefore never reaches OnRecStopping on this form,
            // which is why the recording flag is reset by hand.
            this.Close();

            if (recording)
            {
                RecordProcessor.StopRecording();
                recording = false;
            }
        }
        #endregion

        #region Control events / Handler

        private void ibtnOptions_Click(object sender, EventArgs e)
        {
            if (SelectedWebCamDevice != null)
            {
                SelectedWebCamDevice.DisplayPropertyPage(this);
            }
        }

        private void tsbtnStart_Click(object sender, EventArgs e)
        {
            // The start button does three jobs: resume when paused, pause when recording,
            // otherwise start. It stays disabled until OnRecPaused or OnRecResumed enables it
            // again, which blocks repeated clicks while a change is pending.
            if (recording && Paused)
            {
                tsbtnStart.Enabled = false;
                RecordProcessor.ResumeRecording();
            }
            else if (recording && !Paused)
            {
                tsbtnStart.Enabled = false;
                RecordProcessor.PauseRecording();
            }
            else
            {
                StartRecording();
            }
        }

        private void tsbtnStop_Click(object sender, EventArgs e)
        {
            // Only requests the stop. Resetting state and closing the window happen later in
            // OnRecStopping.
            if (recording)
            {
                RecordProcessor.StopRecording();
            }
        }

        private void cboCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes are ignored while recording; StartRecording also disables both
            // combo boxes.
            if (!recording)
            {
                // An index of -1 yields null, which stops the old preview and empties and disables
                // the resolution list.
                SelectedWebCamDevice = cboCameras.SelectedIndex != -1 ? cboCameras.SelectedItem as WebCamDevice : null;
            }
        }

        private void cboOutputReso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UpdateResolutionList setting SelectedIndex to 0 comes through here, and that is how
            // the first resolution gets applied.
            if (recording || SelectedWebCamDevice == null)
            {
                return;
            }

            // The as-cast turns any item that isn't a DeviceProperty into null, which leaves the
            // device unchanged.
            SelectedDevicePropterty = cboOutputReso.SelectedItem as WebCamDevice.DeviceProperty;
        }

        #endregion

        #region Record events / Handler

        private void BindRecEvents()
        {
            Rec.onStart += new Rec.onStartEventHandler(OnRecStart);
            Rec.onError += new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording += new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused += new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume += new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping += new Rec.onStoppingEventHandler(OnRecStopping);
        }

        private void UnBindRecEvents()
        {
            Rec.onStart -= new Rec.onStartEventHandler(OnRecStart);
            Rec.onError -= new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording -= new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused -= new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume -= new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping -= new Rec.onStoppingEventHandler(OnRecStopping);
        }

        /// <summary>
        /// The identify argument is only logged. Recorder callbacks may arrive off the UI thread,
        /// so all control updates are marshalled.
        /// </summary>
        private void OnRecStart(string identify)
        {
            log.DebugFormat("OnRecStart: {0}.", identify);

            this.SafeInvokeCallback(() =>
            {
                recording = true;
                Paused = false;

                tsbtnStart.Text = Lang.Get("RecordPause");
                tsbtnStart.Image = ResMgr.Table.Pause24;
                tsbtnStop.Enabled = true;
            });
        }

        private void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            log.DebugFormat("OnRecError: {0}, {1}, {2}.", identify, erroCode.ToString(), message);

            this.SafeInvokeCallback(() =>
            {
                // An error puts the form back into its idle state and unlocks camera and
                // resolution selection for a new attempt.
                recording = false;
                Paused = false;

                tsbtnStart.Enabled = true;
                tsbtnStart.Text = Lang.Get("RecordStart");
                tsbtnStart.Image = ResMgr.Table.Start24;
                tsbtnStop.Enabled = false;

                cboCameras.Enabled = true;
                cboOutputReso.Enabled = true;
            });
        }

        private void OnRecRecording(string identify, long millisecond)
        {
            // Progress ticks only store the elapsed milliseconds and touch no controls, so nothing
            // is marshalled here.
            LastUpdateTime = millisecond;
        }

        private void OnRecPaused(string identify, long millisecond)
        {
            log.DebugFormat("OnRecPaused: {0}, {1}.", identify, millisecond);

            this.SafeInvokeCallback(() =>
            {
                Paused = true;
                LastUpdateTime = millisecond;

                // After a pause the button resumes the recording, so it gets the start icon and
                // the resume text.
                tsbtnStart.Enabled = true;
                tsbtnStart.Text = Lang.Get("RecordResume");
                tsbtnStart.Image = ResMgr.Table.Start24;
            });
        }

        private void OnRecResumed(string identify)
        {
            log.DebugFormat("OnRecResumed: {0}.", identify);

            this.SafeInvokeCallback(() =>
            {
                Paused = false;

                tsbtnStart.Enabled = true;
                tsbtnStart.Text = Lang.Get("RecordPause");
                tsbtnStart.Image = ResMgr.Table.Pause24;
            });
        }

        private void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            log.DebugFormat("OnRecStopping {0}, {1}, {2}, {3}.", new object[] { sessionID, stopType, outputFile, millisecond });


            this.SafeInvokeCallback(() =>
            {
                // A stop always closes the window. OnFormClosing then stops the preview and
                // unhooks all events.
                recording = false;
                Paused = false;

                this.Close();
            });
        }

        #endregion

        /// <summary>
        /// Items are compared to WebcamToAutoRecord with ==. Setting SelectedIndex raises
        /// cboCameras_SelectedIndexChanged, which sets SelectedWebCamDevice. If no device matched,
        /// the first one is chosen.
        /// </summary>
        private void LoadWebcmaList()
        {
            cboCameras.Items.Clear();

            foreach (var d in RecordEnv.WebCamDevices)
            {
                int pos = cboCameras.Items.Add(d);

                if (WebcamToAutoRecord == d)/*Auto rec*/
                {
                    cboCameras.SelectedIndex = pos;
                }
            }

            if (cboCameras.Items.Count > 0)
            {
                lblConnectCam.Visible = false;

                // Selecting a device in the next lines disables this button again until that
                // device raises onDeviceReady.
                tsbtnStart.Enabled = true;
                if (cboCameras.SelectedIndex == -1)
                {
                    cboCameras.SelectedIndex = 0;
                }
            }
            else
            {
                // With no cameras, every control is disabled and a connect hint image is shown in
                // the preview area.
                tsbtnStart.Enabled = false;

                lblConnectCam.Visible = true;

                cboCameras.Enabled = ibtnOptions.Enabled = false;
                picCamShow.SizeMode = PictureBoxSizeMode.CenterImage;
                picCamShow.Image = ResMgr.Table.ConnectWebcam;
            }
        }

        /// <summary>
        /// The old device's preview is stopped and its ready handler removed before the new device
        /// starts, so a late ready event from the old camera can't enable recording. All buttons
        /// stay off until OnWebcamDeviceReady runs.
        /// </summary>
        private void OnSelectedWebcamDeviceChanged(WebCamDevice oldDevice, WebCamDevice newDevice)
        {
            if (oldDevice != null)
            {
                RecordProcessor.StopWebcamDevicePreview(oldDevice);
                oldDevice.onDeviceReady -= new WebCamDevice.onDeviceReadyEventHandler(OnWebcamDeviceReady);
            }

            tsbtnStart.Enabled = false;
            tsbtnStop.Enabled = false;
            ibtnOptions.Enabled = false;

            if (newDevice != null)
            {
                ibtnOptions.Enabled = true;
                picCamShow.SizeMode = PictureBoxSizeMode.Zoom;

                // SelectedWebCamDevice already equals newDevice here, because the setter assigns
                // the field before calling this method.
                SelectedWebCamDevice.WebcamPlayer = picCamShow.Controls.OfType<UCWebcamPlayer>().FirstOrDefault();
                RecordProcessor.StartWebcamDevicePreview(newDevice, false);

                newDevice.onDeviceReady += new WebCamDevice.onDeviceReadyEventHandler(OnWebcamDeviceReady);
            }

            // Runs in both cases: with a device it selects the first resolution, and with null it
            // empties and disables the list.
            UpdateResolutionList();
        }

        private void OnSelectedDeviceProptertyChanged()
        {
            if (SelectedDevicePropterty != null)
            {
                // The property's Index is passed to the device. Its FrameSize is then used to
                // resize and re-centre the form.
                SelectedWebCamDevice.ChangeResolution(SelectedDevicePropterty.Index);

                UpdateFormSizeByResolution(SelectedDevicePropterty.FrameSize);
            }
        }

        /// <summary>
        /// The button is enabled on the UI thread. For auto-rec, a new thread waits 1000 ms and
        /// then marshals StartRecording back to the UI thread. The auto-rec properties are cleared
        /// only when StartRecording returns without throwing; after an exception they stay set, so
        /// the device's next ready event tries again.
        /// </summary>
        private void OnWebcamDeviceReady(WebCamDevice webcamDevice)
        {
            this.SafeInvokeCallback(() =>
            {
                tsbtnStart.Enabled = true;
                pnlControl.Refresh();
            });

            if (WebcamToAutoRecord != null && webcamDevice == WebcamToAutoRecord)  //auto start rec
            {
                Thread startRecThread = new Thread(new ThreadStart(() => 
                {
                    Thread.Sleep(1000);
                    this.SafeInvokeCallback(() =>
                    {
                        try
                        {
                            StartRecording();
                            WebcamToAutoRecord = null;
                            AutoRecTag = "";
                            AutoRecDuration = 0;
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error in auto start rec, {0}.", ex.Message);
                        }
                    });
                }));
                startRecThread.Start();
            }
        }

        /// <summary>
        /// The combo boxes are locked before the record is built and unlocked only if
        /// RecordProcessor.StartRecording returns false. After a successful start they stay locked
        /// until OnRecError, or until OnRecStopping closes the form.
        /// </summary>
        private void StartRecording()
        {
            WebCamDevice selWebCamDevice = SelectedWebCamDevice;
            if (selWebCamDevice == null) { return; }

            cboCameras.Enabled = false;
            cboOutputReso.Enabled = false;
            startedRecord = RecordFactory.CreateRecord(enumRecType.Webcam);
            startedRecord.FileFormat = AppConfig.OutputVideoFileFormat;
            startedRecord.RecOptions.WebcamDevice = selWebCamDevice;
            startedRecord.RecOptions.AudioInput = RecordEnv.UsingAudioInput;

            // Spectrum feedback is used only for a start made by the user with audio enabled. An
            // auto-rec start records audio without any feedback display.
            if (RecordEnv.UsingAudioInput != enumAudioInput.None && WebcamToAutoRecord == null)
            {
                startedRecord.RecOptions.AudioFeedbackDisplayBox = this.picAudioShow;
                startedRecord.RecOptions.AudioFeedbackType = enumAudioFeedback.Spectrum;
            }
            else
            {
                startedRecord.RecOptions.AudioFeedbackDisplayBox = null;
                startedRecord.RecOptions.AudioFeedbackType = enumAudioFeedback.None;
            }

            // An empty tag gives the default file name. Otherwise the tag and the configured
            // format shape the name.
            if (string.IsNullOrEmpty(AutoRecTag))
            {
                startedRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName();
            }
            else
            {
                startedRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName(AutoRecTag, AppConfig.OutputVideoFileFormat);
            }

            // For example, AutoRecDuration 60 makes the record stop itself after that duration;
            // zero leaves stopping to the user.
            if (AutoRecDuration > 0)
            {
                startedRecord.RecOptions.StopType = enumRecStopType.Duration;
                startedRecord.RecOptions.StopForDuration = AutoRecDuration;
            }
            else
            {
                startedRecord.RecOptions.StopType = enumRecStopType.Manual;
            }

            if (RecordProcessor.StartRecording(startedRecord))
            {
                OnRecordStarted(this, EventArgs.Empty);
            }
            else
            {
                cboCameras.Enabled = true;
                cboOutputReso.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing first means an old device's resolutions never remain. If the device has no
        /// properties, the list stays empty and its Enabled state is left as it was.
        /// </summary>
        private void UpdateResolutionList()
        {
            cboOutputReso.Items.Clear();

            if (SelectedWebCamDevice == null)
            {
                cboOutputReso.Enabled = false;
                return;
            }

            var temp = SelectedWebCamDevice.DeviceProperties;
            if (temp != null)
            {
                foreach (var p in temp)
                {
                    cboOutputReso.Items.Add(p);
                }
            }

            if (cboOutputReso.Items.Count > 0)
            {
                // Setting index 0 raises cboOutputReso_SelectedIndexChanged, which applies this
                // resolution and resizes the form.
                cboOutputReso.SelectedIndex = 0;
                cboOutputReso.Enabled = true;
            }
        }

        /// <summary>
        /// The pattern allows empty digit runs, so the first "x" in the text decides the match. For
        /// example, "MJPG 1280x720 30fps" gives "1280x720", while a text whose first x stands in a
        /// word gives just "x". Text without any x returns "" and is not cached.
        /// </summary>
        private string GetResolutionText(string devicePropText)
        {
            if (!string.IsNullOrEmpty(devicePropText))
            {
                if (resolutions.ContainsKey(devicePropText))
                {
                    return resolutions[devicePropText];
                }
                else
                {
                    Regex regRes = new Regex(@"\d*x\d*");
                    var m = regRes.Match(devicePropText);
                    if (m.Success)
                    {
                        string simpName = devicePropText.Substring(m.Index, m.Length);
                        resolutions.Add(devicePropText, simpName);

                        return simpName;
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// If either dimension is below the minimum, the whole size becomes the minimum. For
        /// example, 640x360 against 600x510 gives 600x510, because 360 is below 510. The maximum is
        /// checked only when the minimum was not hit.
        /// </summary>
        private void UpdateFormSizeByResolution(Size newSize)
        {
            if (newSize == Size.Empty)
            {
                return;
            }

            if (newSize.Width < this.MinimumSize.Width || newSize.Height < this.MinimumSize.Height)
            {
                newSize = this.MinimumSize;
            }
            else if (newSize.Width > this.MaximumSize.Width || newSize.Height > this.MaximumSize.Height)
            {
                newSize = this.MaximumSize;
            }

            // The form is hidden while it is resized and re-centred and then made visible, so it
            // is visible after this call even if it was hidden before.
            this.Visible = false;

            Size = newSize;
            var workRect = this.IsHandleCreated ? Screen.FromHandle(this.Handle).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            // Centres the form on the working area of its current screen. For example, a work area
            // at 0 with width 1920 and a form 800 wide gives Left = 0 + 960 - 400 = 560.
            this.Left = workRect.Left + (workRect.Width / 2) - (this.Width / 2);
            this.Top = workRect.Top + (workRect.Height / 2) - (this.Height / 2);

            picCamShow.Invalidate();
            UpdateLayout();

            this.Visible = true;
        }

        /// <summary>
        /// Only the first two parts of the split are parsed. The form's extra height beyond
        /// picCamShow is added so the preview area itself gets h pixels; for example, "1280x720"
        /// with a form height of 660 and a picture height of 450 gives 1280x930. Empty or
        /// unparseable text returns Size.Empty, which UpdateFormSizeByResolution ignores.
        /// </summary>
        private Size GetSizeForResolution(string resolutionText)
        {
            if (string.IsNullOrEmpty(resolutionText))
            {
                return Size.Empty;
            }

            var strSize = resolutionText.Split('x');
            if (strSize.Length < 2)
            {
                return Size.Empty;
            }

            int w, h;
            if (!int.TryParse(strSize[0], out w) || !int.TryParse(strSize[1], out h))
            {
                return Size.Empty;
            }

            return new Size(w, h + this.Height - picCamShow.Height);
        }

        private void LoadVisualStyle()
        {
            // The hover image also serves as the pressed image of the options button.
            tsbtnStart.Image = ResMgr.Table.Start24;
            tsbtnStop.Image = ResMgr.Table.Stop24;
            ibtnOptions.ImageNormal = ResMgr.Table.CameraOptionsNormal;
            ibtnOptions.ImageHover = ResMgr.Table.CameraOptionsHover;
            ibtnOptions.ImageDown = ResMgr.Table.CameraOptionsHover;
        }

        /// <summary>
        /// Both labels take the wider preferred width, so the two combo boxes line up in one
        /// column. Each combo is centred vertically on its label; for example, a label at top 0
        /// with height 40 and a combo preferred height of 25 gives 0 + 20 - 12 = 8.
        /// </summary>
        private void UpdateLayout()
        {
            this.SuspendLayout();

            int lblWidth = Math.Max(lblSelCam.PreferredWidth, lblOutputReso.PreferredWidth);
            lblSelCam.Width = lblOutputReso.Width = lblWidth;

            cboCameras.Left = lblSelCam.Right + 4;
            ibtnOptions.Left = cboCameras.Right + 8;
            cboCameras.Top = lblSelCam.Top + lblSelCam.Height / 2 - cboCameras.PreferredHeight / 2;

            cboOutputReso.Top = lblOutputReso.Top + lblOutputReso.Height / 2 - cboOutputReso.PreferredHeight / 2;
            cboOutputReso.Left = lblOutputReso.Right + 4;

            // The toolbar width is 200 scaled for horizontal DPI.
            tsOperToolbar.Width = DpiProcessor.GetScaledValue(200, ScaleXY.X);

            this.ResumeLayout();
        }

        private void OnLanguageChanged()
        {
            DefaultText = App.Name;
            UpdateRecordingTime();

            // Not recording shows Start. Recording and paused shows Resume. Recording and not
            // paused shows Pause.
            tsbtnStart.Text = recording ? Paused ? Lang.Get("RecordResume") : Lang.Get("RecordPause") : Lang.Get("RecordStart");
            tsbtnStop.Text = Lang.Get("RecordStop");
            lblConnectCam.Text = Lang.Get("RecordConnectCameraTip");
            lblSelCam.Text = Lang.Get("RecordSelectCamera");
            lblOutputReso.Text = Lang.Get("RecordOutputResolution");

            // New label texts change their preferred widths, so the layout is recomputed after
            // each language switch.
            UpdateLayout();
        }

        #region Auto-generated code

        /// <summary>
        /// Disposes the designer components container and then lets the base class dispose the
        /// form.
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
        /// Designer layout. picCamShow is added to Controls first, so it is docked last and fills
        /// the space left after pnlControl and lblConnectCam take the bottom. Both toolbar buttons
        /// and the resolution list start disabled until a device is selected and ready.
        /// </summary>
        private void InitializeComponent()
        {
            this.picCamShow = new System.Windows.Forms.PictureBox();
            this.pnlControl = new Zenvitor.ScreenRecorder.Controls.PanelEx();
            this.pnlCtrlBottom = new Zenvitor.ScreenRecorder.Controls.PanelEx();
            this.tsOperToolbar = new Zenvitor.ScreenRecorder.Controls.ToolStripEx();
            this.tsbtnStop = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStart = new System.Windows.Forms.ToolStripButton();
            this.cboOutputReso = new System.Windows.Forms.ComboBox();
            this.lblOutputReso = new System.Windows.Forms.Label();
            this.pnlCtrlTop = new Zenvitor.ScreenRecorder.Controls.PanelEx();
            this.picAudioShow = new System.Windows.Forms.PictureBox();
            this.ibtnOptions = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.cboCameras = new System.Windows.Forms.ComboBox();
            this.lblSelCam = new System.Windows.Forms.Label();
            this.lblConnectCam = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picCamShow)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.pnlCtrlBottom.SuspendLayout();
            this.tsOperToolbar.SuspendLayout();
            this.pnlCtrlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAudioShow)).BeginInit();
            this.SuspendLayout();
            // 
            // picCamShow
            // 
            this.picCamShow.BackColor = System.Drawing.Color.Black;
            this.picCamShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCamShow.Location = new System.Drawing.Point(0, 32);
            this.picCamShow.Margin = new System.Windows.Forms.Padding(0);
            this.picCamShow.Name = "picCamShow";
            this.picCamShow.Size = new System.Drawing.Size(800, 450);
            this.picCamShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCamShow.TabIndex = 5;
            this.picCamShow.TabStop = false;
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.pnlCtrlBottom);
            this.pnlControl.Controls.Add(this.pnlCtrlTop);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControl.Location = new System.Drawing.Point(0, 542);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(800, 80);
            this.pnlControl.TabIndex = 4;
            // 
            // pnlCtrlBottom
            // 
            this.pnlCtrlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.pnlCtrlBottom.Controls.Add(this.tsOperToolbar);
            this.pnlCtrlBottom.Controls.Add(this.cboOutputReso);
            this.pnlCtrlBottom.Controls.Add(this.lblOutputReso);
            this.pnlCtrlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCtrlBottom.Location = new System.Drawing.Point(0, 40);
            this.pnlCtrlBottom.Name = "pnlCtrlBottom";
            this.pnlCtrlBottom.Size = new System.Drawing.Size(800, 40);
            this.pnlCtrlBottom.TabIndex = 1;
            // 
            // tsOperToolbar
            // 
            this.tsOperToolbar.AutoSize = false;
            this.tsOperToolbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.tsOperToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOperToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnStop,
            this.tsbtnStart});
            this.tsOperToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsOperToolbar.Location = new System.Drawing.Point(604, 0);
            this.tsOperToolbar.Name = "tsOperToolbar";
            this.tsOperToolbar.Size = new System.Drawing.Size(196, 40);
            this.tsOperToolbar.TabIndex = 0;
            // 
            // tsbtnStop
            // 
            this.tsbtnStop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnStop.AutoToolTip = false;
            this.tsbtnStop.Enabled = false;
            this.tsbtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStop.Name = "tsbtnStop";
            this.tsbtnStop.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.tsbtnStop.Size = new System.Drawing.Size(44, 37);
            this.tsbtnStop.Text = "Stop";
            this.tsbtnStop.Click += new System.EventHandler(this.tsbtnStop_Click);
            // 
            // tsbtnStart
            // 
            this.tsbtnStart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnStart.AutoToolTip = false;
            this.tsbtnStart.Enabled = false;
            this.tsbtnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStart.Name = "tsbtnStart";
            this.tsbtnStart.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.tsbtnStart.Size = new System.Drawing.Size(44, 37);
            this.tsbtnStart.Text = "Start";
            this.tsbtnStart.Click += new System.EventHandler(this.tsbtnStart_Click);
            // 
            // cboOutputReso
            // 
            this.cboOutputReso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputReso.Enabled = false;
            this.cboOutputReso.FormattingEnabled = true;
            this.cboOutputReso.Location = new System.Drawing.Point(140, 6);
            this.cboOutputReso.Name = "cboOutputReso";
            this.cboOutputReso.Size = new System.Drawing.Size(210, 25);
            this.cboOutputReso.TabIndex = 3;
            this.cboOutputReso.SelectedIndexChanged += new System.EventHandler(this.cboOutputReso_SelectedIndexChanged);
            // 
            // lblOutputReso
            // 
            this.lblOutputReso.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOutputReso.Location = new System.Drawing.Point(0, 0);
            this.lblOutputReso.Name = "lblOutputReso";
            this.lblOutputReso.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.lblOutputReso.Size = new System.Drawing.Size(134, 40);
            this.lblOutputReso.TabIndex = 1;
            this.lblOutputReso.Text = "Output resolution:";
            this.lblOutputReso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCtrlTop
            // 
            this.pnlCtrlTop.Controls.Add(this.picAudioShow);
            this.pnlCtrlTop.Controls.Add(this.ibtnOptions);
            this.pnlCtrlTop.Controls.Add(this.cboCameras);
            this.pnlCtrlTop.Controls.Add(this.lblSelCam);
            this.pnlCtrlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCtrlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCtrlTop.Name = "pnlCtrlTop";
            this.pnlCtrlTop.Size = new System.Drawing.Size(800, 40);
            this.pnlCtrlTop.TabIndex = 4;
            // 
            // picAudioShow
            // 
            this.picAudioShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.picAudioShow.Location = new System.Drawing.Point(599, 0);
            this.picAudioShow.Name = "picAudioShow";
            this.picAudioShow.Size = new System.Drawing.Size(201, 40);
            this.picAudioShow.TabIndex = 3;
            this.picAudioShow.TabStop = false;
            this.picAudioShow.Visible = false;
            // 
            // ibtnOptions
            // 
            this.ibtnOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnOptions.ImageDown = null;
            this.ibtnOptions.ImageHover = null;
            this.ibtnOptions.ImageNormal = null;
            this.ibtnOptions.Location = new System.Drawing.Point(356, 12);
            this.ibtnOptions.Name = "ibtnOptions";
            this.ibtnOptions.Size = new System.Drawing.Size(16, 16);
            this.ibtnOptions.TabIndex = 2;
            this.ibtnOptions.Click += new System.EventHandler(this.ibtnOptions_Click);
            // 
            // cboCameras
            // 
            this.cboCameras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCameras.FormattingEnabled = true;
            this.cboCameras.ItemHeight = 17;
            this.cboCameras.Location = new System.Drawing.Point(140, 7);
            this.cboCameras.Name = "cboCameras";
            this.cboCameras.Size = new System.Drawing.Size(210, 25);
            this.cboCameras.TabIndex = 1;
            this.cboCameras.SelectedIndexChanged += new System.EventHandler(this.cboCameras_SelectedIndexChanged);
            // 
            // lblSelCam
            // 
            this.lblSelCam.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelCam.Location = new System.Drawing.Point(0, 0);
            this.lblSelCam.Name = "lblSelCam";
            this.lblSelCam.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.lblSelCam.Size = new System.Drawing.Size(134, 40);
            this.lblSelCam.TabIndex = 0;
            this.lblSelCam.Text = "Select web camera:";
            this.lblSelCam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConnectCam
            // 
            this.lblConnectCam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblConnectCam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblConnectCam.Location = new System.Drawing.Point(0, 482);
            this.lblConnectCam.Name = "lblConnectCam";
            this.lblConnectCam.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.lblConnectCam.Size = new System.Drawing.Size(800, 60);
            this.lblConnectCam.TabIndex = 6;
            this.lblConnectCam.Text = "Please connect a webcam";
            this.lblConnectCam.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // WebcamRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 622);
            this.Controls.Add(this.picCamShow);
            this.Controls.Add(this.lblConnectCam);
            this.Controls.Add(this.pnlControl);
            this.MinimizeBox = true;
            this.Name = "WebcamRecordForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebcamRecordForm";
            ((System.ComponentModel.ISupportInitialize)(this.picCamShow)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.pnlCtrlBottom.ResumeLayout(false);
            this.tsOperToolbar.ResumeLayout(false);
            this.tsOperToolbar.PerformLayout();
            this.pnlCtrlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAudioShow)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows a live preview of a chosen webcam in a window and records it, with start, pause, resume
 * and stop controls. Only one window exists at a time: the static Instance getter creates it
 * lazily, and OnClosed clears it. Choosing a camera starts its preview and fills the resolution
 * list. Choosing a resolution applies it to the device and resizes the window to fit the video.
 * The toolbar buttons call RecordProcessor, and the window only changes its recording state and
 * buttons when the static Rec events report back; OnRecStopping then closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorder.Processors;
using Zenvitor.ScreenRecorderLanguage;

namespace Zenvitor.ScreenRecorder.Forms
{
    /// <summary>
    /// 摄像头录制窗口
    /// </summary>
    public class WebcamRecordForm : RecControlBaseForm
    {
        #region 事件

        /// <summary>
        /// 当开始录制时发生
        /// </summary>
        public static event EventHandler OnRecordStarted = delegate { };

        #endregion

        #region 单例

        /// <summary>
        /// Lock object shared by both Instance accessors, so creating and clearing the window never
        /// interleave.
        /// </summary>
        private static object instMutexObj = new object();
        /// <summary>
        /// Stays null until the Instance getter first runs, and is set back to null in OnClosed so
        /// that the next ShowForm builds a new window instead of reusing a closed one.
        /// </summary>
        private static WebcamRecordForm instance = null;

        /// <summary>
        /// 获取单一实例
        /// </summary>
        static WebcamRecordForm Instance
        {
            get
            {
                // The null check and the creation both happen under the lock, so two callers at
                // once still get the same single window.
                lock (instMutexObj)
                {
                    if (instance == null)
                    {
                        instance = new WebcamRecordForm();
                    }
                    return instance;
                }
            }
            set
            {
                lock (instMutexObj)
                {
                    instance = value;
                }
            }
        }

        #endregion

        #region 公开函数&方法

        /// <summary>
        /// 打开面板
        /// </summary>
        public static void ShowForm()
        {
            // The first call creates the window through the Instance getter; later calls raise the
            // window that is already open.
            WebcamRecordForm.Instance.Show();
            WebcamRecordForm.Instance.BringToFront();
        }

        #endregion

        #region 内部属性

        internal static IRecord Record
        {
            get
            {
                // Reads the field rather than Instance, so asking for the record never creates a
                // window; it returns null when no window is open.
                if (instance != null)
                {
                    return instance.StartedRecord;
                }

                return null;
            }
        }

        #endregion

        #region 变量

        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(WebcamRecordForm));
        /// <summary>
        /// Becomes true only when Rec raises onStart (OnRecStart), not when the start is requested,
        /// and goes back to false on error, on stop or when the window is closed during recording.
        /// </summary>
        private bool recording = false;
        private WebCamDevice selectedWebCamDevice;
        private WebCamDevice.DeviceProperty selectedDevicePropterty;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.Panel pnlCtrlBottom;
        private System.Windows.Forms.Panel pnlCtrlTop;
        private System.Windows.Forms.PictureBox picCamShow;
        private System.Windows.Forms.ComboBox cboOutputReso;
        private System.Windows.Forms.Label lblOutputReso;
        private Zenvitor.ScreenRecorder.Controls.ImageButton ibtnOptions;
        private System.Windows.Forms.ComboBox cboCameras;
        private System.Windows.Forms.Label lblSelCam;
        private System.Windows.Forms.ToolStrip tsOperToolbar;
        private System.Windows.Forms.ToolStripButton tsbtnStart;
        private System.Windows.Forms.ToolStripButton tsbtnStop;
        private System.Windows.Forms.Label lblConnectCam;
        private System.Windows.Forms.PictureBox picAudioShow;

        #endregion

        #region 属性

        /// <summary>
        /// 输入的设备
        /// </summary>
        WebCamDevice SelectedWebCamDevice
        {
            get { return selectedWebCamDevice; }
            set
            {
                // Setting the same device again does nothing, so picking the current camera again
                // does not restart its preview.
                if (selectedWebCamDevice != value)
                {
                    // The old device is kept so the change handler can stop its preview and drop
                    // its ready subscription.
                    WebCamDevice oldWebCam = selectedWebCamDevice;
                    selectedWebCamDevice = value;
                    OnSelectedWebcamDeviceChanged(oldWebCam, selectedWebCamDevice);
                }
            }
        }

        /// <summary>
        /// 选中的设备属性
        /// </summary>
        WebCamDevice.DeviceProperty SelectedDevicePropterty
        {
            get { return selectedDevicePropterty; }
            set
            {
                // As with the device, setting the same resolution entry again does not reapply it
                // or resize the window.
                if (selectedDevicePropterty != value)
                {
                    selectedDevicePropterty = value;
                    OnSelectedDeviceProptertyChanged();
                }
            }
        }

        #endregion

        #region 构造函数

        private WebcamRecordForm()
        {
            InitializeComponent();

            this.Text = this.DefaultText;
            this.Font = Style.Fonts.Font12;
            this.lblConnectCam.Font = Style.Fonts.Font18;
            this.tsOperToolbar.Renderer = new Controls.RecControlToolStripRender();
            // These limits are the bounds that UpdateFormSizeByResolution clamps the window to.
            this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            this.MinimumSize = DpiProcessor.GetScaledSize(600, 510);

            // Only fills the camera list here; nothing is selected until OnShown, so the preview
            // does not start in the constructor.
            LoadWebcmaList();
            BindRecEvents();
          
            AdjustToolStripItemSizes(tsOperToolbar, true);
            LoadVisualStyle();

            // A static event holds onto this window; OnFormClosing removes the handler so a closed
            // window no longer receives language changes.
            Lang.LanguageChanged += new Lang.LanguageChangedEventHandler(OnLanguageChanged);

            #region 鼠标事件

            this.tsOperToolbar.MouseEnter += delegate(object sender, EventArgs e)
            {
                pnlCtrlBottom.Focus();
            };

            #endregion
        }

        #endregion

        #region 重写

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Applies the localized texts once at load, because the subscription above only covers
            // later changes.
            OnLanguageChanged();
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Selecting index 0 sets off the chain: SelectedWebCamDevice setter, then
            // OnSelectedWebcamDeviceChanged (starts the preview), then UpdateResolutionList, then
            // OnSelectedDeviceProptertyChanged (changes the resolution and resizes the window).
            if (cboCameras.Items.Count > 0)
            {
                cboCameras.SelectedIndex = 0;
            }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cleanup runs only when no handler has cancelled the close.
            if (!e.Cancel)
            {
                // Stops the preview of the current device, which is null when no camera was found.
                RecordProcessor.StopWebcamDevicePreview(SelectedWebCamDevice);

                UnBindRecEvents();

                Lang.LanguageChanged -= new Lang.LanguageChangedEventHandler(OnLanguageChanged);
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            Instance = null;
        }
        protected override void OnCloseButtonClicked()
        {
            // OnFormClosing has already unbound the Rec events by now, so this window will not get
            // OnRecStopping for the stop below; that is why recording is cleared by hand here.
            Close();
            if (recording)
            {
                RecordProcessor.StopRecording();
                recording = false;
            }
        }

        #endregion

        #region 窗体事件

        private void ibtnOptions_Click(object sender, EventArgs e)
        {
            if (SelectedWebCamDevice != null)
            {
                SelectedWebCamDevice.DisplayPropertyPage(this);
            }
        }
        private void tsbtnStart_Click(object sender, EventArgs e)
        {
            // The button does three jobs. When recording and paused it resumes, when recording it
            // pauses, and when idle it starts. It is disabled until OnRecResumed or OnRecPaused
            // enables it again, so repeated clicks cannot send a second request first.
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
                // The device pickers are enabled again only by OnRecError; after a normal stop the
                // window closes.
                StartRecording();

                //开始录制后禁用选择设备的控件
                cboCameras.Enabled = false;
                cboOutputReso.Enabled = false;
            }
        }

        private void tsbtnStop_Click(object sender, EventArgs e)
        {
            // After the stop, OnRecStopping closes the window.
            if (recording)
            {
                RecordProcessor.StopRecording();
            }
        }
  
        private void cboCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes are ignored while recording, so the camera of a running recording is never
            // swapped.
            if (!recording)
            {
                // When nothing is selected (-1) the device becomes null, which stops the old
                // preview and empties the resolution list.
                SelectedWebCamDevice = (cboCameras.SelectedIndex != -1) ? cboCameras.SelectedItem as WebCamDevice : null;
            }
        }

        private void cboOutputReso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear in UpdateResolutionList also lands here with a null item;
            // OnSelectedDeviceProptertyChanged ignores null.
            if (!recording && SelectedWebCamDevice != null)
            {
                SelectedDevicePropterty = cboOutputReso.SelectedItem as WebCamDevice.DeviceProperty;
            }
        }
  
        #endregion

        #region 业务方法

        /// <summary>
        /// 当选中的摄像头发生变化
        /// </summary>
        /// <param name="oldDevice">之前选择的设备</param>
        /// <param name="newDevice">新选择的设备</param>
        void OnSelectedWebcamDeviceChanged(WebCamDevice oldDevice, WebCamDevice newDevice)
        {
            // Unsubscribing means a late ready signal from the old camera can no longer enable
            // Start.
            if (oldDevice != null)
            {
                RecordProcessor.StopWebcamDevicePreview(oldDevice);

                oldDevice.onDeviceReady -= new WebCamDevice.onDeviceReadyEventHandler(OnWebcamDeviceReady);
            }

            // Everything stays disabled until the new device raises onDeviceReady
            // (OnWebcamDeviceReady enables Start). Stop waits for OnRecStart.
            tsbtnStart.Enabled = false;
            tsbtnStop.Enabled = false;
            ibtnOptions.Enabled = false;

            if (newDevice != null)
            {
                ibtnOptions.Enabled = true;
                picCamShow.SizeMode = PictureBoxSizeMode.Zoom;
                // The setter has already stored newDevice in the field, so this sets the preview
                // target on the new device before its preview starts.
                SelectedWebCamDevice.Displaybox = picCamShow;

                RecordProcessor.StartWebcamDevicePreview(newDevice);
                newDevice.onDeviceReady += new WebCamDevice.onDeviceReadyEventHandler(OnWebcamDeviceReady);
            }

            // Also runs when the new device is null, which empties and disables the resolution
            // list.
            UpdateResolutionList();
        }

        /// <summary>
        /// 当选中的设备属性发生变化时
        /// </summary>
        void OnSelectedDeviceProptertyChanged()
        {
            if (SelectedDevicePropterty != null)
            {
                // The device is switched by the entry's Index. The window size comes from the
                // "WxH" part of the entry's text.
                SelectedWebCamDevice.ChangeResolution(SelectedDevicePropterty.Index);

                UpdateFormSizeByResolution(GetResolutionText(SelectedDevicePropterty.ToString()));
            }
        }

        /// <summary>
        /// 更新分辨率列表
        /// </summary>
        void UpdateResolutionList()
        {
            // Clearing resets the selection, which fires cboOutputReso_SelectedIndexChanged with a
            // null item; that causes no change.
            cboOutputReso.Items.Clear();

            if (SelectedWebCamDevice == null)
            {
                cboOutputReso.Enabled = false;
                return;
            }

            WebCamDevice.DeviceProperty[] deviceProps = SelectedWebCamDevice.DeviceProperties;
            if (deviceProps != null)
            {
                foreach (WebCamDevice.DeviceProperty deviceProp in deviceProps)
                {
                    cboOutputReso.Items.Add(deviceProp);
                }
            }

            // Selecting the first entry fires the change handler, so the first resolution is
            // applied at once. With no entries, the combo keeps its current Enabled state.
            if (cboOutputReso.Items.Count > 0)
            {
                cboOutputReso.SelectedIndex = 0;
                cboOutputReso.Enabled = true;
            }
        }

        /// <summary>
        /// 获取分辨率文本
        /// </summary>
        /// <param name="devicePropText">设备属性文本</param>
        /// <returns>分辨率文本</returns>
        string GetResolutionText(string devicePropText)
        {
            if (!string.IsNullOrEmpty(devicePropText))
            {
                // Both digit runs are optional, so the leftmost "x" matches. For "MJPG 1280x720"
                // the result is "1280x720". For "Max 640x480" it is the lone "x" of "Max", which
                // GetSizeForResolution cannot parse, so there is no resize.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d*x\d*");
                System.Text.RegularExpressions.Match matchResu = reg.Match(devicePropText);
                if (matchResu.Success)
                {
                    return devicePropText.Substring(matchResu.Index, matchResu.Length);
                }
            }

            // An empty result makes GetSizeForResolution return Size.Empty, so the window keeps
            // its size.
            return "";
        }

        /// <summary>
        /// 根据给定的分辨率改变面板大小
        /// </summary>
        /// <param name="resolutionText">分辨率文本</param>
        void UpdateFormSizeByResolution(string resolutionText)
        {
            // This is the size of the whole window, not just the preview.
            Size size = GetSizeForResolution(resolutionText);

            if (size == Size.Empty)
            {
                return;
            }

            // If either side is too small, the whole size becomes MinimumSize, not only that side.
            // The minimum is checked first, so a size that is too narrow but too tall also gets
            // MinimumSize.
            if ((size.Width < this.MinimumSize.Width) || (size.Height < this.MinimumSize.Height))
            {
                size = MinimumSize;
            }
            else if ((size.Width > this.MaximumSize.Width) || (size.Height > this.MaximumSize.Height))
            {
                size = MaximumSize;
            }

            // Resizing, moving and the layout pass happen while the window is hidden, so it shows
            // again only once, at its new size and place.
            this.Visible = false;
            this.Size = size;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // Centers on the primary working area. For example, with an area 1920 wide starting at
            // 0 and a window 800 wide: 0 + 960 − 400 = 560.
            this.Left = workingArea.Left + ((workingArea.Width / 2) - (this.Width / 2));
            this.Top = workingArea.Top + ((workingArea.Height / 2) - (this.Height / 2));
            this.picCamShow.Invalidate();
            UpdateLayout();
            this.Visible = true;
        }

        /// <summary>
        /// 根据给定的分辨文本率获取窗体大小
        /// </summary>
        /// <param name="resolutionText">分辨文本率</param>
        /// <returns>窗体大小</returns>
        Size GetSizeForResolution(string resolutionText)
        {
            if (string.IsNullOrEmpty(resolutionText))
            {
                return Size.Empty;
            }

            // "1280x720" splits into ["1280","720"]. Any parts after the second are ignored.
            string[] resoParams = resolutionText.Split('x');
            if (resoParams.Length < 2)
            {
                return Size.Empty;
            }

            int width = 0, height = 0;
            if (!int.TryParse(resoParams[0], out width) ||
                !int.TryParse(resoParams[1], out height))
            {
                return Size.Empty;
            }

            // The width is the video width itself. The height adds everything outside the preview
            // (window height minus picture height), so the preview area matches the video height.
            // For example, with a window 622 tall and a preview 450 tall, 720 becomes 720 + 172 =
            // 892.
            return new Size(width, height + this.Height - this.picCamShow.Height);
        }

        /// <summary>
        /// 加载图标显示样式
        /// </summary>
        private void LoadVisualStyle()
        {
            #region 图标

            tsbtnStart.Image = Resource.ResourceMgr.ResourceTable.Start24;
            tsbtnStop.Image = Resource.ResourceMgr.ResourceTable.Stop24;
            ibtnOptions.ImageNormal = Resource.ResourceMgr.ResourceTable.CameraOptionsNormal;
            ibtnOptions.ImageHover = Resource.ResourceMgr.ResourceTable.CameraOptionsHover;
            ibtnOptions.ImageDown = Resource.ResourceMgr.ResourceTable.CameraOptionsHover;

            #endregion
        }

        /// <summary>
        /// 绑定录制的事件
        /// </summary>
        void BindRecEvents()
        {
            // These are static events. Each handler here must be removed in UnBindRecEvents with
            // the same method, or the closed window would keep receiving recording events.
            Rec.onStart += new Rec.onStartEventHandler(OnRecStart);
            Rec.onError += new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording += new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused += new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume += new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping += new Rec.onStoppingEventHandler(OnRecStopping);
        }

        /// <summary>
        /// 解除录制的事件
        /// </summary>
        void UnBindRecEvents()
        {
            Rec.onStart -= new Rec.onStartEventHandler(OnRecStart);
            Rec.onError -= new Rec.onErrorEventHandler(OnRecError);
            Rec.onRecording -= new Rec.onRecordingEventHandler(OnRecRecording);
            Rec.onPaused -= new Rec.onPausedEventHandler(OnRecPaused);
            Rec.onResume -= new Rec.onResumeEventHandler(OnRecResumed);
            Rec.onStopping -= new Rec.onStoppingEventHandler(OnRecStopping);
        }

        /// <summary>
        /// Turns the start button into Pause and enables Stop. The session id is only logged.
        /// </summary>
        void OnRecStart(string identify)
        {
            log.InfoFormat("OnRecStart: {0}.", identify);
            recording = true;
            Paused = false;
            this.tsbtnStart.Text = Lang.RecordPause;
            this.tsbtnStart.Image = Resource.ResourceMgr.ResourceTable.Pause24;
            this.tsbtnStop.Enabled = true;
        }
        /// <summary>
        /// Puts the window back in its idle state and enables the device pickers again, which were
        /// disabled in tsbtnStart_Click.
        /// </summary>
        void OnRecError(string identify, enumErrorCode erroCode, string message)
        {
            log.ErrorFormat("OnRecError: {0}, {1}, {2}.", identify, erroCode, message);
            recording = false;
            Paused = false;
            this.tsbtnStart.Enabled = true;
            this.tsbtnStart.Text = Lang.RecordStart;
            this.tsbtnStart.Image = Resource.ResourceMgr.ResourceTable.Start24;
            this.tsbtnStop.Enabled = false;
            this.cboCameras.Enabled = true;
            this.cboOutputReso.Enabled = true;
        }
        void OnRecRecording(string identify, long millisecond)
        {
            // Stores the elapsed milliseconds the recorder reports, for the base form's time
            // display.
            LastUpdateTime = millisecond;
        }
        void OnRecPaused(string identify, long millisecond)
        {
            log.DebugFormat("OnRecPaused: {0}, {1}.", identify, millisecond);
            Paused = true;
            LastUpdateTime = millisecond;
            this.tsbtnStart.Enabled = true;
            this.tsbtnStart.Text = Lang.RecordResume;
            this.tsbtnStart.Image = Resource.ResourceMgr.ResourceTable.Start24;
        }
        void OnRecResumed(string identify)
        {
            log.DebugFormat("OnRecResumed: {0}.", identify);
            Paused = false;
            this.tsbtnStart.Enabled = true;
            this.tsbtnStart.Text = Lang.RecordPause;
            this.tsbtnStart.Image = Resource.ResourceMgr.ResourceTable.Pause24;
        }
        /// <summary>
        /// Close runs OnFormClosing (stops the preview, unbinds events) and then OnClosed (clears
        /// Instance). The catch logs any failure so it does not pass back into the code that raised
        /// the event.
        /// </summary>
        void OnRecStopping(string sessionID, enumRecStopType stopType, string outputFile, long millisecond)
        {
            log.InfoFormat("OnRecStopping {0}, {1}, {2}, {3}.", sessionID, stopType, outputFile, millisecond);

            try
            {
                recording = false;
                Paused = false;
                //录制停止后整个界面关掉
                this.Close();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in OnRecStopping, {0}.", ex.Message);
            }
        }

        void OnWebcamDeviceReady(WebCamDevice webcamDevice)
        {
            // Reached once the previewed device is ready; it enables only Start.
            tsbtnStart.Enabled = true;
        }

        /// <summary>
        /// 开始录制
        /// </summary>
        void StartRecording()
        {
            // Reads the camera from the combo. The combo also drives SelectedWebCamDevice, so this
            // is normally the same device.
            WebCamDevice selectedWebCam = cboCameras.SelectedItem as WebCamDevice;
            if (selectedWebCam == null)
            {
                return;
            }

            // The audio level box is shown only when an audio input is configured, and only then
            // is it handed to the record as the feedback target.
            picAudioShow.Visible = (RecordEnv.UsingAudioInput != enumAudioInput.None);

            // StartedRecord is set before the start is tried, so Record exposes it even if
            // starting fails. The output path is the auto-save folder plus a date-time file name
            // and the format in lower case. OnRecordStarted is raised only when StartRecording
            // returns true.
            StartedRecord = RecordFactory.CreateRecord(enumRecType.Webcam);
            StartedRecord.RecOptions.WebcamDevice = selectedWebCam;

            if (picAudioShow.Visible)
            {
                StartedRecord.RecOptions.AudioFeedbackDisplayBox = picAudioShow;
                StartedRecord.RecOptions.AudioFeedbackType = enumAudioFeedback.ByColumn;
            }

            //输出文件
            StartedRecord.RecOptions.OutputFile = System.IO.Path.Combine(AppConfig.OutputAutoSaveDir, string.Format("{0}.{1}", FileNameProcessor.GenerateFileName(FileNameRule.Datetime), AppConfig.OutputVideoFileFormat.ToLower()));

            //开始录制
            if (RecordProcessor.StartRecording(StartedRecord))
            {
                //通知外部开始录制
                WebcamRecordForm.OnRecordStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 获取当前录制器
        /// </summary>
        internal IRecord StartedRecord
        {
            // Assigned only in StartRecording. It keeps the last record until the window is thrown
            // away.
            get;
            private set;
        }

        #endregion

        #region 界面设置

        /// <summary>
        /// Both labels take the larger preferred width so the two combos line up in one column.
        /// This runs after a language change, because new label texts change that width, and after
        /// a resize.
        /// </summary>
        void UpdateLayout()
        {
            //----------
            //下拉列表框部分
            this.SuspendLayout();

            //设置最大宽度
            int maxLabelWidth = Math.Max(lblSelCam.PreferredWidth, lblOutputReso.PreferredWidth);

            //摄像头设置部分
            lblSelCam.Width = maxLabelWidth;

            // The camera combo sits 4 px right of its label, and the options button 8 px right of
            // the combo.
            cboCameras.Left = lblSelCam.Right + 4;
            ibtnOptions.Left = cboCameras.Right + 8;

            //保证控件都显示在控件里
            cboCameras.Top = this.lblSelCam.Top + (this.lblSelCam.Height / 2) - (this.cboCameras.PreferredHeight / 2);

            //分辨率设置部分
            lblOutputReso.Width = maxLabelWidth;

            // Centers the combo on its label. For example, a label at 0 that is 40 tall with a
            // combo 25 tall gives 0 + 20 − 12 = 8.
            cboOutputReso.Top = this.lblOutputReso.Top + (this.lblOutputReso.Height / 2) - (this.cboOutputReso.PreferredHeight / 2);
            cboOutputReso.Left = lblOutputReso.Right + 4;

            //----------
            //图标部分
            tsOperToolbar.Width = DpiProcessor.GetScaledValue(196, ScaleXY.X);

            // The toolbar width above is scaled for DPI from 196, its design width.
            this.ResumeLayout();
        }

        #endregion

        #region 多语言

        /// <summary>
        /// 语言切换事件
        /// </summary>
        void OnLanguageChanged()
        {
            this.DefaultText = App.Name;

            UpdateRecordingTime();

            // The caption is picked from the current state, so switching language during a
            // recording keeps Pause or Resume correct.
            tsbtnStart.Text = recording ? (Paused ? Lang.RecordResume : Lang.RecordPause) : Lang.RecordStart;
            tsbtnStop.Text = Lang.RecordStop;

            // 无摄像头设备情况下
            lblConnectCam.Text = Lang.RecordConnectCameraTip;
            lblSelCam.Text = Lang.RecordSelectCamera;
            lblOutputReso.Text = Lang.RecordOutputResolution;

            UpdateLayout();
        }

        #endregion

        #region 实现

        /// <summary>
        /// 获取视频设备
        /// </summary>
        void LoadWebcmaList()
        {
            // The camera list is read only once, when the window is built. A camera plugged in
            // later appears only in a newly created window.
            this.cboCameras.Items.Clear();
            foreach (WebCamDevice device in RecordEnv.WebCamDevices)
            {
                this.cboCameras.Items.Add(device);
            }
            // Start is enabled here, but selecting the camera in OnShown disables it again until
            // that device reports ready.
            if (this.cboCameras.Items.Count > 0)
            {
                this.lblConnectCam.Visible = false;
                this.tsbtnStart.Enabled = true;
            }else
            {
                // With no camera, the tip and a placeholder image are shown. OnShown then selects
                // nothing, so no preview starts.
                this.tsbtnStart.Enabled = false;
                this.lblConnectCam.Visible = true;
                this.cboCameras.Enabled = this.ibtnOptions.Enabled = false;
                this.picCamShow.SizeMode = PictureBoxSizeMode.CenterImage;
                this.picCamShow.Image = Resource.ResourceMgr.ResourceTable.ConnectWebcam;
            }
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form disposes
        /// itself.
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picCamShow = new System.Windows.Forms.PictureBox();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.pnlCtrlBottom = new System.Windows.Forms.Panel();
            this.tsOperToolbar = new System.Windows.Forms.ToolStrip();
            this.tsbtnStop = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStart = new System.Windows.Forms.ToolStripButton();
            this.cboOutputReso = new System.Windows.Forms.ComboBox();
            this.lblOutputReso = new System.Windows.Forms.Label();
            this.pnlCtrlTop = new System.Windows.Forms.Panel();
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
            this.picCamShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCamShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCamShow.Location = new System.Drawing.Point(0, 32);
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

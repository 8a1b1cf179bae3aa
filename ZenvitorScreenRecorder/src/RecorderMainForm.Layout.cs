/*
 * Rebuilds the last chosen recording (type, region or audio format) from the persisted AppConfig
 * values and reflects it in the recording menus. It also writes changes to that choice back to the
 * same config keys and applies the window's visual style, DPI scaling and file-button layout.
 * LoadLastRecord reads RecLastRecordType, RecLastRecordRegion and RecLastRecordAudioFormat into an
 * IRecord held in LastRecord. OnLastRecordChanged does the reverse, storing the region as
 * "left,top,width,height", which is the string LoadLastRecord later hands to
 * RectangleHelper.RectangleFromString. AutoStartRecord reads LastRecord, so it does nothing until
 * a record has been loaded or chosen. SetStartButtonStyle keeps currentStartButtonStyle in step
 * with the images and text it puts on tsbtnStartRecord.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using Zenvitor.CommUtilities;
using Zenvitor.CommUtilities.VisualStyle;
using Zenvitor.CommUtilities.SystemUtilities;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenCaptureImage.Formats;
using GarbeNor.Record;
using GarbeNor.Record.MouseAuxiliary;
using GarbeNor.MouseHook;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Share;
using Zenvitor.Net.Upload;
using log4net;
using Zenvitor.ScreenCaptureUploader;
using Zenvitor;
using System.ComponentModel;
using Zenvitor.WinApi.Share;

namespace Zenvitor.ScreenRecorder
{
    public partial class RecorderMainForm : Zenvitor.ScreenRecorder.AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
    {
        #region layout load relative

        /// <summary>
        /// Creates a record of the saved type with the output format and, where the type needs one,
        /// the saved region. LastRecord is left untouched when the stored type matches no case or
        /// the region is unusable.
        /// </summary>
        void LoadLastRecord()
        {
            IRecord lastRecord = null;
            // The type is persisted as an int, so each case casts the enum; any stored value not
            // listed falls to default and leaves lastRecord null.
            switch (AppConfig.RecLastRecordType)
            {
                case (int)enumRecType.Region:
                    lastRecord = RecordFactory.CreateRecord(enumRecType.Region);
                    lastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
                    lastRecord.RecOptions.RecordRect = RectangleHelper.RectangleFromString(AppConfig.RecLastRecordRegion);
                    // A region whose parsed Width or Height is 0 or less, for example a stored
                    // "10,20,0,300", is treated as unreadable and the whole record is dropped.
                    if (lastRecord.RecOptions.RecordRect.Width <= 0 || lastRecord.RecOptions.RecordRect.Height <= 0)
                    {
                        log.ErrorFormat("Failed to parse last recgion, region, {0}.", AppConfig.RecLastRecordRegion);
                        lastRecord = null;
                    }
                    break;
                case (int)enumRecType.FullScreen:
                    lastRecord = RecordFactory.CreateRecord(enumRecType.FullScreen);
                    lastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
                    break;
                case (int)enumRecType.AroundMouse:
                    lastRecord = RecordFactory.CreateRecord(enumRecType.AroundMouse);
                    lastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
                    lastRecord.RecOptions.RecordRect = RectangleHelper.RectangleFromString(AppConfig.RecLastRecordRegion);
                    // Around-mouse recording keeps its capture size in the same saved region key,
                    // so it gets the same validity check as Region.
                    if (lastRecord.RecOptions.RecordRect.Width <= 0 || lastRecord.RecOptions.RecordRect.Height <= 0)
                    {
                        log.ErrorFormat("Failed to parse last recgion, around mouse, {0}.", AppConfig.RecLastRecordRegion);
                        lastRecord = null;
                    }
                    break;
                case (int)enumRecType.Webcam:
                    lastRecord = RecordFactory.CreateRecord(enumRecType.Webcam);
                    lastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
                    break;
                case (int)enumRecType.Audio:
                    lastRecord = RecordFactory.CreateRecord(enumRecType.Audio);
                    // Audio records take their file format from the saved audio format instead of
                    // OutputVideoFileFormat.
                    lastRecord.RecOptions.AudioFormat = AppConfig.RecLastRecordAudioFormat;
                    lastRecord.FileFormat = lastRecord.RecOptions.AudioFormat;
                    break;
                default:
                    break;
            }

            // With nothing valid to restore, the menus and LastRecord keep whatever state they
            // already had.
            if (lastRecord == null)
                return;

            // record rect & audio format
            this.LastRecord = lastRecord;
            log.InfoFormat("Loaded last record, {0}, {1}.", LastRecord.RecOptions.RecordType.ToString(), LastRecord.RecOptions.RecordRect.ToString());

            // do the logic size layout
            if (LastRecord.RecOptions.RecordType == enumRecType.AroundMouse)
            {
                try
                {
                    bool foundSize = false;
                    // Checks the around-mouse size entry whose Tag holds the same Size as the
                    // restored rectangle and unchecks every other entry.
                    foreach (ToolStripItem item in tsmiRecordAroundMouse.DropDownItems)
                    {
                        ToolStripMenuItem tsmi = item as ToolStripMenuItem;
                        if (tsmi != null)
                        {
                            // The !foundSize guard means only the first matching entry is checked,
                            // even if two entries carry equal sizes. A Tag that is null or not a
                            // Size makes the unboxing cast throw, which the catch below logs;
                            // entries handled before that point keep their new state.
                            tsmi.Checked = (!foundSize && LastRecord.RecOptions.RecordRect.Size == (Size)tsmi.Tag);
                            foundSize |= tsmi.Checked;
                        }
                    }

                    // The record is kept even when no entry matches; only a warning is written and
                    // no size entry stays checked.
                    if (!foundSize)
                        log.WarnFormat("Last around mouse sizenot found, {0}.", LastRecord.RecOptions.RecordRect.Size.ToString());
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error in finding around mouse menu item, {0}.", ex.Message);
                }
            }
            else if (LastRecord.RecOptions.RecordType == enumRecType.Audio)
            {
                bool foundAudio = false;
                // Audio entries are matched on their visible Text with an exact, case-sensitive
                // string comparison, and every entry whose Text equals the format is checked.
                foreach (ToolStripItem item in tsmiRecordAudio.DropDownItems)
                {
                    ToolStripMenuItem tsmi = item as ToolStripMenuItem;
                    if (tsmi != null)
                    {
                        tsmi.Checked = (LastRecord.RecOptions.AudioFormat == tsmi.Text);
                        foundAudio |= tsmi.Checked;
                    }
                }

                // Only a format that appears in the menu is pushed into
                // RecordEnv.UsingAudioFormat.
                if (foundAudio)
                {
                    RecordEnv.UsingAudioFormat = LastRecord.RecOptions.AudioFormat;
                }
                else
                {
                    log.WarnFormat("Last audio formt not found, {0}, changed to mp3.", LastRecord.RecOptions.AudioFormat);
                    // An unmatched format is replaced by "MP3" in both the record and the config.
                    // RecordEnv.UsingAudioFormat and the menu check marks are not changed on this
                    // path.
                    LastRecord.RecOptions.AudioFormat = AppConfig.RecLastRecordAudioFormat = "MP3";
                }
            }
        }

        /// <summary>
        /// Mirrors LastRecord into the start button, the five record-type check marks and the
        /// persisted config keys that LoadLastRecord reads.
        /// </summary>
        void OnLastRecordChanged()
        {
            // Without a record the button falls back to the Record style and all type entries are
            // unchecked; the saved config is left as it was.
            if (LastRecord == null)
            {
                SetStartButtonStyle(StartButtonStyle.Record);
                tsmiRecordRegion.Checked = false;
                tsmiRecordFullScreen.Checked = false;
                tsmiRecordAroundMouse.Checked = false;
                tsmiRecordWebcam.Checked = false;
                tsmiRecordAudio.Checked = false;
                return;
            }

            // During a recording the button style is not touched, so whatever style the recording
            // set (such as Stop) stays visible.
            if (!RecordProcessor.IsRecording)
                SetStartButtonStyle(StartButtonStyle.Start);

            enumRecType recType = LastRecord.RecOptions.RecordType;
            tsmiRecordRegion.Checked = (recType == enumRecType.Region);
            tsmiRecordFullScreen.Checked = (recType == enumRecType.FullScreen);
            tsmiRecordAroundMouse.Checked = (recType == enumRecType.AroundMouse);
            tsmiRecordWebcam.Checked = (recType == enumRecType.Webcam);
            tsmiRecordAudio.Checked = (recType == enumRecType.Audio);

            if (LastRecord != null)
            {
                AppConfig.RecLastRecordType = (int)recType;

                switch (recType)
                {
                    case enumRecType.Region:
                    case enumRecType.AroundMouse:
                    case enumRecType.FullScreen:
                        Rectangle rect = LastRecord.RecOptions.RecordRect;
                        // Width and height are stored, not right and bottom: a rectangle at
                        // (100,50) sized 640x480 is saved as "100,50,640,480".
                        AppConfig.RecLastRecordRegion = String.Format("{0},{1},{2},{3}", rect.Left, rect.Top, rect.Width, rect.Height);
                        break;
                    case enumRecType.Audio:
                        // Audio has no region, so the region key is cleared and the audio format
                        // is saved instead; Webcam reaches default and only clears the region.
                        AppConfig.RecLastRecordRegion = "";
                        AppConfig.RecLastRecordAudioFormat = LastRecord.RecOptions.AudioFormat;
                        break;
                    default:
                        AppConfig.RecLastRecordRegion = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Only the three screen-based types are repeated automatically; Webcam and Audio records,
        /// or a null LastRecord, never start a recording here.
        /// </summary>
        void AutoStartRecord()
        {
            if (LastRecord != null)
            {
                if (LastRecord.RecOptions.RecordType == enumRecType.Region ||
                    LastRecord.RecOptions.RecordType == enumRecType.FullScreen ||
                    LastRecord.RecOptions.RecordType == enumRecType.AroundMouse)
                {
                    log.InfoFormat("Trying to autoly start recording...");
                    RepeatLastRecord();
                }
            }
        }

        /// <summary>
        /// Start and the default (Record) style share the record images and differ only in the
        /// localized text key. Stop uses the same Stop16 image for normal, hover and pressed.
        /// </summary>
        void SetStartButtonStyle(StartButtonStyle style)
        {
            Image normal, hover, down;
            switch (style)
            {
                case StartButtonStyle.Start:
                    normal = ResMgr.Table.MainMenuRecordNormal;
                    hover = ResMgr.Table.MainMenuRecordHover;
                    down = ResMgr.Table.MainMenuRecordDown;
                    tsbtnStartRecord.Text = Zenvitor.CommUtilities.Lang.Get("RecordStart", false, false);
                    break;
                case StartButtonStyle.Stop:
                    normal = ResMgr.Table.Stop16;
                    hover = ResMgr.Table.Stop16;
                    down = ResMgr.Table.Stop16;
                    tsbtnStartRecord.Text = Zenvitor.CommUtilities.Lang.Get("RecordStop", false, false);
                    break;
                default:
                    normal = ResMgr.Table.MainMenuRecordNormal;
                    hover = ResMgr.Table.MainMenuRecordHover;
                    down = ResMgr.Table.MainMenuRecordDown;
                    tsbtnStartRecord.Text = Zenvitor.CommUtilities.Lang.Get("RecordRecord", false, false);
                    break;
            }

            tsbtnStartRecord.SetImages(normal, hover, down);
            // Saved after the images and text are applied, so the field always names the style
            // currently shown.
            currentStartButtonStyle = style;
        }

        #region dpi handle

        /// <summary>
        /// Rescales menus and the file grid for the current DPI. Separators are pinned to 1 pixel
        /// rather than scaled, so they stay hairlines at any DPI.
        /// </summary>
        void AdjustDpiLayout()
        {
            // resize the seperators
            lblSeperator1.Height = lblSeperator2.Height = 1;

            // resize the mian menu
            mainMenu.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            foreach (ToolStripItem item in mainMenu.Items)
            {
                // Top-level items are scaled from their current padding, so the result depends on
                // what they held before. Drop-down entries below instead start from fixed base
                // values.
                if (item != null)
                    item.Padding = DpiProcessor.GetScaledPadding(item.Padding.Left, item.Padding.Top, item.Padding.Right, item.Padding.Bottom);

                ToolStripDropDownItem tsmi = item as ToolStripDropDownItem;
                // Only one level of drop-down entries is visited, and separators and other
                // non-menu items keep their padding.
                if (tsmi != null && tsmi.HasDropDownItems)
                {
                    foreach (ToolStripItem subitem in tsmi.DropDownItems)
                    {
                        if (subitem is ToolStripMenuItem)
                        {
                            subitem.Padding = DpiProcessor.GetScaledPadding(0, 5, 0, 5);
                        }
                    }
                }
            }

            // resize the file list menu
            fileListMenu.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            // File-list and window menu entries get the same fixed 5-pixel vertical base padding
            // as the main menu drop-downs.
            foreach (ToolStripItem item in fileListMenu.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    item.Padding = DpiProcessor.GetScaledPadding(0, 5, 0, 5);
                }
            }

            // resize the window menu
            winMenu.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            foreach (ToolStripItem item in winMenu.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    item.Padding = DpiProcessor.GetScaledPadding(0, 5, 0, 5);
                }
            }

            // resize the notify icon menu
            notifyIconMenu.ImageScalingSize = DpiProcessor.GetScaledSize(notifyIconMenu.ImageScalingSize);
            // The notify icon menu scales its own current ImageScalingSize instead of a fixed
            // 16x16, and its entries use a tighter 4-pixel vertical base padding.
            foreach (ToolStripItem item in notifyIconMenu.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    item.Padding = DpiProcessor.GetScaledPadding(0, 4, 0, 4);
                }
            }

            // resize the file list view
            dgvFileList.ColumnHeadersHeight = DpiProcessor.GetScaledValue(dgvFileList.ColumnHeadersHeight, ScaleXY.Y);
            // Both heights are scaled on the Y axis only. The row template affects rows the grid
            // creates from then on, not rows that already exist.
            dgvFileList.RowTemplate.Height = DpiProcessor.GetScaledValue(dgvFileList.RowTemplate.Height, ScaleXY.Y);
        }

        #endregion

        #endregion

        #region event handles

        private void OnConfigChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region menu item click event handles



        #region others

        /// <summary>
        /// Opens a topmost comment-type feedback window owned by this form, prefilled with app
        /// name, version, language, type and the registered contact email.
        /// </summary>
        void ShowFeedback()
        {
            Zenvitor.CommUtilities.Feedback fb;
            fb = new Zenvitor.CommUtilities.Feedback(App.ReportName, App.Version, AppConfig.AppLanguage, AppConfig.AppType, true);
            fb.Contact = RegisterMgr.GetReisteredEmailFeedBack();
            fb.ParentWindow = this;
            fb.UrlSupport = Url.Support;
            fb.UrlForum = Url.Forum;
            fb.Topmost = true;
            fb.FeedbackType = enumFeedbackType.Comment;
            fb.LogoIcon = ResMgr.Table.AppIcon;
            // All log attachments share one try block, so an exception from one AddLogFile skips
            // the remaining files, but the feedback window still opens afterwards.
            try
            {
                fb.AddLogFile(Path.Combine(AppConfig.UserAppDataPath, "ScreenRecorder.log"));
                fb.AddLogFile(GarbeNor.Record.Config.LogFile);
                fb.AddLogFile(GarbeNor.Record.Config.LogFileVideo, true);
                fb.AddLogFile(GarbeNor.Record.Config.LogFileAudio, true);
                fb.AddLogFile(Zenvitor.CommUtilities.Config.CommUtilitiesLogFile);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in feedback adding log, {0}.", ex.Message);
            }
            fb.StartFeedback(true);
        }

        #endregion

        #endregion


        #region ui control

        /// <summary>
        /// Places the visible file-operation buttons from right to left along pnlOperButtons inside
        /// a suspended layout pass.
        /// </summary>
        private void UpdateLayout()
        {
            this.SuspendLayout();

            // resize the buttons
            const int padding = 10;
            int scaledPadding = DpiProcessor.GetScaledValue(padding, ScaleXY.X);
            // Starts one pixel plus one padding in from the panel's right edge; each button then
            // subtracts another padding before placing itself, so the rightmost gap is twice the
            // padding.
            int left = pnlOperButtons.ClientSize.Width - 1 - scaledPadding;

            // here lay out from right to left
            ImageButtonEx[] btns = new ImageButtonEx[] {
                this.ibtnDelete,
                this.ibtnRemove,
                this.ibtnUpload,
                this.ibtnEdit,
                this.ibtnOpenFolder,
                this.ibtnRename,
                this.ibtnPlay,
                this.ibtnConvert
            };

            // Walking the array backwards puts ibtnConvert rightmost and ibtnDelete leftmost.
            // Example with a width of 801 and a scaled padding of 10: left starts at 790; an
            // 80-wide Convert gets Left 700; a 60-wide Play then gets Left 630.
            for (int i = btns.Length - 1; i >= 0; i--)
            {
                // Hidden buttons are skipped without reserving space, so the visible ones close
                // up.
                if (btns[i].Visible)
                {
                    // UpdateSize runs before Width is read so the position uses the button's
                    // current size.
                    btns[i].UpdateSize();
                    left -= scaledPadding;
                    btns[i].Left = left - btns[i].Width;
                    left -= btns[i].Width;
                }
            }

            this.ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Accepts null and then does nothing.
        /// </summary>
        void DisableMenuShadow(ToolStripDropDown dropDown)
        {
            if (dropDown != null)
            {
                dropDown.DropShadowEnabled = false;
            }
        }

        /// <summary>
        /// Applies themed renderers, colors, icons and button color themes to the main window, its
        /// menus and the tray icon menu.
        /// </summary>
        void LoadVisualStyle()
        {
            notifyIcon.Icon = ResMgr.Table.AppIcon;
            // One renderer instance is shared by the three menus. It must be assigned before the
            // loop below, which copies mainMenu.Renderer onto each drop-down.
            mainMenu.Renderer = fileListMenu.Renderer = winMenu.Renderer = new MainToolstripRender();
            notifyIconMenu.Renderer = new NotifyIconToolStripRender();


            // Every entry here is dereferenced in the loop, so none of these drop-downs may be
            // null.
            ToolStripDropDown[] dropmenus = new ToolStripDropDown[]{
                                tsbtnStartRecord.DropDown,
                                tsmiRecordAroundMouse.DropDown,
                                tsmiRecordAudio.DropDown,
                                tsbtnAudioInput.DropDown,
                                tsbtnSettings.DropDown,
                                tsmiLanguage.DropDown,
                                tsbtnUpload.DropDown,
                                tsbtnHelp.DropDown
            };

            foreach (ToolStripDropDown t in dropmenus)
            {
                t.DropShadowEnabled = false;
                t.Renderer = mainMenu.Renderer;
            }

            pnlMainMenu.BackColor = ResMgr.Table.MainMenuNormalBackColor;
            pnlMainMenu.ForeColor = ResMgr.Table.MainMenuNormalForeColor;
            mainMenu.BackColor = ResMgr.Table.MainMenuNormalBackColor;

            // main menu images
            tsbtnStartRecord.SetImages(ResMgr.Table.MainMenuRecordNormal, ResMgr.Table.MainMenuRecordHover, ResMgr.Table.MainMenuRecordDown);
            // The start button receives the same three images that SetStartButtonStyle applies for
            // the Start and Record styles.
            tsbtnAudioInput.SetImages(ResMgr.Table.MainMenuAudioInputNormal, ResMgr.Table.MainMenuAudioInputHover, ResMgr.Table.MainMenuAudioInputDown);
            tsbtnScreenshot.SetImages(ResMgr.Table.MainMenuScreenshotNormal, ResMgr.Table.MainMenuScreenshotHover, ResMgr.Table.MainMenuScreenshotDown);
            tsbtnSettings.SetImages(ResMgr.Table.MainMenuToolsNormal, ResMgr.Table.MainMenuToolsHover, ResMgr.Table.MainMenuToolsDown);
            tsbtnUpload.SetImages(ResMgr.Table.MainMenuUploadNormal, ResMgr.Table.MainMenuUploadHover, ResMgr.Table.MainMenuUploadDown);
            tsbtnHelp.SetImages(ResMgr.Table.MainMenuHelpNormal, ResMgr.Table.MainMenuHelpHover, ResMgr.Table.MainMenuHelpDown);

            // main menu droplists images
            tsmiRecordRegion.SetImages(ResMgr.Table.RecordSelectRegionNormal, ResMgr.Table.RecordSelectRegionHover);
            tsmiRecordFullScreen.SetImages(ResMgr.Table.RecordFullscreenNormal, ResMgr.Table.RecordFullscreenHover);
            tsmiRecordAroundMouse.SetImages(ResMgr.Table.RecordAroundMouseNormal, ResMgr.Table.RecordAroundMouseHover);
            tsmiRecordWebcam.SetImages(ResMgr.Table.RecordWebcamNormal, ResMgr.Table.RecordWebcamHover);
            tsmiRecordAudio.SetImages(ResMgr.Table.RecordAudioNormal, ResMgr.Table.RecordAudioHover);
            tsmiRecordiOS.SetImages(ResMgr.Table.RecordiOSNormal, ResMgr.Table.RecordiOSHover);

            tsmiSchedule.SetImages(ResMgr.Table.TaskSchedulerNormal, ResMgr.Table.TaskSchedulerHover);
            tsmiOptions.SetImages(ResMgr.Table.OptionsNormal, ResMgr.Table.OptionsHover);
          
            tsmiUploadToYoutube.SetImages(ResMgr.Table.YouTubeNormal, ResMgr.Table.YouTubeHover);
            tsmiUploadToFtp.SetImages(ResMgr.Table.FtpNormal, ResMgr.Table.FtpHover);
            tsmiUploadSettings.SetImages(ResMgr.Table.OptionsNormal, ResMgr.Table.OptionsHover);

            tsmiRegister.SetImages(ResMgr.Table.RegisterNormal, ResMgr.Table.RegisterHover);
            tsmiUpdate.SetImages(ResMgr.Table.CheckForUpdateNormal, ResMgr.Table.CheckForUpdateHover);
            tsmiForum.SetImages(ResMgr.Table.ForumNormal, ResMgr.Table.ForumHover);
            tsmiCheckLog.SetImages(ResMgr.Table.ViewLogNormal, ResMgr.Table.ViewLogHover);
            tsmiSupport.SetImages(ResMgr.Table.SupportNormal, ResMgr.Table.SupportHover);
            tsmiAbout.SetImages(ResMgr.Table.AboutNormal, ResMgr.Table.AboutHover);
            tsmiShare.SetImages(ResMgr.Table.MainMenuShareNormal, ResMgr.Table.MainMenuShareHover);
            tsmiApps.SetImages(ResMgr.Table.MainMenuAppsNormal, ResMgr.Table.MainMenuAppsHover);

            // seperator color
            lblSeperator1.BackColor = ResMgr.Table.MainTopSeperatorColor;
            lblSeperator2.BackColor = ResMgr.Table.MainBottomSeperatorColor;

            // left bottom buttons
            if (App.IsFreeVersion)
            {
                // The free version shows every file button in the gray theme, including Delete.
                ibtnDelete.BackColorTheme = ibtnRemove.BackColorTheme = ibtnEdit.BackColorTheme = ibtnUpload.BackColorTheme
                    = ibtnConvert.BackColorTheme = ibtnOpenFolder.BackColorTheme = ibtnRename.BackColorTheme = ibtnPlay.BackColorTheme
                    = ImageButtonEx.ColorTheme.Gray;
            }
            else
            {
                // Otherwise Delete alone is red and the remaining seven buttons use the normal
                // theme.
                ibtnDelete.BackColorTheme = ImageButtonEx.ColorTheme.Red;
                ibtnRemove.BackColorTheme = ibtnEdit.BackColorTheme = ibtnUpload.BackColorTheme
                    = ibtnConvert.BackColorTheme = ibtnOpenFolder.BackColorTheme = ibtnRename.BackColorTheme =
                    ibtnPlay.BackColorTheme = ImageButtonEx.ColorTheme.Normal;
            }

            // context menus icon
            ctmiPlay.SetImages(ResMgr.Table.FileMenuPlayNormal, ResMgr.Table.FileMenuPlayHover);
            ctmiRename.SetImages(ResMgr.Table.FileMenuRenameNormal, ResMgr.Table.FileMenuRenameHover);
            ctmiUpload.SetImages(ResMgr.Table.FileMenuUploadNormal, ResMgr.Table.FileMenuUploadHover);
            ctmiSelectAll.SetImages(ResMgr.Table.FileMenuSelectAllNormal, ResMgr.Table.FileMenuSelectAllHover);
            ctmiRemove.SetImages(ResMgr.Table.FileMenuRemoveNormal, ResMgr.Table.FileMenuRemoveHover);
            ctmiDelete.SetImages(ResMgr.Table.FileMenuDeleteNormal, ResMgr.Table.FileMenuDeleteHover);
            ctmiOpenFolder.SetImages(ResMgr.Table.FileMenuOpenFolderNormal, ResMgr.Table.FileMenuOpenFolderHover);
            ctmiConvert.SetImages(ResMgr.Table.FileMenuConvertNormal, ResMgr.Table.FileMenuConvertHover);
            ctmiVideoEdit.SetImages(ResMgr.Table.FileMenuVideoEditNormal, ResMgr.Table.FileMenuVideoEditHover);

            // left bottom buttons icon
            ibtnDelete.Icon = ResMgr.Table.FileOperDelete;
            // These icons go on the same eight buttons that UpdateLayout positions.
            ibtnRemove.Icon = ResMgr.Table.FileOperRemove;
            ibtnEdit.Icon = ResMgr.Table.FileOperEdit;
            ibtnUpload.Icon = ResMgr.Table.FileOperUpload;
            ibtnConvert.Icon = ResMgr.Table.FileOperConvert;
            ibtnOpenFolder.Icon = ResMgr.Table.FileOperOpenFolder;
            ibtnRename.Icon = ResMgr.Table.FileOperRename;
            ibtnPlay.Icon = ResMgr.Table.FileOperPlay;

            //notify icon menu
            tsmiNiStartRec.Image = ResMgr.Table.MenuStart;
            // Tray menu entries take a single Image each, unlike the main menu entries, which get
            // separate normal and hover images.
            tsmiNiStopRec.Image = ResMgr.Table.MenuStop;
            tsmiNiShowRecToolbar.Image = ResMgr.Table.MenuShowToolbar;
            tsmiNiShowMainWin.Image = ResMgr.Table.MenuShowMainWin;
            tsmiNiOptions.Image = ResMgr.Table.MenuSettings;
            tsmiNiExit.Image = ResMgr.Table.MenuExit;
        }
    }
}

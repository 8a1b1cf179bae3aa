using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GarbeNor.Record;
using log4net;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
	public partial class RecorderMainForm : AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(RecorderMainForm));

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlContent;
		private System.Windows.Forms.Panel pnlDataList;
		private Zenvitor.ScreenRecorder.Controls.DataGridViewMain dgvFileList;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDuration;
		private Zenvitor.ScreenRecorder.Controls.DataGridViewStatusColumn colStatus;
		private System.Windows.Forms.ContextMenuStrip fileListMenu;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiPlay;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiRename;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiUpload;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiSelectAll;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiRemove;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiOpenFolder;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiConvert;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx ctmiVideoEdit;
		private System.Windows.Forms.Label lblSeperator1;
		private System.Windows.Forms.Panel pnlOperBar;
		private System.Windows.Forms.Panel pnlOperButtons;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnConvert;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnPlay;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnRename;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnOpenFolder;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnEdit;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnUpload;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnRemove;
		private Zenvitor.ScreenRecorder.Controls.ImageButtonEx ibtnDelete;
		private System.Windows.Forms.Label lblSeperator2;
		private System.Windows.Forms.Panel pnlMainMenu;
		private Zenvitor.ScreenRecorder.Controls.ToolStripEx mainMenu;
		private Zenvitor.ScreenRecorder.Controls.ToolStripSplitButtonEx tsbtnStartRecord;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordRegion;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordFullScreen;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordWindow;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordAroundMouse;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordWebcam;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordAudio;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRecordiOS;
		private Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx tsbtnAudioInput;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiAudioNone;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiAudioSysSound;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiAudioMicrophone;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiAudioSysAndMic;
		private Zenvitor.ScreenRecorder.Controls.ToolStripSplitButtonEx tsbtnScreenshot;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiCaptureCursor;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiHideInterface;
		private Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx tsbtnUpload;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiUploadToYoutube;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiUploadToFtp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiUploadSettings;
		private Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx tsbtnSettings;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiOptions;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiSchedule;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiLanguage;
		private Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx tsbtnHelp;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiRegister;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiUpdate;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiForum;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiSupport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiCheckLog;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiAbout;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiVideoDownloadCapture;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiPhoneManager;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiScreenCapturePro;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiOnlineVideoConverter;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiOnlineAudioRecorder;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiStartRec;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiStopRec;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiShowRecToolbar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiShowMainWin;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiOptions;
		private System.Windows.Forms.ToolStripMenuItem tsmiNiExit;
		private System.Windows.Forms.ContextMenuStrip winMenu;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiShare;
		private Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx tsmiApps;

		private IRecord lastRecord;
		private List<RecordAVFile> avFileList = new List<RecordAVFile>();
		private object fileListMutexObj = new object();
		private System.Timers.Timer notifyIconTimer;
		private int notifyIconTimerTickCount;
		private StartButtonStyle currentStartButtonStyle = StartButtonStyle.Record;

		/// <summary>
		/// Setting it restyles the start button, checks the record menu and saves it to the config.
		/// </summary>
		private IRecord LastRecord
		{
			get { return this.lastRecord; }
			set
			{
				this.lastRecord = value;
				this.OnLastRecordChanged();
			}
		}

		public static RecorderMainForm Instance
		{
			get
			{
				lock (instMutexOjb)
				{
					if (instance == null)
					{
						instance = new RecorderMainForm();
					}
					return instance;
				}
			}
		}

		private RecorderMainForm()
		{
			this.InitializeComponent();
			this.MainNotifyIcon = this.notifyIcon;
			this.LoadVisualStyle();
			this.AdjustDpiLayout();
			LangProcessor.LoadUILangItems(this.tsmiLanguage);
			this.LoadRecordSubItems();
			LangProcessor.LanguageChanged += this.OnLanguageChanged;
			this.OnLanguageChanged();
			this.UpdateAudioInputChecks();
			this.tsmiCaptureCursor.Checked = AppConfig.CaptureIncludeCursor;
			this.tsmiHideInterface.Checked = AppConfig.CaptureHideInterface;
			this.BindFileListEvents();

			this.avFileList = VidoeFileMgr.LoadFileInfo();
			for (int i = 0; i < this.avFileList.Count; i++)
			{
				this.dgvFileList.Rows.Add();
				this.SetFileRow(i, this.avFileList[i]);
			}
			this.DeselectAllItems();
			this.UpdateOperButtons();

			Rec.onStart += delegate(string identify)
			{
				this.SafeInvokeCallback(delegate()
				{
					this.SetStartButtonStyle(StartButtonStyle.Stop);
					this.tsbtnStartRecord.Enabled = true;
					this.tsmiNiStartRec.Text = Lang.Get("RecordPause");
					this.tsmiNiStopRec.Enabled = this.tsmiNiShowRecToolbar.Enabled = true;
					this.StartNotifyIconTimer();
				});
			};
			Rec.onRecording += delegate(string identify, long millisecond)
			{
				this.SafeInvokeCallback(delegate() { this.UpdateStatus(millisecond); });
			};
			Rec.onPaused += delegate(string identify, long millisecond)
			{
				this.SafeInvokeCallback(delegate()
				{
					this.tsmiNiStartRec.Text = Lang.Get("RecordResume");
					this.UpdateStatus(millisecond);
				});
			};
			Rec.onResume += delegate(string identify)
			{
				this.SafeInvokeCallback(delegate() { this.tsmiNiStartRec.Text = Lang.Get("RecordPause"); });
			};
			Rec.onStoppedEventHandler onStopped = delegate(string identify, enumRecStopType stopType, string outputFile)
			{
				this.StopNotifyIconTimer();
				this.SafeInvokeCallback(delegate()
				{
					this.tsmiNiStopRec.Enabled = false;
					this.notifyIcon.Icon = ResMgr.Table.AppIcon;
				});
			};
			Rec.onStopped += onStopped;
			Rec.onStopped += this.OnRecStopped;
			Rec.onProcessing += this.OnRecProcessing;
			Rec.onCompleted += this.OnRecCompleted;
			Rec.onError += delegate(string identify, enumErrorCode erroCode, string message)
			{
				// An error ends the recording with no stop event, so the stop's handlers put the window and tray back.
				onStopped(identify, enumRecStopType.Cancel, "");
				this.OnRecStopped(identify, enumRecStopType.Cancel, "");
				this.SafeInvokeCallback(delegate() { this.ShowRecErrorMessage(erroCode, message); });
			};
			RecordProcessor.StartingRec += this.OnRecordProcessorStartingRec;
			this.BindUploadEvents();
			// A click on the status cell of a row that is uploading stops the upload.
			this.dgvFileList.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
			{
				DataGridViewStatusCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : this.dgvFileList[e.ColumnIndex, e.RowIndex] as DataGridViewStatusCell;
				if (cell != null && cell.Status == DataGridViewStatus.Processing)
				{
					this.OnStatusCellOperStopClick(cell, e);
				}
			};
			ScheduleTaskProcessor.AttacthObserver(this);
			AppConfig.RegisterPropertyChangedHanler(new PropertyChangedEventHandler(this.OnConfigChanged));
			this.LoadLastRecord();
			this.OnLastRecordChanged();
		}

		/// <summary>
		/// Shows the main window if it is hidden or minimized and brings it to the front.
		/// </summary>
		public static void ShowForm()
		{
			RecorderMainForm form = Instance;
			form.SafeInvokeCallback(delegate() { form.ActivateMe(); });
		}

		/// <summary>
		/// Hides the main window; returns true if it was visible before.
		/// </summary>
		public static bool HideForm()
		{
			RecorderMainForm form = Instance;
			bool wasVisible = form.Visible;
			form.SafeInvokeCallback(delegate() { form.Hide(); });
			return wasVisible;
		}

		/// <summary>
		/// Handler of the start-recording hotkey.
		/// </summary>
		public static void QuickRecord()
		{
			Instance.DoRecord(QuickRecordType.NotCare);
		}

		/// <summary>
		/// NotCare and RepeatLast repeat the last record, or record a region when there is none;
		/// AllInOne records a region and Fullscreen the whole screen. Returns whether a recording runs.
		/// </summary>
		internal bool DoRecord(QuickRecordType type)
		{
			if (RecordProcessor.IsRecording)
			{
				return false;
			}
			if (type == QuickRecordType.Fullscreen)
			{
				this.RecordFullscreen(null);
			}
			else if (type != QuickRecordType.AllInOne && this.LastRecord != null)
			{
				this.RepeatLastRecord();
			}
			else
			{
				this.RecordRegion();
			}
			return RecordProcessor.IsRecording;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// The buttons are laid out once they are visible; hidden ones leave no gap.
			this.UpdateLayout();
			bool needSetHotkey = false;
			this.RegisterHotkey(ref needSetHotkey, false);
			if (needSetHotkey)
			{
				OptionsForm.ShowForm(this, OptionsForm.OptionTab.General);
			}
			this.CheckLicense();
			this.CheckUpdate(false);
			if (AppConfig.RecRecordOnStart)
			{
				this.AutoStartRecord();
			}
		}

		/// <summary>
		/// The close button asks (unless told not to) whether to go to the tray or exit; the tray
		/// exit item and system shutdown always exit.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (!this.directExiting && e.CloseReason == CloseReason.UserClosing)
			{
				if (AppConfig.AppExitConfirm)
				{
					using (CloseActionForm closeActionForm = new CloseActionForm())
					{
						if (closeActionForm.ShowDialog(this) != DialogResult.OK)
						{
							e.Cancel = true;
							return;
						}
					}
				}
				if (AppConfig.AppCloseToTray)
				{
					e.Cancel = true;
					this.AppHideToTray();
					return;
				}
			}
			this.AppExit();
			base.OnFormClosing(e);
		}

		public void OnScheduleTaskNotify(bool hasTask, int countDown, string taskName, bool running)
		{
			if (!hasTask)
			{
				this.TaskStatusStr = Lang.Get("SchedulerTaskNoScheduleTask");
			}
			else if (running)
			{
				this.TaskStatusStr = string.Format("{0} {1}", taskName, Lang.Get("SchedulerTaskRunning"));
			}
			else
			{
				this.TaskStatusStr = string.Format("{0} {1}", Lang.Get("SchedulerTaskWaiting"), TimeProcessor.SecondToFormattedTime(countDown));
			}
		}

		#region file list

		/// <summary>
		/// Updates the row of a file already listed (same full path), or adds it at the top of the
		/// list and the grid. A file that is no longer processing makes the buttons follow it.
		/// </summary>
		internal void UpdateFile(RecordAVFile file, bool processing)
		{
			int index;
			lock (this.fileListMutexObj)
			{
				index = this.avFileList.FindIndex(f => f != null && f.FullPath == file.FullPath);
				if (index < 0)
				{
					this.avFileList.Insert(0, file);
				}
				else
				{
					this.avFileList[index] = file;
				}
			}
			if (index < 0)
			{
				index = 0;
				this.dgvFileList.Rows.Insert(0, 1);
			}
			this.SetFileRow(index, file);
			if (!processing)
			{
				this.UpdateOperButtons();
			}
		}

		private void SetFileRow(int index, RecordAVFile file)
		{
			DataGridViewRow row = this.dgvFileList.Rows[index];
			row.Cells[0].Value = file.FileName;
			row.Cells[0].ToolTipText = file.FullPath;
			row.Cells[1].Value = file.Size;
			row.Cells[2].Value = file.Duration;
			DataGridViewStatusCell statusCell = row.Cells[3] as DataGridViewStatusCell;
			if (statusCell != null)
			{
				statusCell.FtpUrl = file.FtpUrl;
				statusCell.YoutubeUrl = file.YoutubeUrl;
			}
		}

		private void PlayItem(int index)
		{
			RecordAVFile file = this.GetFileAt(index);
			if (file != null && file.CanOperate && this.CheckFileExists(file))
			{
				VidoeFileMgr.PlayFile(file);
			}
		}

		private void DeselectAllItems()
		{
			this.dgvFileList.ClearSelection();
		}

		private RecordAVFile GetFileAt(int index)
		{
			lock (this.fileListMutexObj)
			{
				return (index >= 0 && index < this.avFileList.Count) ? this.avFileList[index] : null;
			}
		}

		/// <summary>
		/// Single-file actions act on the last selected row.
		/// </summary>
		private RecordAVFile GetLastSelectedFile()
		{
			int count = this.dgvFileList.SelectedRows.Count;
			return count > 0 ? this.GetFileAt(this.dgvFileList.SelectedRows[count - 1].Index) : null;
		}

		private bool CheckFileExists(RecordAVFile file)
		{
			if (!file.Exists)
			{
				MessageBoxForm.Show(string.Format("{0}\n{1}", Lang.Get("RecordFileNotFound"), file.FullPath), Lang.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return file.Exists;
		}

		private void BindFileListEvents()
		{
			this.ibtnPlay.Click += delegate { this.PlaySelectedItem(); };
			this.ctmiPlay.Click += delegate { this.PlaySelectedItem(); };
			this.ibtnRename.Click += delegate { this.RenameSelectedItem(); };
			this.ctmiRename.Click += delegate { this.RenameSelectedItem(); };
			this.ibtnUpload.Click += delegate { this.tsbtnUpload.ShowDropDown(); };
			this.ctmiUpload.Click += delegate { this.tsbtnUpload.ShowDropDown(); };
			this.ctmiSelectAll.Click += delegate
			{
				if (this.dgvFileList.Rows.Count > 0 && this.dgvFileList.SelectedRows.Count == this.dgvFileList.Rows.Count)
				{
					this.DeselectAllItems();
				}
				else
				{
					this.dgvFileList.SelectAll();
				}
			};
			this.ibtnRemove.Click += delegate { this.RemoveSelectedItems(false); };
			this.ctmiRemove.Click += delegate { this.RemoveSelectedItems(false); };
			this.ibtnDelete.Click += delegate { this.DeleteSelectedItems(); };
			this.ctmiDelete.Click += delegate { this.DeleteSelectedItems(); };
			this.ibtnOpenFolder.Click += delegate { this.OpenFolderSelectedItem(); };
			this.ctmiOpenFolder.Click += delegate { this.OpenFolderSelectedItem(); };
			this.ibtnEdit.Click += delegate { this.VideoEditSelectedItems(); };
			this.ctmiVideoEdit.Click += delegate { this.VideoEditSelectedItems(); };
			this.dgvFileList.HotKeyEvent += delegate(object sender, DataGridViewEx.HotKeyEventArgs e)
			{
				switch (e.KeyData)
				{
				case Keys.Delete:
					this.DeleteSelectedItems();
					break;
				case Keys.F2:
					this.RenameSelectedItem();
					break;
				case Keys.A | Keys.Control:
					this.dgvFileList.SelectAll();
					break;
				}
			};
		}

		private void PlaySelectedItem()
		{
			int count = this.dgvFileList.SelectedRows.Count;
			if (count > 0)
			{
				this.PlayItem(this.dgvFileList.SelectedRows[count - 1].Index);
			}
		}

		/// <summary>
		/// Edits the title of the last selected file in place; dgvFileList_CellEndEdit renames it.
		/// </summary>
		private void RenameSelectedItem()
		{
			RecordAVFile file = this.GetLastSelectedFile();
			if (file == null || !file.CanOperate || !this.CheckFileExists(file))
			{
				return;
			}
			DataGridViewRow row = this.dgvFileList.SelectedRows[this.dgvFileList.SelectedRows.Count - 1];
			// Rows are read-only (RowTemplate); only the name cell of this row becomes editable.
			row.ReadOnly = false;
			foreach (DataGridViewCell rowCell in row.Cells)
			{
				rowCell.ReadOnly = (rowCell.ColumnIndex != 0);
			}
			DataGridViewCell cell = row.Cells[0];
			this.dgvFileList.CurrentCell = cell;
			cell.Value = file.FileTitle;
			this.dgvFileList.BeginEdit(true);
		}

		/// <summary>
		/// Asks first; the files leave the disk too when "delete from disk" stays checked (the
		/// choice is kept in AppConfig.RecDeleteFromDisk).
		/// </summary>
		private void DeleteSelectedItems()
		{
			bool fromDisk = AppConfig.RecDeleteFromDisk;
			if (this.dgvFileList.SelectedRows.Count > 0 && MessageBoxForm.Show(this, Lang.Get("RecordDeleteTip"), Lang.Get("RecordDelete"), Lang.Get("DeleteFromDisk"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, true, ref fromDisk) == DialogResult.OK)
			{
				AppConfig.RecDeleteFromDisk = fromDisk;
				this.RemoveSelectedItems(fromDisk);
			}
		}

		/// <summary>
		/// Takes the selected, finished files out of the list and the grid and saves the list; with
		/// deleteFromDisk the files go to the recycle bin too.
		/// </summary>
		internal void RemoveSelectedItems(bool deleteFromDisk)
		{
			List<string> paths = new List<string>();
			List<int> indexes = new List<int>();
			foreach (DataGridViewRow row in this.dgvFileList.SelectedRows)
			{
				RecordAVFile file = this.GetFileAt(row.Index);
				if (file != null && file.CanOperate)
				{
					paths.Add(file.FullPath);
					indexes.Add(row.Index);
				}
			}
			indexes.Sort();
			lock (this.fileListMutexObj)
			{
				for (int i = indexes.Count - 1; i >= 0; i--)
				{
					this.avFileList.RemoveAt(indexes[i]);
					this.dgvFileList.Rows.RemoveAt(indexes[i]);
				}
				VidoeFileMgr.SaveFileInfo(this.avFileList);
			}
			if (deleteFromDisk)
			{
				VidoeFileMgr.DeleteFiles(paths);
			}
		}

		/// <summary>
		/// With nothing selected the output folder opens, else the selected file's folder.
		/// </summary>
		private void OpenFolderSelectedItem()
		{
			RecordAVFile file = this.GetLastSelectedFile();
			if (file == null)
			{
				FileDirectoryProcessor.OpenDirectory(AppConfig.OutputAutoSaveDir, "");
			}
			else if (this.CheckFileExists(file))
			{
				FileDirectoryProcessor.OpenDirectory(file.Directory, file.FullPath);
			}
		}

		/// <summary>
		/// Opens the video editor with the selected files that exist, each quoted.
		/// </summary>
		private void VideoEditSelectedItems()
		{
			StringBuilder args = new StringBuilder();
			foreach (DataGridViewRow row in this.dgvFileList.SelectedRows)
			{
				RecordAVFile file = this.GetFileAt(row.Index);
				if (file != null && file.Exists)
				{
					args.AppendFormat(" \"{0}\"", file.FullPath);
				}
			}
			VideoEditorPlugin.Start(this, args.ToString());
		}

		private void UploadSelectedItem(UploadType uploadType)
		{
			RecordAVFile file = this.GetLastSelectedFile();
			if (file == null || !file.CanOperate || !this.CheckFileExists(file))
			{
				return;
			}
			if (!this.CheckUploadSettingValid(uploadType))
			{
				using (UploadSettingForm uploadSettingForm = new UploadSettingForm())
				{
					uploadSettingForm.ShowingTab = (uploadType == UploadType.FTP) ? UploadSettingForm.Tab.FTP : UploadSettingForm.Tab.Youtube;
					uploadSettingForm.ValidateYouTube = (uploadType == UploadType.YouTube);
					uploadSettingForm.ValidateFtp = (uploadType == UploadType.FTP);
					if (uploadSettingForm.ShowDialog(this) != DialogResult.OK || !this.CheckUploadSettingValid(uploadType))
					{
						return;
					}
				}
			}
			if (uploadType == UploadType.FTP)
			{
				UploadProcessor.UploadFileToFTP(file);
			}
			else
			{
				UploadProcessor.UploadFileToYoutube(file, this);
			}
		}

		#endregion

		#region menu handlers

		/// <summary>
		/// Fills Record > Around mouse with the preset sizes (Tag is the Size) and Record > Audio
		/// only with the audio formats (the text is the format).
		/// </summary>
		private void LoadRecordSubItems()
		{
			foreach (string region in RecordEnv.PresetRegions)
			{
				ToolStripMenuItemEx item = new ToolStripMenuItemEx();
				item.Text = region;
				item.Tag = RecordEnv.GetPresetRegionSize(region);
				item.Click += this.tsmiRecordAroundMouse_Click;
				this.tsmiRecordAroundMouse.DropDownItems.Add(item);
			}
			foreach (string format in RecordEnv.AudioFormats)
			{
				ToolStripMenuItemEx item = new ToolStripMenuItemEx();
				item.Text = format;
				item.Checked = (format == RecordEnv.UsingAudioFormat);
				item.Click += this.tsmiRecordAudio_Click;
				this.tsmiRecordAudio.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Checks the clicked item among its siblings; false when the parent item itself was clicked.
		/// </summary>
		private bool CheckSubItem(object sender, ToolStripMenuItem parent)
		{
			ToolStripMenuItem clicked = sender as ToolStripMenuItem;
			if (clicked == null || clicked == parent)
			{
				return false;
			}
			foreach (ToolStripItem item in parent.DropDownItems)
			{
				ToolStripMenuItem tsmi = item as ToolStripMenuItem;
				if (tsmi != null)
				{
					tsmi.Checked = (tsmi == clicked);
				}
			}
			return true;
		}

		private void tsbtnStartRecord_ButtonClick(object sender, EventArgs e)
		{
			if (this.currentStartButtonStyle == StartButtonStyle.Stop)
			{
				RecordProcessor.StopRecording();
			}
			else
			{
				this.DoRecord(QuickRecordType.NotCare);
			}
		}

		private void tsmiRecordRegion_Click(object sender, EventArgs e)
		{
			this.RecordRegion();
		}

		private void tsmiRecordFullScreen_Click(object sender, EventArgs e)
		{
			this.RecordFullscreen(null);
		}

		private void tsmiRecordWindow_Click(object sender, EventArgs e)
		{
			// Window recording is hidden and disabled in the designer.
		}

		private void tsmiRecordAroundMouse_Click(object sender, EventArgs e)
		{
			if (this.CheckSubItem(sender, this.tsmiRecordAroundMouse))
			{
				this.RecordAroundMouse((Size)((ToolStripItem)sender).Tag);
			}
		}

		private void tsmiRecordWebcam_Click(object sender, EventArgs e)
		{
			this.RecordWebcam();
		}

		private void tsmiRecordAudio_Click(object sender, EventArgs e)
		{
			if (this.CheckSubItem(sender, this.tsmiRecordAudio))
			{
				RecordEnv.UsingAudioFormat = ((ToolStripItem)sender).Text;
				this.RecordAudio();
			}
		}

		private void tsmiRecordiOS_Click(object sender, EventArgs e)
		{
			this.RecordiOS();
		}

		private void SetAudioInput(enumAudioInput input)
		{
			AppConfig.RecAudioInput = input.ToString();
			this.UpdateAudioInputChecks();
		}

		private void UpdateAudioInputChecks()
		{
			enumAudioInput input = RecordEnv.UsingAudioInput;
			this.tsmiAudioNone.Checked = (input == enumAudioInput.NoAudio);
			this.tsmiAudioSysSound.Checked = (input == enumAudioInput.HostAudio);
			this.tsmiAudioMicrophone.Checked = (input == enumAudioInput.Microphone);
			this.tsmiAudioSysAndMic.Checked = (input == enumAudioInput.HostAudio_And_Microphone);
		}

		private void tsmiAudioNone_Click(object sender, EventArgs e)
		{
			this.SetAudioInput(enumAudioInput.NoAudio);
		}

		private void tsmiAudioSysSound_Click(object sender, EventArgs e)
		{
			this.SetAudioInput(enumAudioInput.HostAudio);
		}

		private void tsmiAudioMicrophone_Click(object sender, EventArgs e)
		{
			this.SetAudioInput(enumAudioInput.Microphone);
		}

		private void tsmiAudioSysAndMic_Click(object sender, EventArgs e)
		{
			this.SetAudioInput(enumAudioInput.HostAudio_And_Microphone);
		}

		private void tsbtnScreenshot_ButtonClick(object sender, EventArgs e)
		{
			CaptureProcessor.ScreenCapture(this);
		}

		private void tsmiCaptureCursor_Click(object sender, EventArgs e)
		{
			this.tsmiCaptureCursor.Checked = AppConfig.CaptureIncludeCursor = !AppConfig.CaptureIncludeCursor;
		}

		private void tsmiHideInterface_Click(object sender, EventArgs e)
		{
			this.tsmiHideInterface.Checked = AppConfig.CaptureHideInterface = !AppConfig.CaptureHideInterface;
		}

		private void tsmiUploadToYoutube_Click(object sender, EventArgs e)
		{
			this.UploadSelectedItem(UploadType.YouTube);
		}

		private void tsmiUploadToFtp_Click(object sender, EventArgs e)
		{
			this.UploadSelectedItem(UploadType.FTP);
		}

		private void tsmiUploadSettings_Click(object sender, EventArgs e)
		{
			using (UploadSettingForm uploadSettingForm = new UploadSettingForm())
			{
				uploadSettingForm.ShowDialog(this);
			}
		}

		private void tsmiOptions_Click(object sender, EventArgs e)
		{
			OptionsForm.ShowForm(this, OptionsForm.OptionTab.General);
		}

		private void tsmiSchedule_Click(object sender, EventArgs e)
		{
			ScheduleForm.ShowForm(this);
		}

		/// <summary>
		/// A click on the status bar's task text opens the task scheduler too.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (this.TaskStatusRect.Contains(e.Location))
			{
				ScheduleForm.ShowForm(this);
			}
		}

		private void tsbtnHelp_DropDownOpening(object sender, EventArgs e)
		{
			this.tsmiRegister.Visible = !RegisterMgr.IsRegistered;
		}

		private void tsmiRegister_Click(object sender, EventArgs e)
		{
			RegisterForm.ShowForm(this);
		}

		private void tsmiUpdate_Click(object sender, EventArgs e)
		{
			this.CheckUpdate(true);
		}

		private void tsmiForum_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(Url.Forum);
		}

		private void tsmiSupport_Click(object sender, EventArgs e)
		{
			this.ShowFeedback();
		}

		private void tsmiCheckLog_Click(object sender, EventArgs e)
		{
			FileDirectoryProcessor.OpenDirectory(AppConfig.UserAppDataPath, "");
		}

		private void tsmiAbout_Click(object sender, EventArgs e)
		{
			MessageBoxForm.Show(this, string.Format("{0} {1}", App.Name, App.Version), Lang.Get("CommAbout"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void tsmiVideoDownloadCapture_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(CommProduct.VideoDownloadCapture.UrlHome(AppConfig.AppLanguage));
		}

		private void tsmiPhoneManager_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(CommProduct.ZenvitorPhoneManager.UrlHome(AppConfig.AppLanguage));
		}

		private void tsmiScreenCapturePro_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(CommProduct.ScreenCapturePro.UrlHome(AppConfig.AppLanguage));
		}

		private void tsmiOnlineVideoConverter_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(CommProduct.OnlineVideoConverter.UrlHome(AppConfig.AppLanguage));
		}

		private void tsmiOnlineAudioRecorder_Click(object sender, EventArgs e)
		{
			GarbeNor.FileManager.OpenURL(CommProduct.FreeAudioRecorder.UrlHome(AppConfig.AppLanguage));
		}

		private void pnlMainMenu_Paint(object sender, PaintEventArgs e)
		{
			// A one-pixel line under the main menu, in the menu's separator colour.
			using (Pen pen = new Pen(ResMgr.Table.MainTopSeperatorColor))
			{
				e.Graphics.DrawLine(pen, 0, this.pnlMainMenu.Height - 1, this.pnlMainMenu.Width, this.pnlMainMenu.Height - 1);
			}
		}

		#endregion
	}
}

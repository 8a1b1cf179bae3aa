/*
 * Handles the recording and upload side of the main window: it starts region, fullscreen,
 * around-mouse, webcam, audio and iOS recordings, and it reflects recorder and uploader callbacks
 * in the file grid, the toolbar and the tray icon. Recording callbacks and upload progress events
 * hand UI work to SafeInvokeCallback, and they touch avFileList only under fileListMutexObj,
 * because the rename, save and cancel paths read the same list. A grid row index is used directly
 * as an index into avFileList, so the grid rows and the list have to stay in the same order. Each
 * start path checks RecordProcessor.IsRecording first and then funnels into DoRecord, which
 * remembers the record as LastRecord for RepeatLastRecord.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.Net.Upload;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Forms;
using GarbeNor.Record;
using log4net;

namespace Zenvitor.ScreenRecorder
{
	public partial class RecorderMainForm : AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
	{
		/// <summary>
		/// Resets the start controls once a recording ends. The button shows the Record style when
		/// nothing has been recorded yet (LastRecord is null) and the Start style otherwise. The
		/// recording toolbar menu item is disabled, and the status text goes back through
		/// UpdateStatus(0).
		/// </summary>
		private void OnRecStopped(string identify, enumRecStopType stopType, string outputFile)
		{
			log.InfoFormat("OnRecStopped, {0}, {1}, {2}.", identify, stopType.ToString(), outputFile);
			this.SafeInvokeCallback(delegate()
			{
				this.SetStartButtonStyle((this.LastRecord == null) ? RecorderMainForm.StartButtonStyle.Record : RecorderMainForm.StartButtonStyle.Start);
				this.tsbtnStartRecord.Enabled = true;
				this.tsmiNiStartRec.Text = Lang.Get("RecordStart", false, false);
				this.tsmiNiStartRec.Enabled = true;
				this.tsmiNiStartRec.Image = ResMgr.Table.MenuStart;
				this.tsmiNiShowRecToolbar.Enabled = false;
				this.UpdateStatus(0L);
			});
		}

		private void OnRecProcessing(string identify, int percent, string videoFile, string audioFile, string outputFile)
		{
			// Sends the progress of post-recording processing to the grid row for the output file;
			// an empty path or a path whose parsed file name is empty is only logged.
			log.DebugFormat("OnRecProcessing, {0}, {1}, {2}, {3}, {4}.", new object[]
			{
				identify,
				percent,
				videoFile,
				audioFile,
				outputFile
			});
			if (string.IsNullOrEmpty(outputFile))
			{
				log.ErrorFormat("OnRecProcessing got empty output file path.");
			}
			else
			{
				RecordAVFile recordAVFile = new RecordAVFile(outputFile);
				if (recordAVFile.FileName == "")
				{
					log.ErrorFormat("OnRecProcessing got wrong file name, full path: {0}.", outputFile);
				}
				else
				{
					// Size and Duration are not known until processing ends, so both columns show
					// the processing label and the percent. For example, 42 gives the label
					// followed by "42%". OnRecCompleted later replaces these with real values.
					recordAVFile.Size = string.Format("{0} {1}%", Lang.Get("RecordProcessing", false, false), percent);
					recordAVFile.Duration = string.Format("{0} {1}%", Lang.Get("RecordProcessing", false, false), percent);
					this.SafeInvokeCallback(delegate()
					{
						this.UpdateFile(recordAVFile, true);
					});
				}
			}
		}

		private void OnRecCompleted(string identify, MediaInfo mi)
		{
			log.InfoFormat("OnRecCompleted, {0}.", identify);
			// A null MediaInfo is ignored, so the grid keeps whatever processing text it last
			// showed for that file.
			if (mi != null)
			{
				RecordAVFile recordAVFile = new RecordAVFile(mi.FileName);
				if (string.IsNullOrEmpty(recordAVFile.FileName))
				{
					log.ErrorFormat("OnRecCompleted got wrong file name, full path is empty.");
				}
				else
				{
					recordAVFile.Size = mi.SizeString;
					recordAVFile.Duration = mi.DurationString;
					// CanOperate is set only here, after processing, so renaming in CellEndEdit
					// works only on completed files.
					recordAVFile.CanOperate = true;
					this.SafeInvokeCallback(delegate()
					{
						try
						{
							// The start button is re-enabled only when no other recording has
							// started in the meantime.
							if (!RecordProcessor.IsRecording)
							{
								this.tsbtnStartRecord.Enabled = true;
							}
							this.UpdateFile(recordAVFile, false);
						}
						catch (Exception ex)
						{
							log.ErrorFormat("Error in updating file after completed, {0}.", ex.Message);
						}
					});
					// The file list is saved under the shared lock, because upload callbacks and
					// renames also read or save it.
					lock (this.fileListMutexObj)
					{
						VidoeFileMgr.SaveFileInfo(this.avFileList);
					}
				}
			}
		}

		/// <summary>
		/// Runs before a recording starts. If ShowHotkeyReminder returns false, the start is
		/// cancelled through e.Cancel.
		/// </summary>
		private void OnRecordProcessorStartingRec(object sender, RecStartingEventArgs e)
		{
			this.SafeInvokeCallback(delegate()
			{
				e.Cancel = !this.ShowHotkeyReminder(RecordProcessor.CurRecord);
			});
		}

		/// <summary>
		/// Lets the user drag out a screen region and records it. Nothing happens while a recording
		/// is already running.
		/// </summary>
		private void RecordRegion()
		{
			bool isRecording = RecordProcessor.IsRecording;
			if (!isRecording)
			{
				IRecord record = RecordFactory.CreateRecord(enumRecType.Region);
				RecordProcessor.PreRecording(record);
				Rectangle rectangle = CaptureRegionProcessor.SelectScreenRegion(this, true);
				// A zero width or height means the selection produced no area. No recording
				// starts, and the main window is shown again only if the record asks for its
				// interface to be restored.
				if (rectangle.Width == 0 || rectangle.Height == 0)
				{
					bool resotoreInterface = record.ResotoreInterface;
					if (resotoreInterface)
					{
						this.Show();
						base.BringToFront();
					}
				}
				else
				{
					record.FileFormat = AppConfig.OutputVideoFileFormat;
					record.RecOptions.RecordRect = rectangle;
					// Empty arguments give the default output name for the configured video
					// format.
					record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					this.DoRecord(record);
				}
			}
		}

		private void RecordFullscreen(string screenDevice)
		{
			bool isRecording = RecordProcessor.IsRecording;
			if (!isRecording)
			{
				IRecord record = RecordFactory.CreateRecord(enumRecType.FullScreen);
				RecordProcessor.PreRecording(record);
				record.FileFormat = AppConfig.OutputVideoFileFormat;
				record.ScreenDevice = screenDevice;
				record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
				this.DoRecord(record);
			}
		}

		private void RecordAroundMouse(Size size)
		{
			bool isRecording = RecordProcessor.IsRecording;
			if (!isRecording)
			{
				// A size with a zero or negative side starts nothing. The rectangle is anchored at
				// the origin, so only its size carries information here.
				if (size.Width > 0 && size.Height > 0)
				{
					IRecord record = RecordFactory.CreateRecord(enumRecType.AroundMouse);
					RecordProcessor.PreRecording(record);
					record.FileFormat = AppConfig.OutputVideoFileFormat;
					record.RecOptions.RecordRect = new Rectangle(Point.Empty, size);
					record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					this.DoRecord(record);
				}
			}
		}

		private void RecordWebcam()
		{
			bool isRecording = RecordProcessor.IsRecording;
			if (!isRecording)
			{
				// Webcam recording is handed to its own form rather than to DoRecord, so
				// LastRecord is not set on this path.
				WebcamRecordForm.ShowForm();
			}
		}

		private void RecordAudio()
		{
			bool isRecording = RecordProcessor.IsRecording;
			if (!isRecording)
			{
				// Audio recording starts only when an audio input is selected. Unlike the video
				// paths, PreRecording is not called here, and the audio format is passed to
				// GetDefaultOutputFileName so the file name matches it.
				if (RecordEnv.UsingAudioInput != RecAudio.NoAudio)
				{
					IRecord record = RecordFactory.CreateRecord(enumRecType.Audio);
					record.FileFormat = RecordEnv.UsingAudioFormat;
					record.RecOptions.AudioFormat = RecordEnv.UsingAudioFormat;
					record.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", record.RecOptions.AudioFormat);
					this.DoRecord(record);
				}
			}
		}

		private void RecordiOS()
		{
			// Unregistered copies first see a modal trial reminder. The plugin then starts
			// whatever the dialog returns.
			if (!RegisterMgr.IsRegistered)
			{
				using (TrialReminderForm trialReminderForm = new TrialReminderForm())
				{
					trialReminderForm.StartPosition = FormStartPosition.CenterParent;
					trialReminderForm.ShowDialog(this);
				}
			}
			iOSRecorderPlugin.Start(this, "");
		}

		/// <summary>
		/// Returns true only when StartRecording succeeded. The start button is disabled before the
		/// attempt so it cannot be clicked twice, and it is re-enabled on failure. A successful
		/// start re-enables it as Stop once the recording runs (Rec.onStart).
		/// </summary>
		private bool DoRecord(IRecord record)
		{
			bool result;
			if (record == null)
			{
				result = false;
			}
			else
			{
				this.tsbtnStartRecord.Enabled = false;
				if (RecordProcessor.StartRecording(record))
				{
					this.LastRecord = record;
					result = true;
				}
				else
				{
					this.tsbtnStartRecord.Enabled = true;
					bool resotoreInterface = record.ResotoreInterface;
					if (resotoreInterface)
					{
						RecorderMainForm.ShowForm();
					}
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Reuses LastRecord with a fresh output file name and the current format settings, so
		/// repeating a recording never overwrites the previous file.
		/// </summary>
		private void RepeatLastRecord()
		{
			if (this.LastRecord != null)
			{
				enumRecType recordType = this.LastRecord.RecOptions.RecordType;
				switch (recordType)
				{
				case enumRecType.Region:
				{
					this.LastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
					this.LastRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					// A stored region is reused only if it still lies entirely inside the combined
					// screen bounds. A region on a monitor that has since been removed would fail
					// this test and send the user to a new selection.
					if (ScreenProcessor.GetAllScreenBounds().Contains(this.LastRecord.RecOptions.RecordRect))
					{
						RecordProcessor.PreRecording(this.LastRecord);
						this.DoRecord(this.LastRecord);
					}
					else
					{
						this.RecordRegion();
					}
					break;
				}
				case enumRecType.AroundMouse:
				{
					this.LastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
					this.LastRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					RecordProcessor.PreRecording(this.LastRecord);
					this.DoRecord(this.LastRecord);
					break;
				}
				case enumRecType.FullScreen:
				{
					this.LastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
					this.LastRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					RecordProcessor.PreRecording(this.LastRecord);
					this.DoRecord(this.LastRecord);
					break;
				}
				case enumRecType.Webcam:
				{
					// Only the format is refreshed for webcam; the webcam form then sets up the
					// recording itself.
					this.LastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
					this.RecordWebcam();
					break;
				}
				case enumRecType.Audio:
				{
					// Audio takes its format from the audio settings rather than the video output
					// setting, and as in RecordAudio it skips PreRecording.
					this.LastRecord.FileFormat = RecordEnv.UsingAudioFormat;
					this.LastRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", RecordEnv.UsingAudioFormat);
					this.DoRecord(this.LastRecord);
					break;
				}
				default:
				{
					this.LastRecord.FileFormat = AppConfig.OutputVideoFileFormat;
					this.LastRecord.RecOptions.OutputFile = RecordProcessor.GetDefaultOutputFileName("", "");
					this.DoRecord(this.LastRecord);
					break;
				}
				}
			}
		}

		/// <summary>
		/// Puts focus in the text editor and blocks typing of any character listed in
		/// FileNameErrorChars by marking the key press handled. CellEndEdit still strips such
		/// characters, which covers pasted text.
		/// </summary>
		private void dgvFileList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			TextBox textBox = e.Control as TextBox;
			if (textBox != null)
			{
				textBox.Focus();
			}
			e.Control.KeyPress += delegate(object sender2, KeyPressEventArgs e2)
			{
				e2.Handled = (FileNameProcessor.FileNameErrorChars.IndexOf(e2.KeyChar) != -1);
			};
		}

		private void dgvFileList_SelectionChanged(object sender, EventArgs e)
		{
			this.UpdateOperButtons();
		}

		private void dgvFileList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !this.dgvFileList.IsCurrentCellInEditMode)
			{
				this.PlayItem(e.RowIndex);
			}
		}

		/// <summary>
		/// A press below the last row ends any edit and clears the selection.
		/// </summary>
		private void dgvFileList_MouseDown(object sender, MouseEventArgs e)
		{
			int rowIndexAt = this.dgvFileList.GetRowIndexAt(e.Y);
			if (rowIndexAt < 0)
			{
				this.dgvFileList.EndEdit();
				this.DeselectAllItems();
			}
			else
			{
				// A right click on a row that is not selected makes it the only selected row, so
				// the context menu acts on it. A right click on a row that is already selected
				// keeps a multi-row selection.
				if (e.Button == MouseButtons.Right && rowIndexAt < this.dgvFileList.Rows.Count && !this.dgvFileList.Rows[rowIndexAt].Selected)
				{
					this.DeselectAllItems();
					this.dgvFileList.Rows[rowIndexAt].Selected = true;
				}
			}
		}

		/// <summary>
		/// Commits an in-place rename. The cell is made read-only again first, and on every path
		/// that does not rename, the cell goes back to the stored file name.
		/// </summary>
		private void dgvFileList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dgvFileList[e.ColumnIndex, e.RowIndex] != null)
			{
				this.dgvFileList[e.ColumnIndex, e.RowIndex].ReadOnly = true;
				RecordAVFile recordAVFile = null;
				bool targetFileExist = false;
				lock (this.fileListMutexObj)
				{
					if (e.RowIndex >= 0 && e.RowIndex < this.avFileList.Count)
					{
						recordAVFile = this.avFileList[e.RowIndex];
					}
					else
					{
						log.ErrorFormat("Data error while renaming file, row index {0}, file list count {1}.", e.RowIndex, this.avFileList.Count);
					}
				}
				// A row index outside avFileList was already logged, so the edit is dropped
				// without touching the cell further.
				if (recordAVFile == null)
				{
					return;
				}
				string fileName = recordAVFile.FileName;
				if (!recordAVFile.CanOperate)
				{
					this.dgvFileList[e.ColumnIndex, e.RowIndex].Value = fileName;
				}
				else
				{
					if (string.IsNullOrEmpty(this.dgvFileList[e.ColumnIndex, e.RowIndex].Value as string))
					{
						this.dgvFileList[e.ColumnIndex, e.RowIndex].Value = fileName;
					}
					else
					{
						string file = FileNameProcessor.RemoveErrorChars(this.dgvFileList[e.ColumnIndex, e.RowIndex].Value.ToString());
						// The extension is kept and only the base name can be edited. For example,
						// the text "clip 1" on a file with extension "mp4" becomes "clip 1.mp4",
						// while a file with no extension takes the text as is.
						string newFileName = (recordAVFile.FileExt == "") ? file : string.Format("{0}.{1}", file, recordAVFile.FileExt);
						// RenameFile reports through targetFileExist whether the failure was a
						// name clash. Only that case shows a message with the clashing full path;
						// other failures just revert.
						if (RecordIO.RenameFile(recordAVFile, newFileName, ref targetFileExist))
						{
							lock (this.fileListMutexObj)
							{
								VidoeFileMgr.SaveFileInfo(this.avFileList);
							}
							// After a successful rename, the tooltip and the text are refreshed
							// from the file object, so they show the name that was actually
							// applied.
							this.dgvFileList[e.ColumnIndex, e.RowIndex].ToolTipText = recordAVFile.FullPath;
							this.dgvFileList[e.ColumnIndex, e.RowIndex].Value = recordAVFile.FileName;
						}
						else
						{
							if (targetFileExist)
							{
								MessageBoxForm.Show(string.Format("{0}\n{1}", Lang.Get("RecordFileNameExist", false, false), Path.Combine(recordAVFile.Directory, newFileName)), Lang.Get("CommError", false, false), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							this.dgvFileList[e.ColumnIndex, e.RowIndex].Value = fileName;
						}
					}
				}
			}
		}

		/// <summary>
		/// The stop button in an upload status cell clears the cell's status first and then stops
		/// the uploader for that row's file.
		/// </summary>
		private void OnStatusCellOperStopClick(object sender, EventArgs e)
		{
			DataGridViewStatusCell dataGridViewStatusCell = sender as DataGridViewStatusCell;
			if (dataGridViewStatusCell != null)
			{
				dataGridViewStatusCell.Status = DataGridViewStatus.None;
				this.CancelUpload(dataGridViewStatusCell.RowIndex);
			}
		}

		/// <summary>
		/// Play and Rename need exactly one selected row, while Upload, Remove, Delete and Convert
		/// need at least one.
		/// </summary>
		private void cmsFileListMenu_Opening(object sender, CancelEventArgs e)
		{
			this.ctmiSelectAll.Enabled = (this.dgvFileList.Rows.Count > 0);
			this.ctmiPlay.Enabled = (this.ctmiRename.Enabled = (this.dgvFileList.SelectedRows.Count == 1));
			this.ctmiUpload.Enabled = (this.ctmiRemove.Enabled = (this.ctmiDelete.Enabled = (this.ctmiConvert.Enabled = (this.dgvFileList.SelectedRows.Count > 0))));
			// When every row is selected, the Select All item turns into Deselect All. An empty
			// grid never counts as all selected, because the selection count must be above zero.
			if (this.dgvFileList.SelectedRows.Count > 0 && this.dgvFileList.SelectedRows.Count == this.dgvFileList.Rows.Count)
			{
				this.ctmiSelectAll.Text = Lang.Get("ButtonDeselectAll", false, false);
				this.ctmiSelectAll.NormalImage = ResMgr.Table.FileMenuDeselectAllNormal;
				this.ctmiSelectAll.HoverImage = ResMgr.Table.FileMenuDeselectAllHover;
			}
			else
			{
				this.ctmiSelectAll.Text = Lang.Get("ButtonSelectAll", false, false);
				this.ctmiSelectAll.NormalImage = ResMgr.Table.FileMenuSelectAllNormal;
				this.ctmiSelectAll.HoverImage = ResMgr.Table.FileMenuSelectAllHover;
			}
		}

		private void StartNotifyIconTimer()
		{
			this.notifyIconTimer = new System.Timers.Timer
			{
				Interval = 400.0,
				SynchronizingObject = this
			};
			// Elapsed is raised on the UI thread, which owns the tray icon that UpdateNotifyIcon sets.
			// Every 400 ms the tick count flips the icon between the app icon and the recording icon.
			this.notifyIconTimer.Elapsed += delegate(object param0, System.Timers.ElapsedEventArgs param1)
			{
				this.notifyIconTimerTickCount++;
				this.UpdateNotifyIcon();
			};
			this.notifyIconTimer.Start();
		}

		/// <summary>
		/// The field is cleared before the timer is stopped and disposed, so a second call finds
		/// null and does nothing. Resetting the count makes the next blinking run start from zero.
		/// </summary>
		private void StopNotifyIconTimer()
		{
			if (this.notifyIconTimer != null)
			{
				System.Timers.Timer timer = this.notifyIconTimer;
				this.notifyIconTimer = null;
				timer.Stop();
				timer.Dispose();
			}
			this.notifyIconTimerTickCount = 0;
		}

		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			this.ActivateMe();
		}

		private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.ActivateMe();
			}
		}

		/// <summary>
		/// The tray start item toggles by state: recording pauses, paused resumes, and stopped
		/// starts a new recording. Any other status does nothing.
		/// </summary>
		private void tsmiNiStartRec_Click(object sender, EventArgs e)
		{
			enumRecStatus status = Rec.Status;
			if (status != enumRecStatus.Recording)
			{
				if (status != enumRecStatus.Pasued)
				{
					if (status == enumRecStatus.Stopped)
					{
						this.DoRecord(RecorderMainForm.QuickRecordType.NotCare);
					}
				}
				else
				{
					RecordProcessor.ResumeRecording();
				}
			}
			else
			{
				RecordProcessor.PauseRecording();
			}
		}

		private void tsmiNiStopRec_Click(object sender, EventArgs e)
		{
			RecordProcessor.StopRecording();
		}

		private void tsmiNiShowRecToolbar_Click(object sender, EventArgs e)
		{
			RecordProcessor.ShowToolbar(true);
		}

		private void tsmiNiShowMainWin_Click(object sender, EventArgs e)
		{
			this.ActivateMe();
		}

		private void tsmiNiOptions_Click(object sender, EventArgs e)
		{
			OptionsForm.ShowForm(this.Visible ? this : null, OptionsForm.OptionTab.General);
		}

		private void tsmiNiExit_Click(object sender, EventArgs e)
		{
			// The flag is raised before Close, so it is already set while the form closes.
			this.directExiting = true;
			base.Close();
		}

		/// <summary>
		/// Paused shows a fixed paused icon. Otherwise the parity of the tick count picks the icon:
		/// even gives the app icon and odd gives the recording icon. After a reset, the first tick
		/// (count 1) therefore shows the recording icon.
		/// </summary>
		private void UpdateNotifyIcon()
		{
			if (Rec.Status == enumRecStatus.Pasued)
			{
				this.notifyIcon.Icon = ResMgr.Table.PausedIcon;
			}
			else
			{
				if (this.notifyIconTimerTickCount % 2 == 0)
				{
					this.notifyIcon.Icon = ResMgr.Table.AppIcon;
				}
				else
				{
					this.notifyIcon.Icon = ResMgr.Table.RecordingIcon;
				}
			}
		}

		private void BindUploadEvents()
		{
			UploadProcessor.AttachProgressChangedListener(this.OnUploadProgressChanged);
		}

		/// <summary>
		/// Finds the file being uploaded by comparing full paths under the lock and takes the first
		/// match. It then updates that row on the UI thread by status.
		/// </summary>
		private void OnUploadProgressChanged(object sender, UploadProgress e)
		{
			RecordAVFile uploadingFile = null;
			int uploadingIndex = -1;
			lock (this.fileListMutexObj)
			{
				for (int i = 0; i < this.avFileList.Count; i++)
				{
					if (this.avFileList[i] != null && this.avFileList[i].FullPath == e.FileName)
					{
						uploadingFile = this.avFileList[i];
						uploadingIndex = i;
						break;
					}
				}
			}
			if (uploadingFile == null)
			{
				log.ErrorFormat("Uploading file {0} not found in file list, status {1}.", e.FileName, e.Status);
			}
			else
			{
				// The list index is reused as a grid row index, so it must also fall inside the
				// grid's row count.
				if (uploadingIndex < 0 || uploadingIndex >= this.dgvFileList.Rows.Count)
				{
					log.ErrorFormat("Uploading file index {0} not exist in file list, status {1}.", e.FileName, e.Status);
				}
				else
				{
					this.SafeInvokeCallback(delegate()
					{
						switch (e.Status)
						{
						case UploadStatus.Starting:
							this.OnUploadStarting(e, this.dgvFileList.Rows[uploadingIndex]);
							break;
						case UploadStatus.Uploading:
							this.OnUploadUploading(e, this.dgvFileList.Rows[uploadingIndex]);
							break;
						case UploadStatus.Completed:
							this.OnUploadCompleted(e, this.dgvFileList.Rows[uploadingIndex], uploadingFile);
							// Completed and Failed both clear Uploader, so a later CancelUpload on
							// this row finds nothing to stop.
							uploadingFile.Uploader = null;
							// Opening the YouTube page needs the option to be turned on, the
							// YouTube site and a non-empty URL.
							if (AppConfig.UploadYouTubeOpenWeb && e.Website == SupportedWebsite.YouTube && !string.IsNullOrEmpty(e.URL))
							{
								GarbeNor.FileManager.OpenURL(e.URL);
							}
							break;
						case UploadStatus.Failed:
							this.OnUploadFailed(e, this.dgvFileList.Rows[uploadingIndex]);
							uploadingFile.Uploader = null;
							break;
						}
					});
				}
			}
		}

		private void OnUploadStarting(UploadProgress e, DataGridViewRow row)
		{
			log.InfoFormat("Uploading {0} starting.", e.FileName);
			this.SetStatusCellStatus(row, DataGridViewStatus.Waiting, -1.0);
		}

		private void OnUploadUploading(UploadProgress e, DataGridViewRow row)
		{
			log.DebugFormat("File {0} uploading, {1}.", e.FileName, e.Percent);
			this.SetStatusCellStatus(row, DataGridViewStatus.Processing, e.Percent);
		}

		private void OnUploadFailed(UploadProgress e, DataGridViewRow row)
		{
			log.ErrorFormat("File {0} failed, {1}, {2}.", e.FileName, e.ErrorCode, e.ErrorMessage);
			// A Stopped error comes from cancelling, so the cell goes back to no status instead of
			// showing a failure.
			if (e.ErrorCode == ErrCode.Stopped)
			{
				this.SetStatusCellStatus(row, DataGridViewStatus.None, -1.0);
			}
			else
			{
				this.SetStatusCellStatus(row, DataGridViewStatus.Failed, -1.0);
			}
			string errMsg = "";
			// Only these four error codes show a message box, in the form "<failed> : <reason>"
			// with the file name on a new line. Every other code only logs and sets the cell
			// status.
			switch (e.ErrorCode)
			{
			case ErrCode.ParamError:
				errMsg = string.Format("{0} : {1}\n{2}", Lang.Get("UploadFailed", false, false), Lang.Get("UploadAuthFailed", false, false), e.FileName);
				break;
			case ErrCode.PeremissionNotGranted:
				errMsg = string.Format("{0} : {1}\n{2}", Lang.Get("UploadFailed", false, false), Lang.Get("UploadPermissionDenied", false, false), e.FileName);
				break;
			case ErrCode.TimedOut:
				errMsg = string.Format("{0} : {1}\n{2}", Lang.Get("UploadFailed", false, false), Lang.Get("UploadCheckNetwork", false, false), e.FileName);
				break;
			case ErrCode.FileNotFound:
				errMsg = string.Format("{0} : {1}\n{2}", Lang.Get("UploadFailed", false, false), Lang.Get("RecordFileNotFound", false, false), e.FileName);
				break;
			}
			if (errMsg != "")
			{
				this.SafeInvokeCallback(delegate()
				{
					MessageBoxForm.Show(this, errMsg, App.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				});
			}
		}

		/// <summary>
		/// Stores the returned URL on the file for FTP or YouTube and ignores other sites. It then
		/// saves the list and marks the status cell Completed with both URLs copied in.
		/// </summary>
		private void OnUploadCompleted(UploadProgress e, DataGridViewRow row, RecordAVFile uploadingFile)
		{
			log.InfoFormat("File uploading completed: {0}.", e.FileName);
			if (!string.IsNullOrEmpty(e.URL) && uploadingFile != null)
			{
				if (e.Website == SupportedWebsite.FTP)
				{
					uploadingFile.FtpUrl = e.URL;
				}
				else
				{
					if (e.Website == SupportedWebsite.YouTube)
					{
						uploadingFile.YoutubeUrl = e.URL;
					}
				}
			}
			lock (this.fileListMutexObj)
			{
				VidoeFileMgr.SaveFileInfo(this.avFileList);
			}
			// The status cell is column 3, so a row needs at least four cells, and the cast must
			// succeed.
			if (row != null && row.Cells.Count >= 4)
			{
				DataGridViewStatusCell dataGridViewStatusCell = row.Cells[3] as DataGridViewStatusCell;
				if (dataGridViewStatusCell != null)
				{
					dataGridViewStatusCell.FtpUrl = uploadingFile.FtpUrl;
					dataGridViewStatusCell.YoutubeUrl = uploadingFile.YoutubeUrl;
					dataGridViewStatusCell.Status = DataGridViewStatus.Completed;
					dataGridViewStatusCell.Invalidate();
				}
			}
		}

		/// <summary>
		/// A negative percent updates only the status and leaves the cell's last percent as it was.
		/// Callers pass -1 for the waiting, stopped and failed states.
		/// </summary>
		private void SetStatusCellStatus(DataGridViewRow row, DataGridViewStatus status, double percent = -1.0)
		{
			if (row != null && row.Cells.Count >= 4)
			{
				DataGridViewStatusCell dataGridViewStatusCell = row.Cells[3] as DataGridViewStatusCell;
				if (dataGridViewStatusCell != null)
				{
					dataGridViewStatusCell.Status = status;
					if (percent >= 0.0)
					{
						dataGridViewStatusCell.Percent = percent;
					}
				}
			}
		}

		/// <summary>
		/// YouTube needs both a client ID and a password, and FTP needs a URL. Any other upload
		/// type counts as valid without a check.
		/// </summary>
		private bool CheckUploadSettingValid(RecorderMainForm.UploadType uploadType)
		{
			return (RecorderMainForm.UploadType.YouTube == uploadType) ? (AppConfig.UploadYouTubeClientID != "" && AppConfig.UploadYouTubePassword != "") : (RecorderMainForm.UploadType.FTP != uploadType || AppConfig.UploadFtpUrl != "");
		}

		/// <summary>
		/// The file is looked up under the lock, but Stop is called after the lock is released. An
		/// index out of range, or a file with no active uploader, does nothing.
		/// </summary>
		private void CancelUpload(int index)
		{
			log.DebugFormat("Cancelling uploading {0}.", index);
			RecordAVFile recordAVFile = null;
			lock (this.fileListMutexObj)
			{
				if (index >= 0 && index < this.avFileList.Count)
				{
					recordAVFile = this.avFileList[index];
				}
			}
			if (recordAVFile != null && recordAVFile.Uploader != null)
			{
				recordAVFile.Uploader.Stop();
			}
		}

		private bool ShowHotkeyReminder(IRecord record)
		{
			bool result;
			// No dialog is shown, and the start goes ahead, for a null record, a record that needs
			// no reminder, a background recording or a turned-off setting. Otherwise only an OK
			// result lets the recording start.
			if (record == null || !record.NeedShowHotkeyReminder || record.RunInBackground || !AppConfig.RecShowHotkeyReminder)
			{
				result = true;
			}
			else
			{
				using (RecConfirmForm recConfirmForm = new RecConfirmForm())
				{
					result = (recConfirmForm.ShowDialog(this) == DialogResult.OK);
				}
			}
			return result;
		}

		/// <summary>
		/// All six file buttons are enabled together whenever at least one row is selected. Unlike
		/// the context menu, Play and Rename stay enabled when several rows are selected.
		/// </summary>
		private void UpdateOperButtons()
		{
			this.ibtnUpload.Enabled = (this.ibtnDelete.Enabled = (this.ibtnRemove.Enabled = (this.ibtnRename.Enabled = (this.ibtnPlay.Enabled = (this.ibtnConvert.Enabled = this.dgvFileList.SelectedRows.Count > 0)))));
		}

		/// <summary>
		/// Recording and paused states show their label with the elapsed time as two-digit fields.
		/// For example, hour 1, minute 2 and second 5 format as "01:02:05". Every other status
		/// shows the ready text and ignores the time.
		/// </summary>
		private void UpdateStatus(long millisecond = 0L)
		{
			enumRecStatus status = Rec.Status;
			string recStatusStr;
			if (status != enumRecStatus.Recording)
			{
				if (status != enumRecStatus.Pasued)
				{
					recStatusStr = Lang.Get("CommReady", false, false);
				}
				else
				{
					long hour;
					long minute;
					long second;
					TimeProcessor.MillisecondToHourMinSec(millisecond, out hour, out minute, out second);
					recStatusStr = string.Format("{0} {1:d2}:{2:d2}:{3:d2}", Lang.Get("RecordPaused", false, false), hour, minute, second);
				}
			}
			else
			{
				long hour;
				long minute;
				long second;
				TimeProcessor.MillisecondToHourMinSec(millisecond, out hour, out minute, out second);
				recStatusStr = string.Format("{0} {1:d2}:{2:d2}:{3:d2}", Lang.Get("RecordRecording", false, false), hour, minute, second);
			}
			this.RecStatusStr = recStatusStr;
		}

		private void ShowRecErrorMessage(enumErrorCode erroCode, string message)
		{
			// Only a full disk shows a message, and other error codes are ignored. The first
			// character of the message replaces the "[#part#]" placeholder, and an empty or null
			// message replaces it with an empty string.
			if (erroCode == enumErrorCode.DiskFull)
			{
				string text = Lang.Get("NotEnoughSpace", false, false).Replace("[#part#]", string.IsNullOrEmpty(message) ? "" : message.Substring(0, 1));
				MessageBoxForm.Show(this, text, Lang.Get("CommError", false, false), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

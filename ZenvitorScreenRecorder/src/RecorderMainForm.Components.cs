/*
 * Builds the main window: a toolbar of drop-down menus, a four-column file grid with a context
 * menu, a bottom button bar and a tray icon, then hooks up their events.
 */
using Zenvitor.Common.Utility;
using Zenvitor.ScreenRecorder.Core;
using Zenvitor.ScreenRecorder.Forms;
using Zenvitor.ScreenRecorder.Properties;
using ZenvitorWinApi;
using ScreenCaptureImage;
using ScreenCaptureImage.Image.Process;
using ScreenCaptureUploader;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
	public partial class RecorderMainForm : AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
	{
		/// <summary>
		/// Each container's layout is suspended before its properties are set and resumed at the
		/// end, so docking is worked out once.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zenvitor.ScreenRecorder.RecorderMainForm));
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlDataList = new System.Windows.Forms.Panel();
            this.dgvFileList = new Zenvitor.ScreenRecorder.Controls.DataGridViewMain();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zenvitor.ScreenRecorder.Controls.DataGridViewStatusColumn();
            this.fileListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmiPlay = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiRename = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiUpload = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmiSelectAll = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiRemove = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiDelete = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmiOpenFolder = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiConvert = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiVideoEdit = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.lblSeperator1 = new System.Windows.Forms.Label();
            this.pnlOperBar = new System.Windows.Forms.Panel();
            this.pnlOperButtons = new System.Windows.Forms.Panel();
            this.ibtnConvert = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnPlay = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnRename = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnOpenFolder = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnEdit = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnUpload = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnRemove = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.ibtnDelete = new Zenvitor.ScreenRecorder.Controls.ImageButtonEx();
            this.lblSeperator2 = new System.Windows.Forms.Label();
            this.pnlMainMenu = new System.Windows.Forms.Panel();
            this.mainMenu = new Zenvitor.ScreenRecorder.Controls.ToolStripEx();
            this.tsbtnStartRecord = new Zenvitor.ScreenRecorder.Controls.ToolStripSplitButtonEx();
            this.tsmiRecordRegion = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecordFullScreen = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecordWindow = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecordAroundMouse = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecordWebcam = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecordAudio = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRecordiOS = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsbtnAudioInput = new Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx();
            this.tsmiAudioNone = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAudioSysSound = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiAudioMicrophone = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiAudioSysAndMic = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsbtnScreenshot = new Zenvitor.ScreenRecorder.Controls.ToolStripSplitButtonEx();
            this.tsmiCaptureCursor = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiHideInterface = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsbtnUpload = new Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx();
            this.tsmiUploadToYoutube = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiUploadToFtp = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUploadSettings = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsbtnSettings = new Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx();
            this.tsmiOptions = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiSchedule = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiLanguage = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsbtnHelp = new Zenvitor.ScreenRecorder.Controls.ToolStripDropDownButtonEx();
            this.tsmiRegister = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiUpdate = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiForum = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiSupport = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCheckLog = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiVideoDownloadCapture = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiPhoneManager = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiScreenCapturePro = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiOnlineVideoConverter = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiOnlineAudioRecorder = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNiStartRec = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNiStopRec = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNiShowRecToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiNiShowMainWin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.winMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiShare = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiApps = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.pnlContent.SuspendLayout();
            this.pnlDataList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.fileListMenu.SuspendLayout();
            this.pnlOperBar.SuspendLayout();
            this.pnlOperButtons.SuspendLayout();
            this.pnlMainMenu.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.notifyIconMenu.SuspendLayout();
            this.winMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlDataList);
            this.pnlContent.Controls.Add(this.pnlOperBar);
            this.pnlContent.Controls.Add(this.pnlMainMenu);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 32);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(960, 480);
            this.pnlContent.TabIndex = 0;
            // 
            // pnlDataList
            // 
            this.pnlDataList.Controls.Add(this.dgvFileList);
            this.pnlDataList.Controls.Add(this.lblSeperator1);
            this.pnlDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataList.Location = new System.Drawing.Point(0, 55);
            this.pnlDataList.Name = "pnlDataList";
            this.pnlDataList.Size = new System.Drawing.Size(960, 381);
            this.pnlDataList.TabIndex = 3;
            // 
            // dgvFileList
            // 
            this.dgvFileList.AllowUserToAddRows = false;
            this.dgvFileList.AllowUserToDeleteRows = false;
            this.dgvFileList.AllowUserToResizeRows = false;
            this.dgvFileList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            this.dgvFileList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFileList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFileList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFileList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFileList.ColumnHeadersHeight = 33;
            this.dgvFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colSize,
            this.colDuration,
            this.colStatus});
            this.dgvFileList.ContextMenuStrip = this.fileListMenu;
            this.dgvFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFileList.EnableHeadersVisualStyles = false;
            this.dgvFileList.Location = new System.Drawing.Point(0, 1);
            this.dgvFileList.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.RowHeadersVisible = false;
            this.dgvFileList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFileList.RowTemplate.Height = 32;
            this.dgvFileList.RowTemplate.ReadOnly = true;
            this.dgvFileList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFileList.Size = new System.Drawing.Size(960, 380);
            this.dgvFileList.TabIndex = 1;
            this.dgvFileList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileList_CellDoubleClick);
            this.dgvFileList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileList_CellEndEdit);
            this.dgvFileList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFileList_EditingControlShowing);
            this.dgvFileList.SelectionChanged += new System.EventHandler(this.dgvFileList_SelectionChanged);
            this.dgvFileList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvFileList_MouseDown);
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.colFileName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colFileName.FillWeight = 54F;
            this.colFileName.HeaderText = "File name";
            this.colFileName.Name = "colFileName";
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSize
            // 
            this.colSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSize.FillWeight = 14F;
            this.colSize.HeaderText = "Size";
            this.colSize.Name = "colSize";
            this.colSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDuration
            // 
            this.colDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDuration.FillWeight = 16F;
            this.colDuration.HeaderText = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.FillWeight = 16F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // fileListMenu
            // 
            this.fileListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmiPlay,
            this.ctmiRename,
            this.ctmiUpload,
            this.toolStripSeparator7,
            this.ctmiSelectAll,
            this.ctmiRemove,
            this.ctmiDelete,
            this.toolStripSeparator8,
            this.ctmiOpenFolder,
            this.ctmiConvert,
            this.ctmiVideoEdit});
            this.fileListMenu.Name = "cmsFileListMenu";
            this.fileListMenu.Size = new System.Drawing.Size(147, 286);
            this.fileListMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsFileListMenu_Opening);
            // 
            // ctmiPlay
            // 
            this.ctmiPlay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiPlay.ForeColor = System.Drawing.Color.White;
            this.ctmiPlay.HoverForeColor = System.Drawing.Color.White;
            this.ctmiPlay.HoverImage = null;
            this.ctmiPlay.Name = "ctmiPlay";
            this.ctmiPlay.NormalForeColor = System.Drawing.Color.White;
            this.ctmiPlay.NormalImage = null;
            this.ctmiPlay.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiPlay.Size = new System.Drawing.Size(146, 30);
            this.ctmiPlay.Text = "Play";
            // 
            // ctmiRename
            // 
            this.ctmiRename.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiRename.ForeColor = System.Drawing.Color.White;
            this.ctmiRename.HoverForeColor = System.Drawing.Color.White;
            this.ctmiRename.HoverImage = null;
            this.ctmiRename.Name = "ctmiRename";
            this.ctmiRename.NormalForeColor = System.Drawing.Color.White;
            this.ctmiRename.NormalImage = null;
            this.ctmiRename.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiRename.Size = new System.Drawing.Size(146, 30);
            this.ctmiRename.Text = "Rename";
            // 
            // ctmiUpload
            // 
            this.ctmiUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiUpload.ForeColor = System.Drawing.Color.White;
            this.ctmiUpload.HoverForeColor = System.Drawing.Color.White;
            this.ctmiUpload.HoverImage = null;
            this.ctmiUpload.Name = "ctmiUpload";
            this.ctmiUpload.NormalForeColor = System.Drawing.Color.White;
            this.ctmiUpload.NormalImage = null;
            this.ctmiUpload.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiUpload.Size = new System.Drawing.Size(146, 30);
            this.ctmiUpload.Text = "Upload";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(143, 6);
            // 
            // ctmiSelectAll
            // 
            this.ctmiSelectAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiSelectAll.ForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.HoverForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.HoverImage = null;
            this.ctmiSelectAll.Name = "ctmiSelectAll";
            this.ctmiSelectAll.NormalForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.NormalImage = null;
            this.ctmiSelectAll.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiSelectAll.Size = new System.Drawing.Size(146, 30);
            this.ctmiSelectAll.Text = "Select all";
            // 
            // ctmiRemove
            // 
            this.ctmiRemove.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiRemove.ForeColor = System.Drawing.Color.White;
            this.ctmiRemove.HoverForeColor = System.Drawing.Color.White;
            this.ctmiRemove.HoverImage = null;
            this.ctmiRemove.Name = "ctmiRemove";
            this.ctmiRemove.NormalForeColor = System.Drawing.Color.White;
            this.ctmiRemove.NormalImage = null;
            this.ctmiRemove.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiRemove.Size = new System.Drawing.Size(146, 30);
            this.ctmiRemove.Text = "Remove";
            // 
            // ctmiDelete
            // 
            this.ctmiDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiDelete.ForeColor = System.Drawing.Color.White;
            this.ctmiDelete.HoverForeColor = System.Drawing.Color.White;
            this.ctmiDelete.HoverImage = null;
            this.ctmiDelete.Name = "ctmiDelete";
            this.ctmiDelete.NormalForeColor = System.Drawing.Color.White;
            this.ctmiDelete.NormalImage = null;
            this.ctmiDelete.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiDelete.Size = new System.Drawing.Size(146, 30);
            this.ctmiDelete.Text = "Delete";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(143, 6);
            // 
            // ctmiOpenFolder
            // 
            this.ctmiOpenFolder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiOpenFolder.ForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.HoverForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.HoverImage = null;
            this.ctmiOpenFolder.Name = "ctmiOpenFolder";
            this.ctmiOpenFolder.NormalForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.NormalImage = null;
            this.ctmiOpenFolder.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiOpenFolder.Size = new System.Drawing.Size(146, 30);
            this.ctmiOpenFolder.Text = "Open folder";
            // 
            // ctmiConvert
            // 
            this.ctmiConvert.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiConvert.ForeColor = System.Drawing.Color.White;
            this.ctmiConvert.HoverForeColor = System.Drawing.Color.White;
            this.ctmiConvert.HoverImage = null;
            this.ctmiConvert.Name = "ctmiConvert";
            this.ctmiConvert.NormalForeColor = System.Drawing.Color.White;
            this.ctmiConvert.NormalImage = null;
            this.ctmiConvert.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiConvert.Size = new System.Drawing.Size(146, 30);
            this.ctmiConvert.Text = "Convert";
            this.ctmiConvert.Visible = false;
            // 
            // ctmiVideoEdit
            // 
            this.ctmiVideoEdit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiVideoEdit.ForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.HoverForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.HoverImage = null;
            this.ctmiVideoEdit.Name = "ctmiVideoEdit";
            this.ctmiVideoEdit.NormalForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.NormalImage = null;
            this.ctmiVideoEdit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiVideoEdit.Size = new System.Drawing.Size(146, 30);
            this.ctmiVideoEdit.Text = "Video edit";
            // 
            // lblSeperator1
            // 
            this.lblSeperator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.lblSeperator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSeperator1.Location = new System.Drawing.Point(0, 0);
            this.lblSeperator1.Name = "lblSeperator1";
            this.lblSeperator1.Size = new System.Drawing.Size(960, 1);
            this.lblSeperator1.TabIndex = 0;
            // 
            // pnlOperBar
            // 
            this.pnlOperBar.Controls.Add(this.pnlOperButtons);
            this.pnlOperBar.Controls.Add(this.lblSeperator2);
            this.pnlOperBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperBar.Location = new System.Drawing.Point(0, 436);
            this.pnlOperBar.Name = "pnlOperBar";
            this.pnlOperBar.Size = new System.Drawing.Size(960, 44);
            this.pnlOperBar.TabIndex = 2;
            // 
            // pnlOperButtons
            // 
            this.pnlOperButtons.Controls.Add(this.ibtnConvert);
            this.pnlOperButtons.Controls.Add(this.ibtnPlay);
            this.pnlOperButtons.Controls.Add(this.ibtnRename);
            this.pnlOperButtons.Controls.Add(this.ibtnOpenFolder);
            this.pnlOperButtons.Controls.Add(this.ibtnEdit);
            this.pnlOperButtons.Controls.Add(this.ibtnUpload);
            this.pnlOperButtons.Controls.Add(this.ibtnRemove);
            this.pnlOperButtons.Controls.Add(this.ibtnDelete);
            this.pnlOperButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOperButtons.Location = new System.Drawing.Point(0, 1);
            this.pnlOperButtons.Name = "pnlOperButtons";
            this.pnlOperButtons.Size = new System.Drawing.Size(960, 43);
            this.pnlOperButtons.TabIndex = 2;
            // 
            // ibtnConvert
            // 
            this.ibtnConvert.Icon = null;
            this.ibtnConvert.Location = new System.Drawing.Point(862, 8);
            this.ibtnConvert.Name = "ibtnConvert";
            this.ibtnConvert.ShowBorder = true;
            this.ibtnConvert.ShowIcon = true;
            this.ibtnConvert.Size = new System.Drawing.Size(80, 26);
            this.ibtnConvert.TabIndex = 7;
            this.ibtnConvert.Text = "Convert";
            this.ibtnConvert.Visible = false;
            // 
            // ibtnPlay
            // 
            this.ibtnPlay.Icon = null;
            this.ibtnPlay.Location = new System.Drawing.Point(776, 8);
            this.ibtnPlay.Name = "ibtnPlay";
            this.ibtnPlay.ShowBorder = true;
            this.ibtnPlay.ShowIcon = true;
            this.ibtnPlay.Size = new System.Drawing.Size(80, 26);
            this.ibtnPlay.TabIndex = 6;
            this.ibtnPlay.Text = "Play";
            // 
            // ibtnRename
            // 
            this.ibtnRename.Icon = null;
            this.ibtnRename.Location = new System.Drawing.Point(690, 8);
            this.ibtnRename.Name = "ibtnRename";
            this.ibtnRename.ShowBorder = true;
            this.ibtnRename.ShowIcon = true;
            this.ibtnRename.Size = new System.Drawing.Size(80, 26);
            this.ibtnRename.TabIndex = 5;
            this.ibtnRename.Text = "Rename";
            this.ibtnRename.Visible = false;
            // 
            // ibtnOpenFolder
            // 
            this.ibtnOpenFolder.Icon = null;
            this.ibtnOpenFolder.Location = new System.Drawing.Point(604, 8);
            this.ibtnOpenFolder.Name = "ibtnOpenFolder";
            this.ibtnOpenFolder.ShowBorder = true;
            this.ibtnOpenFolder.ShowIcon = true;
            this.ibtnOpenFolder.Size = new System.Drawing.Size(80, 26);
            this.ibtnOpenFolder.TabIndex = 4;
            this.ibtnOpenFolder.Text = "Open folder";
            // 
            // ibtnEdit
            // 
            this.ibtnEdit.Icon = null;
            this.ibtnEdit.Location = new System.Drawing.Point(518, 8);
            this.ibtnEdit.Name = "ibtnEdit";
            this.ibtnEdit.ShowBorder = true;
            this.ibtnEdit.ShowIcon = true;
            this.ibtnEdit.Size = new System.Drawing.Size(80, 26);
            this.ibtnEdit.TabIndex = 3;
            this.ibtnEdit.Text = "Edit";
            // 
            // ibtnUpload
            // 
            this.ibtnUpload.Icon = null;
            this.ibtnUpload.Location = new System.Drawing.Point(432, 8);
            this.ibtnUpload.Name = "ibtnUpload";
            this.ibtnUpload.ShowBorder = true;
            this.ibtnUpload.ShowIcon = true;
            this.ibtnUpload.Size = new System.Drawing.Size(80, 26);
            this.ibtnUpload.TabIndex = 2;
            this.ibtnUpload.Text = "Upload";
            // 
            // ibtnRemove
            // 
            this.ibtnRemove.Icon = null;
            this.ibtnRemove.Location = new System.Drawing.Point(346, 8);
            this.ibtnRemove.Name = "ibtnRemove";
            this.ibtnRemove.ShowBorder = true;
            this.ibtnRemove.ShowIcon = true;
            this.ibtnRemove.Size = new System.Drawing.Size(80, 26);
            this.ibtnRemove.TabIndex = 1;
            this.ibtnRemove.Text = "Remove";
            // 
            // ibtnDelete
            // 
            this.ibtnDelete.BackColorTheme = Zenvitor.ScreenRecorder.Controls.ImageButtonEx.ColorTheme.Red;
            this.ibtnDelete.Icon = null;
            this.ibtnDelete.Location = new System.Drawing.Point(260, 8);
            this.ibtnDelete.Name = "ibtnDelete";
            this.ibtnDelete.ShowBorder = true;
            this.ibtnDelete.ShowIcon = true;
            this.ibtnDelete.Size = new System.Drawing.Size(80, 26);
            this.ibtnDelete.TabIndex = 0;
            this.ibtnDelete.Text = "Delete";
            // 
            // lblSeperator2
            // 
            this.lblSeperator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(218)))), ((int)(((byte)(225)))));
            this.lblSeperator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSeperator2.Location = new System.Drawing.Point(0, 0);
            this.lblSeperator2.Name = "lblSeperator2";
            this.lblSeperator2.Size = new System.Drawing.Size(960, 1);
            this.lblSeperator2.TabIndex = 0;
            // 
            // pnlMainMenu
            // 
            this.pnlMainMenu.Controls.Add(this.mainMenu);
            this.pnlMainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMainMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMainMenu.Name = "pnlMainMenu";
            this.pnlMainMenu.Size = new System.Drawing.Size(960, 55);
            this.pnlMainMenu.TabIndex = 0;
            this.pnlMainMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMainMenu_Paint);
            // 
            // mainMenu
            // 
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnStartRecord,
            this.tsbtnAudioInput,
            this.tsbtnScreenshot,
            this.tsbtnUpload,
            this.tsbtnSettings,
            this.tsbtnHelp});
            this.mainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mainMenu.Size = new System.Drawing.Size(960, 55);
            this.mainMenu.TabIndex = 0;
            // 
            // tsbtnStartRecord
            // 
            this.tsbtnStartRecord.AutoToolTip = false;
            this.tsbtnStartRecord.DownImage = null;
            this.tsbtnStartRecord.DropDownButtonWidth = 28;
            this.tsbtnStartRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRecordRegion,
            this.tsmiRecordFullScreen,
            this.tsmiRecordWindow,
            this.tsmiRecordAroundMouse,
            this.tsmiRecordWebcam,
            this.tsmiRecordAudio,
            this.toolStripSeparator1,
            this.tsmiRecordiOS});
            this.tsbtnStartRecord.HoverImage = null;
            this.tsbtnStartRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStartRecord.Image")));
            this.tsbtnStartRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnStartRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStartRecord.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.tsbtnStartRecord.Name = "tsbtnStartRecord";
            this.tsbtnStartRecord.NormalImage = null;
            this.tsbtnStartRecord.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnStartRecord.Size = new System.Drawing.Size(105, 55);
            this.tsbtnStartRecord.Tag = "StartRecord";
            this.tsbtnStartRecord.Text = "Record";
            this.tsbtnStartRecord.ButtonClick += new System.EventHandler(this.tsbtnStartRecord_ButtonClick);
            // 
            // tsmiRecordRegion
            // 
            this.tsmiRecordRegion.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordRegion.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordRegion.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordRegion.HoverImage = null;
            this.tsmiRecordRegion.Name = "tsmiRecordRegion";
            this.tsmiRecordRegion.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordRegion.NormalImage = null;
            this.tsmiRecordRegion.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordRegion.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordRegion.Text = "Region";
            this.tsmiRecordRegion.Click += new System.EventHandler(this.tsmiRecordRegion_Click);
            // 
            // tsmiRecordFullScreen
            // 
            this.tsmiRecordFullScreen.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordFullScreen.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordFullScreen.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordFullScreen.HoverImage = null;
            this.tsmiRecordFullScreen.Name = "tsmiRecordFullScreen";
            this.tsmiRecordFullScreen.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordFullScreen.NormalImage = null;
            this.tsmiRecordFullScreen.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordFullScreen.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordFullScreen.Text = "Full screen";
            this.tsmiRecordFullScreen.Click += new System.EventHandler(this.tsmiRecordFullScreen_Click);
            // 
            // tsmiRecordWindow
            // 
            this.tsmiRecordWindow.Enabled = false;
            this.tsmiRecordWindow.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(200)))), ((int)(((byte)(221)))));
            this.tsmiRecordWindow.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordWindow.HoverImage = null;
            this.tsmiRecordWindow.Name = "tsmiRecordWindow";
            this.tsmiRecordWindow.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordWindow.NormalImage = null;
            this.tsmiRecordWindow.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordWindow.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordWindow.Text = "Window";
            this.tsmiRecordWindow.Visible = false;
            this.tsmiRecordWindow.Click += new System.EventHandler(this.tsmiRecordWindow_Click);
            // 
            // tsmiRecordAroundMouse
            // 
            this.tsmiRecordAroundMouse.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordAroundMouse.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordAroundMouse.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordAroundMouse.HoverImage = null;
            this.tsmiRecordAroundMouse.Name = "tsmiRecordAroundMouse";
            this.tsmiRecordAroundMouse.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordAroundMouse.NormalImage = null;
            this.tsmiRecordAroundMouse.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordAroundMouse.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordAroundMouse.Text = "Around mouse";
            this.tsmiRecordAroundMouse.Click += new System.EventHandler(this.tsmiRecordAroundMouse_Click);
            // 
            // tsmiRecordWebcam
            // 
            this.tsmiRecordWebcam.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordWebcam.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordWebcam.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordWebcam.HoverImage = null;
            this.tsmiRecordWebcam.Name = "tsmiRecordWebcam";
            this.tsmiRecordWebcam.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordWebcam.NormalImage = null;
            this.tsmiRecordWebcam.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordWebcam.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordWebcam.Text = "Web cameras";
            this.tsmiRecordWebcam.Click += new System.EventHandler(this.tsmiRecordWebcam_Click);
            // 
            // tsmiRecordAudio
            // 
            this.tsmiRecordAudio.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordAudio.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordAudio.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordAudio.HoverImage = null;
            this.tsmiRecordAudio.Name = "tsmiRecordAudio";
            this.tsmiRecordAudio.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordAudio.NormalImage = null;
            this.tsmiRecordAudio.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordAudio.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordAudio.Text = "Only audio";
            this.tsmiRecordAudio.Click += new System.EventHandler(this.tsmiRecordAudio_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // tsmiRecordiOS
            // 
            this.tsmiRecordiOS.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiRecordiOS.ForeColor = System.Drawing.Color.White;
            this.tsmiRecordiOS.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecordiOS.HoverImage = null;
            this.tsmiRecordiOS.Name = "tsmiRecordiOS";
            this.tsmiRecordiOS.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecordiOS.NormalImage = null;
            this.tsmiRecordiOS.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecordiOS.Size = new System.Drawing.Size(161, 30);
            this.tsmiRecordiOS.Text = "iOS Recorder";
            this.tsmiRecordiOS.Click += new System.EventHandler(this.tsmiRecordiOS_Click);
            // 
            // tsbtnAudioInput
            // 
            this.tsbtnAudioInput.AutoToolTip = false;
            this.tsbtnAudioInput.DownImage = null;
            this.tsbtnAudioInput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAudioNone,
            this.toolStripSeparator2,
            this.tsmiAudioSysSound,
            this.tsmiAudioMicrophone,
            this.tsmiAudioSysAndMic});
            this.tsbtnAudioInput.HoverImage = null;
            this.tsbtnAudioInput.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAudioInput.Image")));
            this.tsbtnAudioInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnAudioInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAudioInput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tsbtnAudioInput.Name = "tsbtnAudioInput";
            this.tsbtnAudioInput.NormalImage = null;
            this.tsbtnAudioInput.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnAudioInput.Size = new System.Drawing.Size(111, 55);
            this.tsbtnAudioInput.Text = "Audio input";
            // 
            // tsmiAudioNone
            // 
            this.tsmiAudioNone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiAudioNone.ForeColor = System.Drawing.Color.White;
            this.tsmiAudioNone.HoverForeColor = System.Drawing.Color.White;
            this.tsmiAudioNone.HoverImage = null;
            this.tsmiAudioNone.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAudioNone.Image")));
            this.tsmiAudioNone.Name = "tsmiAudioNone";
            this.tsmiAudioNone.NormalForeColor = System.Drawing.Color.White;
            this.tsmiAudioNone.NormalImage = null;
            this.tsmiAudioNone.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiAudioNone.Size = new System.Drawing.Size(256, 30);
            this.tsmiAudioNone.Text = "None";
            this.tsmiAudioNone.Click += new System.EventHandler(this.tsmiAudioNone_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // tsmiAudioSysSound
            // 
            this.tsmiAudioSysSound.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiAudioSysSound.ForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysSound.HoverForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysSound.HoverImage = null;
            this.tsmiAudioSysSound.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAudioSysSound.Image")));
            this.tsmiAudioSysSound.Name = "tsmiAudioSysSound";
            this.tsmiAudioSysSound.NormalForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysSound.NormalImage = null;
            this.tsmiAudioSysSound.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiAudioSysSound.Size = new System.Drawing.Size(256, 30);
            this.tsmiAudioSysSound.Text = "System sound";
            this.tsmiAudioSysSound.Click += new System.EventHandler(this.tsmiAudioSysSound_Click);
            // 
            // tsmiAudioMicrophone
            // 
            this.tsmiAudioMicrophone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiAudioMicrophone.ForeColor = System.Drawing.Color.White;
            this.tsmiAudioMicrophone.HoverForeColor = System.Drawing.Color.White;
            this.tsmiAudioMicrophone.HoverImage = null;
            this.tsmiAudioMicrophone.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAudioMicrophone.Image")));
            this.tsmiAudioMicrophone.Name = "tsmiAudioMicrophone";
            this.tsmiAudioMicrophone.NormalForeColor = System.Drawing.Color.White;
            this.tsmiAudioMicrophone.NormalImage = null;
            this.tsmiAudioMicrophone.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiAudioMicrophone.Size = new System.Drawing.Size(256, 30);
            this.tsmiAudioMicrophone.Text = "Microphone";
            this.tsmiAudioMicrophone.Click += new System.EventHandler(this.tsmiAudioMicrophone_Click);
            // 
            // tsmiAudioSysAndMic
            // 
            this.tsmiAudioSysAndMic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiAudioSysAndMic.ForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysAndMic.HoverForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysAndMic.HoverImage = null;
            this.tsmiAudioSysAndMic.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAudioSysAndMic.Image")));
            this.tsmiAudioSysAndMic.Name = "tsmiAudioSysAndMic";
            this.tsmiAudioSysAndMic.NormalForeColor = System.Drawing.Color.White;
            this.tsmiAudioSysAndMic.NormalImage = null;
            this.tsmiAudioSysAndMic.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiAudioSysAndMic.Size = new System.Drawing.Size(256, 30);
            this.tsmiAudioSysAndMic.Text = "System sound and microphone";
            this.tsmiAudioSysAndMic.Click += new System.EventHandler(this.tsmiAudioSysAndMic_Click);
            // 
            // tsbtnScreenshot
            // 
            this.tsbtnScreenshot.AutoToolTip = false;
            this.tsbtnScreenshot.DownImage = null;
            this.tsbtnScreenshot.DropDownButtonWidth = 28;
            this.tsbtnScreenshot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCaptureCursor,
            this.tsmiHideInterface});
            this.tsbtnScreenshot.HoverImage = null;
            this.tsbtnScreenshot.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnScreenshot.Image")));
            this.tsbtnScreenshot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnScreenshot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnScreenshot.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tsbtnScreenshot.Name = "tsbtnScreenshot";
            this.tsbtnScreenshot.NormalImage = null;
            this.tsbtnScreenshot.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnScreenshot.Size = new System.Drawing.Size(126, 55);
            this.tsbtnScreenshot.Text = "Screenshot";
            this.tsbtnScreenshot.ButtonClick += new System.EventHandler(this.tsbtnScreenshot_ButtonClick);
            // 
            // tsmiCaptureCursor
            // 
            this.tsmiCaptureCursor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiCaptureCursor.ForeColor = System.Drawing.Color.White;
            this.tsmiCaptureCursor.HoverForeColor = System.Drawing.Color.White;
            this.tsmiCaptureCursor.HoverImage = null;
            this.tsmiCaptureCursor.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.blank_transparent;
            this.tsmiCaptureCursor.Name = "tsmiCaptureCursor";
            this.tsmiCaptureCursor.NormalForeColor = System.Drawing.Color.White;
            this.tsmiCaptureCursor.NormalImage = null;
            this.tsmiCaptureCursor.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiCaptureCursor.Size = new System.Drawing.Size(225, 30);
            this.tsmiCaptureCursor.Text = "Capture mouse cursor";
            this.tsmiCaptureCursor.Click += new System.EventHandler(this.tsmiCaptureCursor_Click);
            // 
            // tsmiHideInterface
            // 
            this.tsmiHideInterface.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiHideInterface.ForeColor = System.Drawing.Color.White;
            this.tsmiHideInterface.HoverForeColor = System.Drawing.Color.White;
            this.tsmiHideInterface.HoverImage = null;
            this.tsmiHideInterface.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.blank_transparent;
            this.tsmiHideInterface.Name = "tsmiHideInterface";
            this.tsmiHideInterface.NormalForeColor = System.Drawing.Color.White;
            this.tsmiHideInterface.NormalImage = null;
            this.tsmiHideInterface.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiHideInterface.Size = new System.Drawing.Size(225, 30);
            this.tsmiHideInterface.Text = "Hide me when screenshot";
            this.tsmiHideInterface.Click += new System.EventHandler(this.tsmiHideInterface_Click);
            // 
            // tsbtnUpload
            // 
            this.tsbtnUpload.AutoToolTip = false;
            this.tsbtnUpload.DownImage = null;
            this.tsbtnUpload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUploadToYoutube,
            this.tsmiUploadToFtp,
            this.toolStripSeparator4,
            this.tsmiUploadSettings});
            this.tsbtnUpload.HoverImage = null;
            this.tsbtnUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUpload.Image")));
            this.tsbtnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpload.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tsbtnUpload.Name = "tsbtnUpload";
            this.tsbtnUpload.NormalImage = null;
            this.tsbtnUpload.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnUpload.Size = new System.Drawing.Size(86, 55);
            this.tsbtnUpload.Tag = "Upload";
            this.tsbtnUpload.Text = "Upload";
            // 
            // tsmiUploadToYoutube
            // 
            this.tsmiUploadToYoutube.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiUploadToYoutube.ForeColor = System.Drawing.Color.White;
            this.tsmiUploadToYoutube.HoverForeColor = System.Drawing.Color.White;
            this.tsmiUploadToYoutube.HoverImage = null;
            this.tsmiUploadToYoutube.Name = "tsmiUploadToYoutube";
            this.tsmiUploadToYoutube.NormalForeColor = System.Drawing.Color.White;
            this.tsmiUploadToYoutube.NormalImage = null;
            this.tsmiUploadToYoutube.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiUploadToYoutube.Size = new System.Drawing.Size(198, 30);
            this.tsmiUploadToYoutube.Text = "Upload to Youtube";
            this.tsmiUploadToYoutube.Click += new System.EventHandler(this.tsmiUploadToYoutube_Click);
            // 
            // tsmiUploadToFtp
            // 
            this.tsmiUploadToFtp.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiUploadToFtp.ForeColor = System.Drawing.Color.White;
            this.tsmiUploadToFtp.HoverForeColor = System.Drawing.Color.White;
            this.tsmiUploadToFtp.HoverImage = null;
            this.tsmiUploadToFtp.Name = "tsmiUploadToFtp";
            this.tsmiUploadToFtp.NormalForeColor = System.Drawing.Color.White;
            this.tsmiUploadToFtp.NormalImage = null;
            this.tsmiUploadToFtp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiUploadToFtp.Size = new System.Drawing.Size(198, 30);
            this.tsmiUploadToFtp.Text = "Upload to FTP server";
            this.tsmiUploadToFtp.Click += new System.EventHandler(this.tsmiUploadToFtp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiUploadSettings
            // 
            this.tsmiUploadSettings.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsmiUploadSettings.ForeColor = System.Drawing.Color.White;
            this.tsmiUploadSettings.HoverForeColor = System.Drawing.Color.White;
            this.tsmiUploadSettings.HoverImage = null;
            this.tsmiUploadSettings.Name = "tsmiUploadSettings";
            this.tsmiUploadSettings.NormalForeColor = System.Drawing.Color.White;
            this.tsmiUploadSettings.NormalImage = null;
            this.tsmiUploadSettings.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiUploadSettings.Size = new System.Drawing.Size(198, 30);
            this.tsmiUploadSettings.Text = "Settings";
            this.tsmiUploadSettings.Click += new System.EventHandler(this.tsmiUploadSettings_Click);
            // 
            // tsbtnSettings
            // 
            this.tsbtnSettings.AutoToolTip = false;
            this.tsbtnSettings.DownImage = null;
            this.tsbtnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOptions,
            this.tsmiSchedule,
            this.tsmiLanguage});
            this.tsbtnSettings.HoverImage = null;
            this.tsbtnSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSettings.Image")));
            this.tsbtnSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tsbtnSettings.Name = "tsbtnSettings";
            this.tsbtnSettings.NormalImage = null;
            this.tsbtnSettings.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnSettings.Size = new System.Drawing.Size(90, 55);
            this.tsbtnSettings.Text = "Settings";
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiOptions.ForeColor = System.Drawing.Color.White;
            this.tsmiOptions.HoverForeColor = System.Drawing.Color.White;
            this.tsmiOptions.HoverImage = null;
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.NormalForeColor = System.Drawing.Color.White;
            this.tsmiOptions.NormalImage = null;
            this.tsmiOptions.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiOptions.Size = new System.Drawing.Size(162, 30);
            this.tsmiOptions.Text = "Options";
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            // 
            // tsmiSchedule
            // 
            this.tsmiSchedule.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiSchedule.ForeColor = System.Drawing.Color.White;
            this.tsmiSchedule.HoverForeColor = System.Drawing.Color.White;
            this.tsmiSchedule.HoverImage = null;
            this.tsmiSchedule.Name = "tsmiSchedule";
            this.tsmiSchedule.NormalForeColor = System.Drawing.Color.White;
            this.tsmiSchedule.NormalImage = null;
            this.tsmiSchedule.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiSchedule.Size = new System.Drawing.Size(162, 30);
            this.tsmiSchedule.Text = "Task scheduler";
            this.tsmiSchedule.Click += new System.EventHandler(this.tsmiSchedule_Click);
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiLanguage.ForeColor = System.Drawing.Color.White;
            this.tsmiLanguage.HoverForeColor = System.Drawing.Color.White;
            this.tsmiLanguage.HoverImage = null;
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.NormalForeColor = System.Drawing.Color.White;
            this.tsmiLanguage.NormalImage = null;
            this.tsmiLanguage.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiLanguage.Size = new System.Drawing.Size(162, 30);
            this.tsmiLanguage.Tag = "Lang";
            this.tsmiLanguage.Text = "Language";
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.AutoToolTip = false;
            this.tsbtnHelp.DownImage = null;
            this.tsbtnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRegister,
            this.tsmiUpdate,
            this.tsmiForum,
            this.tsmiSupport,
            this.toolStripSeparator5,
            this.tsmiCheckLog,
            this.toolStripSeparator6,
            this.tsmiAbout});
            this.tsbtnHelp.HoverImage = null;
            this.tsbtnHelp.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.blank_transparent;
            this.tsbtnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.NormalImage = null;
            this.tsbtnHelp.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tsbtnHelp.Size = new System.Drawing.Size(73, 55);
            this.tsbtnHelp.Text = "Help";
            this.tsbtnHelp.DropDownOpening += new System.EventHandler(this.tsbtnHelp_DropDownOpening);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiRegister.ForeColor = System.Drawing.Color.White;
            this.tsmiRegister.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRegister.HoverImage = null;
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRegister.NormalImage = null;
            this.tsmiRegister.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRegister.Size = new System.Drawing.Size(176, 30);
            this.tsmiRegister.Text = "Register";
            this.tsmiRegister.Click += new System.EventHandler(this.tsmiRegister_Click);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiUpdate.ForeColor = System.Drawing.Color.White;
            this.tsmiUpdate.HoverForeColor = System.Drawing.Color.White;
            this.tsmiUpdate.HoverImage = null;
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.NormalForeColor = System.Drawing.Color.White;
            this.tsmiUpdate.NormalImage = null;
            this.tsmiUpdate.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiUpdate.Size = new System.Drawing.Size(176, 30);
            this.tsmiUpdate.Text = "Check for update";
            this.tsmiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // tsmiForum
            // 
            this.tsmiForum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiForum.ForeColor = System.Drawing.Color.White;
            this.tsmiForum.HoverForeColor = System.Drawing.Color.White;
            this.tsmiForum.HoverImage = null;
            this.tsmiForum.Name = "tsmiForum";
            this.tsmiForum.NormalForeColor = System.Drawing.Color.White;
            this.tsmiForum.NormalImage = null;
            this.tsmiForum.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiForum.Size = new System.Drawing.Size(176, 30);
            this.tsmiForum.Text = "Forum";
            this.tsmiForum.Click += new System.EventHandler(this.tsmiForum_Click);
            // 
            // tsmiSupport
            // 
            this.tsmiSupport.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiSupport.ForeColor = System.Drawing.Color.White;
            this.tsmiSupport.HoverForeColor = System.Drawing.Color.White;
            this.tsmiSupport.HoverImage = null;
            this.tsmiSupport.Name = "tsmiSupport";
            this.tsmiSupport.NormalForeColor = System.Drawing.Color.White;
            this.tsmiSupport.NormalImage = null;
            this.tsmiSupport.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiSupport.Size = new System.Drawing.Size(176, 30);
            this.tsmiSupport.Text = "Support";
            this.tsmiSupport.Click += new System.EventHandler(this.tsmiSupport_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // tsmiCheckLog
            // 
            this.tsmiCheckLog.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiCheckLog.ForeColor = System.Drawing.Color.White;
            this.tsmiCheckLog.HoverForeColor = System.Drawing.Color.White;
            this.tsmiCheckLog.HoverImage = null;
            this.tsmiCheckLog.Name = "tsmiCheckLog";
            this.tsmiCheckLog.NormalForeColor = System.Drawing.Color.White;
            this.tsmiCheckLog.NormalImage = null;
            this.tsmiCheckLog.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiCheckLog.Size = new System.Drawing.Size(176, 30);
            this.tsmiCheckLog.Text = "Check log";
            this.tsmiCheckLog.Visible = false;
            this.tsmiCheckLog.Click += new System.EventHandler(this.tsmiCheckLog_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(173, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiAbout.ForeColor = System.Drawing.Color.White;
            this.tsmiAbout.HoverForeColor = System.Drawing.Color.White;
            this.tsmiAbout.HoverImage = null;
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.NormalForeColor = System.Drawing.Color.White;
            this.tsmiAbout.NormalImage = null;
            this.tsmiAbout.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiAbout.Size = new System.Drawing.Size(176, 30);
            this.tsmiAbout.Text = "About";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // tsmiVideoDownloadCapture
            // 
            this.tsmiVideoDownloadCapture.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiVideoDownloadCapture.ForeColor = System.Drawing.Color.White;
            this.tsmiVideoDownloadCapture.HoverForeColor = System.Drawing.Color.White;
            this.tsmiVideoDownloadCapture.HoverImage = null;
            this.tsmiVideoDownloadCapture.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.video_download_capture;
            this.tsmiVideoDownloadCapture.Name = "tsmiVideoDownloadCapture";
            this.tsmiVideoDownloadCapture.NormalForeColor = System.Drawing.Color.White;
            this.tsmiVideoDownloadCapture.NormalImage = null;
            this.tsmiVideoDownloadCapture.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiVideoDownloadCapture.Size = new System.Drawing.Size(222, 30);
            this.tsmiVideoDownloadCapture.Text = "Video Download Capture";
            this.tsmiVideoDownloadCapture.Click += new System.EventHandler(this.tsmiVideoDownloadCapture_Click);
            // 
            // tsmiPhoneManager
            // 
            this.tsmiPhoneManager.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiPhoneManager.ForeColor = System.Drawing.Color.White;
            this.tsmiPhoneManager.HoverForeColor = System.Drawing.Color.White;
            this.tsmiPhoneManager.HoverImage = null;
            this.tsmiPhoneManager.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.phone_manager;
            this.tsmiPhoneManager.Name = "tsmiPhoneManager";
            this.tsmiPhoneManager.NormalForeColor = System.Drawing.Color.White;
            this.tsmiPhoneManager.NormalImage = null;
            this.tsmiPhoneManager.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiPhoneManager.Size = new System.Drawing.Size(222, 30);
            this.tsmiPhoneManager.Text = "Phone Manager";
            this.tsmiPhoneManager.Click += new System.EventHandler(this.tsmiPhoneManager_Click);
            // 
            // tsmiScreenCapturePro
            // 
            this.tsmiScreenCapturePro.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiScreenCapturePro.ForeColor = System.Drawing.Color.White;
            this.tsmiScreenCapturePro.HoverForeColor = System.Drawing.Color.White;
            this.tsmiScreenCapturePro.HoverImage = null;
            this.tsmiScreenCapturePro.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.screen_capture_pro;
            this.tsmiScreenCapturePro.Name = "tsmiScreenCapturePro";
            this.tsmiScreenCapturePro.NormalForeColor = System.Drawing.Color.White;
            this.tsmiScreenCapturePro.NormalImage = null;
            this.tsmiScreenCapturePro.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiScreenCapturePro.Size = new System.Drawing.Size(222, 30);
            this.tsmiScreenCapturePro.Text = "Screen Capture Pro";
            this.tsmiScreenCapturePro.Click += new System.EventHandler(this.tsmiScreenCapturePro_Click);
            // 
            // tsmiOnlineVideoConverter
            // 
            this.tsmiOnlineVideoConverter.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiOnlineVideoConverter.ForeColor = System.Drawing.Color.White;
            this.tsmiOnlineVideoConverter.HoverForeColor = System.Drawing.Color.White;
            this.tsmiOnlineVideoConverter.HoverImage = null;
            this.tsmiOnlineVideoConverter.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.online_video_converter;
            this.tsmiOnlineVideoConverter.Name = "tsmiOnlineVideoConverter";
            this.tsmiOnlineVideoConverter.NormalForeColor = System.Drawing.Color.White;
            this.tsmiOnlineVideoConverter.NormalImage = null;
            this.tsmiOnlineVideoConverter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiOnlineVideoConverter.Size = new System.Drawing.Size(222, 30);
            this.tsmiOnlineVideoConverter.Text = "Online Video Converter";
            this.tsmiOnlineVideoConverter.Click += new System.EventHandler(this.tsmiOnlineVideoConverter_Click);
            // 
            // tsmiOnlineAudioRecorder
            // 
            this.tsmiOnlineAudioRecorder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsmiOnlineAudioRecorder.ForeColor = System.Drawing.Color.White;
            this.tsmiOnlineAudioRecorder.HoverForeColor = System.Drawing.Color.White;
            this.tsmiOnlineAudioRecorder.HoverImage = null;
            this.tsmiOnlineAudioRecorder.Image = global::Zenvitor.ScreenRecorder.Properties.Resources.free_audio_recorder;
            this.tsmiOnlineAudioRecorder.Name = "tsmiOnlineAudioRecorder";
            this.tsmiOnlineAudioRecorder.NormalForeColor = System.Drawing.Color.White;
            this.tsmiOnlineAudioRecorder.NormalImage = null;
            this.tsmiOnlineAudioRecorder.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiOnlineAudioRecorder.Size = new System.Drawing.Size(222, 30);
            this.tsmiOnlineAudioRecorder.Text = "Online Audio Recorder";
            this.tsmiOnlineAudioRecorder.Click += new System.EventHandler(this.tsmiOnlineAudioRecorder_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNiStartRec,
            this.tsmiNiStopRec,
            this.tsmiNiShowRecToolbar,
            this.toolStripSeparator9,
            this.tsmiNiShowMainWin,
            this.tsmiNiOptions,
            this.tsmiNiExit});
            this.notifyIconMenu.Name = "notifyIconMenu";
            this.notifyIconMenu.Size = new System.Drawing.Size(199, 166);
            // 
            // tsmiNiStartRec
            // 
            this.tsmiNiStartRec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiStartRec.Name = "tsmiNiStartRec";
            this.tsmiNiStartRec.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiStartRec.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiStartRec.Text = "Start recording";
            this.tsmiNiStartRec.Click += new System.EventHandler(this.tsmiNiStartRec_Click);
            // 
            // tsmiNiStopRec
            // 
            this.tsmiNiStopRec.Enabled = false;
            this.tsmiNiStopRec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiStopRec.Name = "tsmiNiStopRec";
            this.tsmiNiStopRec.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiStopRec.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiStopRec.Text = "Stop recording";
            this.tsmiNiStopRec.Click += new System.EventHandler(this.tsmiNiStopRec_Click);
            // 
            // tsmiNiShowRecToolbar
            // 
            this.tsmiNiShowRecToolbar.Enabled = false;
            this.tsmiNiShowRecToolbar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiShowRecToolbar.Name = "tsmiNiShowRecToolbar";
            this.tsmiNiShowRecToolbar.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiShowRecToolbar.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiShowRecToolbar.Text = "Show recording toolbar";
            this.tsmiNiShowRecToolbar.Click += new System.EventHandler(this.tsmiNiShowRecToolbar_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiNiShowMainWin
            // 
            this.tsmiNiShowMainWin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiShowMainWin.Name = "tsmiNiShowMainWin";
            this.tsmiNiShowMainWin.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiShowMainWin.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiShowMainWin.Text = "Show main window";
            this.tsmiNiShowMainWin.Click += new System.EventHandler(this.tsmiNiShowMainWin_Click);
            // 
            // tsmiNiOptions
            // 
            this.tsmiNiOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiOptions.Name = "tsmiNiOptions";
            this.tsmiNiOptions.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiOptions.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiOptions.Text = "Options";
            this.tsmiNiOptions.Click += new System.EventHandler(this.tsmiNiOptions_Click);
            // 
            // tsmiNiExit
            // 
            this.tsmiNiExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiNiExit.Name = "tsmiNiExit";
            this.tsmiNiExit.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tsmiNiExit.Size = new System.Drawing.Size(198, 26);
            this.tsmiNiExit.Text = "Exit";
            this.tsmiNiExit.Click += new System.EventHandler(this.tsmiNiExit_Click);
            // 
            // winMenu
            // 
            this.winMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShare,
            this.tsmiApps});
            this.winMenu.Name = "winMenu";
            this.winMenu.Size = new System.Drawing.Size(141, 64);
            // 
            // tsmiShare
            // 
            this.tsmiShare.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmiShare.ForeColor = System.Drawing.Color.White;
            this.tsmiShare.HoverForeColor = System.Drawing.Color.White;
            this.tsmiShare.HoverImage = null;
            this.tsmiShare.Name = "tsmiShare";
            this.tsmiShare.NormalForeColor = System.Drawing.Color.White;
            this.tsmiShare.NormalImage = null;
            this.tsmiShare.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiShare.Size = new System.Drawing.Size(140, 30);
            this.tsmiShare.Text = "Share";
            // 
            // tsmiApps
            // 
            this.tsmiApps.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVideoDownloadCapture,
            this.tsmiPhoneManager,
            this.tsmiScreenCapturePro,
            this.tsmiOnlineVideoConverter,
            this.tsmiOnlineAudioRecorder});
            this.tsmiApps.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmiApps.ForeColor = System.Drawing.Color.White;
            this.tsmiApps.HoverForeColor = System.Drawing.Color.White;
            this.tsmiApps.HoverImage = null;
            this.tsmiApps.Name = "tsmiApps";
            this.tsmiApps.NormalForeColor = System.Drawing.Color.White;
            this.tsmiApps.NormalImage = null;
            this.tsmiApps.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiApps.Size = new System.Drawing.Size(140, 30);
            this.tsmiApps.Text = "Applications";
            // 
            // RecorderMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.pnlContent);
            this.Name = "RecorderMainForm";
            this.Padding = new System.Windows.Forms.Padding(0, 32, 0, 28);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.pnlContent.ResumeLayout(false);
            this.pnlDataList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.fileListMenu.ResumeLayout(false);
            this.pnlOperBar.ResumeLayout(false);
            this.pnlOperButtons.ResumeLayout(false);
            this.pnlMainMenu.ResumeLayout(false);
            this.pnlMainMenu.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.notifyIconMenu.ResumeLayout(false);
            this.winMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}

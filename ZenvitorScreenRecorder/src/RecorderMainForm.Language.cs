/*
 * Re-applies localized text to the recorder's main window when the language changes, and holds the
 * window's Dispose override. OnLanguageChanged pulls most captions from Lang.Get by key, while
 * product menu entries come from CommProduct using AppConfig.AppLanguage. Status strings are reset
 * only when the recorder is idle or no scheduled task exists, and the method finishes by
 * refreshing status-cell tooltips and calling UpdateLayout.
 */
using System;
using System.Windows.Forms;


using Zenvitor.ScreenRecorder.Controls;

using Zenvitor.CommUtilities;

using GarbeNor;

using GarbeNor.Record;


namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 录制工具主窗体类。
    /// </summary>
    public partial class RecorderMainForm : AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
    {
        #region 未修改动态生成代码,仅用于利于代码定位
    #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Reassigns the captions of the form, tray icon, toolbar menus, grid headers, item
        /// buttons, context menu and tray menu; it reads only current state, so calling it again
        /// simply repeats the same assignments.
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = App.Name;
            this.notifyIcon.Text = App.Name;

            // Passes the stored currentStartButtonStyle back in rather than choosing a style, so
            // the refresh keeps whatever state the start button is currently in.
            this.SetStartButtonStyle(this.currentStartButtonStyle);

            // 录制菜单
            tsmiRecordRegion.Text = Lang.Get("CommRegion");
            tsmiRecordFullScreen.Text = Lang.Get("CommRegionFullScreen");
            tsmiRecordAroundMouse.Text = Lang.Get("RecordAroundMouse");
            tsmiRecordWebcam.Text = Lang.Get("RecordWebCamera");
            tsmiRecordAudio.Text = Lang.Get("RecordOnlyAudio");
            tsmiRecordiOS.Text = Lang.Get("iOSRecorder");

            this.tsbtnAudioInput.Text = Lang.Get("RecordAudioInput");
            // 声音记录方式子菜单
            this.tsmiAudioNone.Text = Lang.Get("RecordNone");
            this.tsmiAudioSysSound.Text = Lang.Get("RecordSystemSound");
            this.tsmiAudioMicrophone.Text = Lang.Get("RecordMicrophone");
            this.tsmiAudioSysAndMic.Text = Lang.Get("RecordSysSoundAndMicrophone");

            this.tsbtnScreenshot.Text = Lang.Get("CommScreenshot");
            this.tsmiCaptureCursor.Text = Lang.Get("ScreenshotIncludeCursor");
            this.tsmiHideInterface.Text = Lang.Get("ScreenshotHideInterface");

            // 设置工具菜单
            this.tsbtnSettings.Text = Lang.Get("ButtonSettings");
            this.tsmiOptions.Text = Lang.Get("CommOptions");
            this.tsmiLanguage.Text = Lang.Get("CommLanguage");
            // These product entries are named through CommProduct with the configured language
            // instead of a Lang.Get key, so their text follows AppConfig.AppLanguage.
            this.tsmiVideoDownloadCapture.Text = CommProduct.VideoDownloadCapture.Name(AppConfig.AppLanguage);
            this.tsmiPhoneManager.Text = CommProduct.ZenvitorPhoneManager.Name(AppConfig.AppLanguage);
            this.tsmiScreenCapturePro.Text = CommProduct.ScreenCapturePro.Name(AppConfig.AppLanguage);
            this.tsmiOnlineVideoConverter.Text = CommProduct.OnlineVideoConverter.Name(AppConfig.AppLanguage);
            this.tsmiOnlineAudioRecorder.Text = CommProduct.FreeAudioRecorder.Name(AppConfig.AppLanguage);

            // 上传菜单
            this.tsbtnUpload.Text = Lang.Get("ButtonUpload");
            this.tsmiUploadToYoutube.Text = Lang.Get("UploadToYouTube");
            this.tsmiUploadToFtp.Text = Lang.Get("UploadToFTP");
            this.tsmiUploadSettings.Text = Lang.Get("UploadSettings");

            // 帮助菜单
            this.tsbtnHelp.Text = Lang.Get("CommHelp");
            this.tsmiSchedule.Text = Lang.Get("SchedulerTaskTitle");
            this.tsmiRegister.Text = Lang.Get("CommRegister");
            this.tsmiUpdate.Text = Lang.Get("CommUpdates");
            this.tsmiForum.Text = Lang.Get("CommForum");
            this.tsmiSupport.Text = Lang.Get("CommSupport");
            this.tsmiCheckLog.Text = Lang.Get("RecordViewLogs");
            this.tsmiAbout.Text = Lang.Get("CommAbout");

            // DataGridView 表头
            this.colFileName.HeaderText = Lang.Get("RecordFileName");
            this.colSize.HeaderText = Lang.Get("RecordSize");
            this.colDuration.HeaderText = Lang.Get("RecordDuration");
            this.colStatus.HeaderText = Lang.Get("CommStatus");

            this.ibtnUpload.Text = Lang.Get("ButtonUpload");
            this.ibtnDelete.Text = Lang.Get("RecordDelete");
            this.ibtnRemove.Text = Lang.Get("RecordRemove");
            this.ibtnRename.Text = Lang.Get("RecordRename");
            this.ibtnPlay.Text = Lang.Get("RecordPlay");
            this.ibtnOpenFolder.Text = Lang.Get("ButtonOpenFolder");
            this.ibtnConvert.Text = Lang.Get("RecordConvert");
            this.ibtnEdit.Text = Lang.Get("RecordVideoEdit");

            this.ctmiPlay.Text = Lang.Get("RecordPlay");
            this.ctmiRename.Text = Lang.Get("RecordRename");
            this.ctmiUpload.Text = Lang.Get("ButtonUpload");
            this.ctmiSelectAll.Text = Lang.Get("ButtonSelectAll");
            this.ctmiRemove.Text = Lang.Get("RecordRemove");
            this.ctmiDelete.Text = Lang.Get("RecordDelete");
            this.ctmiOpenFolder.Text = Lang.Get("ButtonOpenFolder");
            this.ctmiConvert.Text = Lang.Get("RecordConvert");
            this.ctmiVideoEdit.Text = Lang.Get("RecordVideoEdit");

            // The ready caption is written only while the recorder is in FreeStatus; otherwise
            // RecStatusStr is left untouched, so a status shown during recording is not replaced
            // by the ready text.
            if (Rec.Status == enumRecStatus.FreeStatus)
            {
                this.RecStatusStr = Lang.Get("CommReady");
            }

            // Likewise the "no scheduled task" text is set only when ScheduleTaskProcessor reports
            // no task, leaving an existing task description as it is.
            if (!ScheduleTaskProcessor.HasTask())
            {
                this.TaskStatusStr = Lang.Get("SchedulerTaskNoScheduleTask");
            }


            // 任务栏右键菜单
            this.tsmiNiStartRec.Text = Lang.Get("RecordStart");
            this.tsmiNiStopRec.Text = Lang.Get("RecordStop");
            this.tsmiNiShowRecToolbar.Text = Lang.Get("RecordShowToolbar");
            // The localized string may carry the "[#AppName#]" placeholder, which is swapped for
            // App.Name; if the string lacks it, Replace returns it unchanged.
            this.tsmiNiShowMainWin.Text = Lang.Get("CommOpenMainWindow").Replace("[#AppName#]", App.Name);
            // The tray entry reuses the same "CommOptions" text as the settings menu and appends
            // "..." to mark that it opens a dialog.
            this.tsmiNiOptions.Text = Lang.Get("CommOptions") + "...";
            this.tsmiNiExit.Text = Lang.Get("CommExit");

            this.tsmiShare.Text = Lang.Get("ButtonShare");
            this.tsmiApps.Text = Lang.Get("Apps");

            // Walks every grid row and refreshes the tooltip of its status cell, since tooltip
            // text is language-dependent and is not covered by the header and button assignments
            // above.
            foreach (DataGridViewRow row in this.dgvFileList.Rows)
            {
                // The "as" cast yields null when the cell in the status column is not a
                // DataGridViewStatusCell, and such rows are skipped by the check below.
                DataGridViewStatusCell statusCell = this.dgvFileList[this.colStatus.Index, row.Index] as DataGridViewStatusCell;
                // Cells whose status is None are skipped, so only rows that currently show a
                // status get their tooltip rebuilt.
                if (statusCell != null && statusCell.Status != DataGridViewStatus.None)
                {
                    statusCell.UpdateTooltip();
                }
            }

            // Runs after every caption has been set, so the layout pass sees the new text lengths.
            UpdateLayout();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call and only if the
            // container exists; the base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	   #endregion
    #endregion
   }
}

/*
 * Hosts the recordings list: a grid of recorded files with a bottom button bar, a right-click menu
 * and a share menu, plus an empty-state panel that covers the grid when no rows exist. Grid rows
 * mirror RecordAVFileMgr's file list by position, so each lookup maps a row index straight to
 * GetFileAt. Buttons, menu items and hotkeys all go through the same private actions (play,
 * rename, delete, share, open folder, edit), which act on the selected rows. The constructor wires
 * events and styles controls, OnLoad fills the grid and applies language text, and CreateNewFile
 * adds each new recording at the top.
 */
using Zenvitor.CommUtilities.Forms;
using Zenvitor.CommUtilities.Log;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder.Channel;
using static Zenvitor.ScreenRecorder.RecCloud;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.ScreenRecorder.RegistrationInfo;
using GarbeNor.Processor;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ILog = log4net.ILog;

namespace Zenvitor.ScreenRecorder.Controls
{
    public partial class FileListView : UserControl
    {
        /// <summary>
        /// Logger for this control's add, refresh and create failures; these methods write errors
        /// here rather than throwing.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(FileListView));

        /// <summary>
        /// Sets up the control and wires its events; rows are filled later, in OnLoad.
        /// </summary>
        public FileListView()
        {
            // Must run before the binding and styling calls, since they attach handlers to and
            // restyle controls created here.
            InitializeComponent();
            BindOperButtonEvents();
            BindContextMenuEvents();
            BindDgvHotkeyEvents();
            BindShareEvents();
            LoadVisualStyles();


            // dpi adaption
            pnlFile.Padding = DpiProcessor.GetScaledPadding(24, 24, 24, 24);

            // 列宽
            colRecCloud.Width = DpiProcessor.GetScaledValue(64, ScaleXY.X);
        }

        #region WinForm Life Cycle
        /// <summary>
        /// Fills the grid, sets button states and localized text, then subscribes to language
        /// changes so later switches re-run OnLanguageChanged.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Rebuilds every row from RecordAVFileMgr.Files, so the grid matches the manager's
            // order before anything reads a row index.
            RefreshFileListCtrlRows();
            UpdateOperButtons();
            // Called directly once because the LanguageChanged subscription below only covers
            // later changes.
            OnLanguageChanged();

            LangProcessor.LanguageChanged += OnLanguageChanged;

            // Re-centres the empty-state content now that OnLanguageChanged has set label text and
            // the control has its loaded size.
            UpdateBackImageUI();
        }

        #endregion WinForm Life Cycle

        #region Event Binding

        #region Oper Button (ok to do if necessary)

        /// <summary>
        /// Routes the bottom buttons to the shared actions; the share button opens cmsShare instead
        /// of uploading directly.
        /// </summary>
        private void BindOperButtonEvents()
        {
            ibtnShare.Click += delegate
            {
                // Anchors the share menu at the button's top-left screen point and opens it upward
                // to the right, so it rises above the bottom bar.
                cmsShare.Show(ibtnShare.PointToScreen(Point.Empty), ToolStripDropDownDirection.AboveRight);
            };
            ibtnDelete.Click += delegate { DeleteSelectedItems(); };
            ibtnPlay.Click += delegate { PlaySelectedItem(); };
            ibtnOpenFolder.Click += delegate { OpenFolderSelectedItem(); };
            ibtnEdit.Click += delegate { VideoEditSelectedItem(); };
        }

        #endregion Oper Button (ok to do if necessary)

        #region Context Menu (ok to do if necessary)

        /// <summary>
        /// Routes the right-click menu items to the same actions the buttons and hotkeys use.
        /// </summary>
        private void BindContextMenuEvents()
        {
            ctmiPlay.Click += delegate { PlaySelectedItem(); };
            ctmiRename.Click += delegate { RenameSelectedItem(); };
            ctmiDelete.Click += delegate { DeleteSelectedItems(); };
            ctmiOpenFolder.Click += delegate { OpenFolderSelectedItem(); };
            ctmiVideoEdit.Click += delegate { VideoEditSelectedItem(); };
            // Select all doubles as deselect all: when the grid has rows and every one is
            // selected, it clears the selection; otherwise it selects every row.
            ctmiSelectAll.Click += delegate
            {
                // The Rows.Count > 0 test stops an empty grid (0 == 0) from counting as fully
                // selected.
                if (dgvFileList.Rows.Count > 0 && dgvFileList.Rows.Count == dgvFileList.SelectedRows.Count)
                    DeselectAllItems();
                else
                    SelectedAllItems();
            };
        }

        #endregion Context Menu (ok to do if necessary)

        #region DataGridView

        /// <summary>
        /// Keyboard shortcuts raised by the grid's HotKeyEvent: Delete removes, F2 renames, Ctrl+A
        /// selects every row without toggling.
        /// </summary>
        private void BindDgvHotkeyEvents()
        {
            dgvFileList.HotKeyEvent += delegate (object sender, DataGridViewEx.HotKeyEventArgs e)
            {
                switch (e.KeyData)
                {
                    case Keys.Delete:
                        DeleteSelectedItems();
                        break;
                    case Keys.F2:
                        RenameSelectedItem();
                        break;
                    // Keys is a flags enum, so Ctrl+A arrives as the letter key combined with the
                    // Control modifier.
                    case Keys.A | Keys.Control:
                        SelectedAllItems();
                        break;
                }
            };
        }

        #endregion DataGridView

        /// <summary>
        /// Runs when the rename editor appears: it focuses the text box and filters typed
        /// characters.
        /// </summary>
        private void dgvFileList_EditingControlShowing(
            object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtControl = e.Control as TextBox;
            if (txtControl != null)
                txtControl.Focus();
            // Any typed character found in FileNameProcessor.FileNameErrorChars is marked handled
            // and never reaches the editor; pasted text is cleaned later in
            // dgvFileList_CellEndEdit.
            e.Control.KeyPress += delegate (object sender2, KeyPressEventArgs e2)
            {
                e2.Handled = FileNameProcessor.FileNameErrorChars.IndexOf(e2.KeyChar) != -1;
            };
        }

        /// <summary>
        /// Keeps button enablement and the empty-state panel in step with each selection change,
        /// including those caused by adding or removing rows.
        /// </summary>
        private void dgvFileList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateOperButtons();
            if (dgvFileList.RowCount == 0)
            {
                pnlBackImage.Visible = true;
                return;
            }
            if (dgvFileList.RowCount > 0)
            {
                pnlBackImage.Visible = false;
            }
        }

        /// <summary>
        /// Negative indices mean the header area was double-clicked, and a double-click while
        /// editing belongs to the rename editor, so neither starts playback.
        /// </summary>
        private void dgvFileList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !dgvFileList.IsCurrentCellInEditMode)
                PlayItem(e.RowIndex);
        }

        /// <summary>
        /// Adjusts selection on mouse down, before the context menu opens on MouseClick.
        /// </summary>
        private void dgvFileList_MouseDown(object sender, MouseEventArgs e)
        {
            int index = dgvFileList.GetRowIndexAt(e.Y);
            // A negative index means the press landed below the last row: any rename in progress
            // is committed and the selection is cleared.
            if (index < 0)
            {
                dgvFileList.EndEdit();
                DeselectAllItems();
            }
            else if (e.Button == MouseButtons.Right && 
                     index < dgvFileList.Rows.Count && 
                     !dgvFileList.Rows[index].Selected)
            {
                DeselectAllItems();
                dgvFileList.Rows[index].Selected = true;
            }
        }

        /// <summary>
        /// Finishes a rename begun by RenameSelectedItem: it turns the cell back to read-only, then
        /// either applies the new name on disk or restores the old one.
        /// </summary>
        private void dgvFileList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dgvFileList[e.ColumnIndex, e.RowIndex];
            if (cell == null)
                return;
            // Read-only is restored first so every return path below leaves the cell locked
            // against further edits.
            cell.ReadOnly = true;

            RecordAVFile recFile = RecordAVFileMgr.GetFileAt(e.RowIndex);
            if (recFile == null) return;
            string originName = recFile.FileName;
            // A file still being processed cannot be renamed, so the cell reverts to its stored
            // name.
            if (!recFile.CanOperate)
            {
                cell.Value = originName;
                return;
            }
            // An emptied cell can give a null Value; the old name is put back instead of renaming
            // to nothing.
            if (cell.Value == null)
            {
                cell.Value = originName;
                return;
            }
            // Strips invalid characters again here, which covers text pasted into the editor, then
            // re-adds the extension: title "clip" with FileExt "mp4" becomes "clip.mp4"; an empty
            // FileExt leaves just "clip".
            string newTitle = FileNameProcessor.RemoveErrorChars(cell.Value.ToString());
            string newFileName = recFile.FileExt == "" ? newTitle : string.Format("{0}.{1}", newTitle, recFile.FileExt);
            bool fileNameExist = false;
            // RecordIO.RenameFile reports failure through its return value and sets fileNameExist
            // when the target name is taken.
            if (!RecordIO.RenameFile(recFile, newFileName, ref fileNameExist))
            {
                // Only a name clash gets a message, showing the full target path; other failures
                // quietly revert the cell.
                if (fileNameExist)
                {
                    MessageBoxForm.Show(string.Format("{0}\n{1}",
                        LangEx.Get("RecordFileNameExist"),
                        System.IO.Path.Combine(recFile.Directory, newFileName)),
                        LangEx.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                cell.Value = originName;
            }
            else
            {
                cell.Value = newFileName;
                // The tooltip is refreshed from recFile.FullPath, which now carries the new name.
                cell.ToolTipText = recFile.FullPath;
                // Persists the manager's list so the new name survives a restart.
                RecordAVFileMgr.SaveFileList();
            }
        }

        /// <summary>
        /// Sets the right-click menu's items for the current selection each time it opens: play and
        /// rename need exactly one row, share and delete need at least one.
        /// </summary>
        private void fileListMenu_Opening(object sender, CancelEventArgs e)
        {

            ctmiSelectAll.Enabled = dgvFileList.Rows.Count > 0;
            ctmiPlay.Enabled = ctmiRename.Enabled = dgvFileList.SelectedRows.Count == 1;
            ctmiShare.Enabled = ctmiDelete.Enabled = dgvFileList.SelectedRows.Count > 0;
            // Label changes to deselect when every row is already selected, matching the toggle in
            // the select-all click handler.
            if (dgvFileList.SelectedRows.Count > 0 && dgvFileList.SelectedRows.Count == dgvFileList.Rows.Count)
            {
                ctmiSelectAll.Text = LangEx.Get("ButtonDeselectAll");
                ctmiSelectAll.NormalImage = ResMgr.Table.FutureGenerations;
                ctmiSelectAll.HoverImage = ResMgr.Table.FutureGenerationsHover;
            }
            else
            {
                ctmiSelectAll.Text = LangEx.Get("ButtonSelectAll");
                ctmiSelectAll.NormalImage = ResMgr.Table.FutureGenerations;
                ctmiSelectAll.HoverImage = ResMgr.Table.FutureGenerationsHover;
            }

        }
        /// <summary>
        /// Cloud upload in the share menu is enabled only for a non-audio last selected file; with
        /// no selection the ?. yields null, and null == false is false, so the item is disabled.
        /// </summary>
        private void cmsShare_Opening(object sender, CancelEventArgs e)
        {
            tsmiRecCloud.Enabled = GetLastSelectedFile()?.IsAudio == false;

        }

        /// <summary>
        /// Same rule as cmsShare_Opening, applied to the cloud item under the context menu's upload
        /// submenu.
        /// </summary>
        private void ctmiShare_DropDownOpening(object sender, EventArgs e)
        {
            tsmiFileRecCloud.Enabled = GetLastSelectedFile()?.IsAudio == false;
        }
        /// <summary>
        /// Play, share and delete need a selection; open folder and edit stay enabled because both
        /// have a meaning with no selection.
        /// </summary>
        private void UpdateOperButtons()
        {
            // The edit button and edit menu item are hidden outright when App.IsIeyesVersion is
            // set.
            ibtnEdit.Visible = ctmiVideoEdit.Visible = !App.IsIeyesVersion;
            bool enabled = dgvFileList.SelectedRows.Count > 0;
            ibtnShare.Enabled = ibtnDelete.Enabled = ibtnPlay.Enabled = enabled;
        }

        /// <summary>
        /// Every share item in both menus uses one handler, which passes the item's Tag string
        /// (such as "YOUTUBE" or "FTP") as the upload destination.
        /// </summary>
        private void BindShareEvents()
        {
            foreach (ToolStripMenuItem tsmi_site in
                                new[] { tsmiYouku, tsmiiQiyi, tsmiYouTube, tsmiVimeo, tsmiGoogleDrive, tsmiDropbox,tsmiRecCloud,tsmiFTP,
                                    tsmiFileYouku, tsmiFileiQiyi, tsmiFileYouTube, tsmiFileVimeo, tsmiFileGoogleDrive, tsmiFileDropbox,tsmiFileFTP ,tsmiFileRecCloud})
            {
                tsmi_site.Click += delegate (object o, EventArgs e) { VideoShareSlectedItems((o as ToolStripMenuItem)?.Tag as string); };
            }
        }

        #endregion Event Binding

        #region Painting

        /// <summary>
        /// Paints the panel as a white rounded rectangle whose corner radius is 4 pixels scaled for
        /// DPI.
        /// </summary>
        private void pnlFile_Paint(object sender, PaintEventArgs e)
        {
            int cornerRadius = DpiProcessor.GetScaledValue(4, ScaleXY.X);
            using (var pathPanel = RoundedRectangle.Create2(0, 0, pnlFile.Width, pnlFile.Height, cornerRadius))
            {
                e.Graphics.FillPath(Brushes.White, pathPanel);
            }
        }
        #endregion Painting

        /// <summary>
        /// Opens the file menu on right click. e.Location is relative to the grid, so the point
        /// goes to screen coordinates through this control and is then shifted by the grid's Left
        /// and Top offset within it.
        /// </summary>
        private void dgvFileList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = PointToScreen(e.Location);
                DataGridViewMain sdr = sender as DataGridViewMain;
                point.Offset(sdr.Left, sdr.Top);
                fileListMenu.Show(point);
            }
        }

        /// <summary>
        /// The empty-state content is laid out by hand, so it is re-centred whenever the panel
        /// resizes.
        /// </summary>
        private void pnlBackImage_SizeChanged(object sender, EventArgs e)
        {
            UpdateBackImageUI();
        }

        #region Handle adding/updating/removing recorded files

        /// <summary>
        /// Adds the file at filePath as a placeholder row at the top; an empty path or a file whose
        /// name can't be parsed is logged and skipped.
        /// </summary>
        public void CreateNewFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath)) return;
            try
            {
                var recFile = new RecordAVFile(filePath);
                if (string.IsNullOrEmpty(recFile.FileName))
                {
                    log.ErrorFormat("OnRecStopped got wrong file name, full path: {0}.", filePath);
                    return;
                }
                // Duration and size show the processing text followed by "0%" until the file is
                // ready.
                recFile.Duration = recFile.Size = string.Format("{0} 0%", LangEx.Get("RecordProcessing"));
                // With CanOperate false, play, rename, delete and share all skip this file.
                recFile.CanOperate = false;
                AddFile(recFile, true);
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the caller gets no error.
                log.ErrorFormat("Error in creating new rec file, {0}.", e.Message);
            }
        }

        /// <summary>
        /// Stops uploading on every file in the manager that has an uploader; the null-conditional
        /// calls skip files without one.
        /// </summary>
        public void ClearAllFilesStates()
        {
            foreach (var f in RecordAVFileMgr.Files)
            {
                f?.Uploader?.StopUploading();
            }
        }

        #endregion Handle adding/updating/removing recorded files

        #region Progress Processing Methods

        /// <summary>
        /// Removes the selected rows that can be operated on, after a confirmation dialog that also
        /// asks whether to delete the files from disk.
        /// </summary>
        private void DeleteSelectedItems()
        {
            // Paths and indexes are collected before any removal, because RemoveFiles drops these
            // rows and the manager entries that own them.
            List<string> fulls = new List<string>();
            List<int> rowIndexes = new List<int>();
            foreach (DataGridViewRow row in dgvFileList.SelectedRows)
            {
                var recFile = (row as DataGridViewRecFileRow)?.RecFile;
                if (recFile != null && recFile.CanOperate)
                {
                    fulls.Add(recFile.FullPath);
                    rowIndexes.Add(row.Index);
                }
            }
            // When every selected file is still processing, nothing is eligible and no dialog
            // appears.
            if (rowIndexes.Count == 0)
            {
                return;
            }

            // The disk-delete checkbox starts from the saved setting and, once the dialog returns
            // OK, is written back, so the last choice carries to the next delete.
            bool check = AppConfig.RecDeleteFromDisk;
            var ret = MessageBoxForm.Show(FindForm(), LangEx.Get("RecordDeleteTip"),
                LangEx.Get("RecordDelete"), LangEx.Get("DeleteFromDisk"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, true,
                ref check);

            if (ret != DialogResult.OK) return;
            AppConfig.RecDeleteFromDisk = check;
            // Rows leave the list whether or not the box was ticked; the files on disk are deleted
            // only when it was.
            RemoveFiles(rowIndexes);
            if (check)
            {
                RecordAVFileMgr.DeleteFiles(fulls);
            }
        }

        /// <summary>
        /// Uploads the last selected file to the destination named by dst, the share item's Tag,
        /// through UploadHelper.
        /// </summary>
        private void VideoShareSlectedItems(string dst)
        {
            RecordAVFile recFile = GetLastSelectedFile();
            // A file missing from disk gets an error message with its path, and no upload starts.
            if (!recFile.Exists)

            {
                MessageBoxForm.Show(string.Format("{0}:\n{1}",
                    LangEx.Get("RecordFileNotFound"),
                    recFile.FullPath),
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (recFile != null && recFile.CanOperate)
            {
                UploadHelper.UploadRecordAVFile(FindForm(), recFile, dst);
            }
        }

        /// <summary>
        /// Starts an in-place rename of the last selected row's name cell; the edit is completed in
        /// dgvFileList_CellEndEdit.
        /// </summary>
        private void RenameSelectedItem()
        {
            if (dgvFileList.SelectedRows.Count == 0) return;

            RecordAVFile recFile = GetLastSelectedFile();
            if (recFile == null || !recFile.CanOperate)
                return;

            if (!recFile.Exists)
            {
                MessageBoxForm.Show(string.Format("{0}\n{1}", LangEx.Get("RecordFileNotFound"), recFile.FullPath),
                    LangEx.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Cells[0] is the file name column; the cell is unlocked only now because rows are
            // inserted read-only.
            DataGridViewCell cell = dgvFileList.SelectedRows[dgvFileList.SelectedRows.Count - 1].Cells[0];
            cell.ReadOnly = false;
            dgvFileList.CurrentCell = cell;
            // The editor shows FileTitle rather than the displayed name, and
            // dgvFileList_CellEndEdit appends FileExt again when the edit ends.
            dgvFileList.CurrentCell.Value = recFile.FileTitle;
            // The true argument selects all the text in the editor, so typing replaces the whole
            // title.
            dgvFileList.BeginEdit(true);
        }

        /// <summary>
        /// Uses the last entry of SelectedRows, the same row GetLastSelectedFile reads.
        /// </summary>
        private void PlaySelectedItem()
        {
            if (dgvFileList.SelectedRows.Count == 0) return;
            DataGridViewRow row = dgvFileList.SelectedRows[dgvFileList.SelectedRows.Count - 1];
            PlayItem(row.Index);
        }

        /// <summary>
        /// Plays the file of the last selected row through RecordAVFileMgr.PlayFile; files still
        /// processing are skipped, and missing files get a not-found message.
        /// </summary>
        private void PlayItem(int index)
        {
            RecordAVFile recFile = GetLastSelectedFile();
            if (recFile != null && recFile.CanOperate)
            {
                if (recFile.Exists)
                {
                    RecordAVFileMgr.PlayFile(recFile);
                }
                else
                {
                    MessageBoxForm.Show(
                        string.Format("{0}\n{1}", LangEx.Get("RecordFileNotFound"), recFile.FullPath),
                        LangEx.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// With no selection, opens the auto-save output directory; otherwise opens the selected
        /// file's directory, passing the full path as the second argument.
        /// </summary>
        private void OpenFolderSelectedItem()
        {
            if (dgvFileList.SelectedRows.Count == 0)
            {
                FileDirectoryProcessor.OpenDirectory(AppConfig.OutputAutoSaveDir, "");
                return;
            }
            RecordAVFile recFile = GetLastSelectedFile();
            if (recFile != null)
            {
                // A missing file or an empty Directory both lead to the not-found message rather
                // than opening a folder.
                if (recFile.Exists && recFile.Directory != "")
                {
                    FileDirectoryProcessor.OpenDirectory(recFile.Directory, recFile.FullPath);
                }
                else
                {
                    MessageBoxForm.Show(
                        string.Format("{0}:\n{1}", LangEx.Get("RecordFileNotFound"), recFile.FullPath),
                        LangEx.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Launches the video editor with the selected files. An unregistered copy gets a trial
        /// warning first, and the editor still starts.
        /// </summary>
        private void VideoEditSelectedItem()
        {
            if (!RegisterMgr.IsRegistered) RegisterMgr.WarnTrial(FindForm());
            List<RecordAVFile> recFiles = GetAllSelectedFiles();
            // No selection starts the editor with an empty argument string.
            if (recFiles == null || recFiles.Count == 0)
            {
                VideoEditorPlugin.Start(FindForm(), "");
            }
            else
            {
                // Builds the argument as quoted paths, each preceded by a space, so paths with
                // spaces stay whole: two files give ` "C:\a.mp4" "C:\b.mp4"`. Files missing from
                // disk are left out.
                StringBuilder sbPath = new StringBuilder();
                foreach (RecordAVFile recFile in recFiles)
                {
                    if (recFile != null && System.IO.File.Exists(recFile.FullPath))
                    {
                        sbPath.Append(" \"");
                        sbPath.Append(recFile.FullPath);
                        sbPath.Append("\"");
                    }
                }
                VideoEditorPlugin.Start(FindForm(), sbPath.ToString());
            }
        }

        /// <summary>
        /// Selects rows one at a time, so SelectionChanged can fire for each row.
        /// </summary>
        private void SelectedAllItems()
        {
            foreach (DataGridViewRow row in dgvFileList.Rows)
            {
                row.Selected = true;
            }
        }

        private void DeselectAllItems()
        {
            dgvFileList.ClearSelection();
        }
        #endregion Progress Processing Methods

        #region Handle dgvFileList rows
        /// <summary>
        /// Adds a file at position 0 of both the manager and the grid, keeping row indexes aligned
        /// with manager positions, then makes it the only selected row.
        /// </summary>
        private void AddFile(RecordAVFile file, bool autoSelect)
        {
            if (file == null)
            {
                log.Debug("Null file got while adding");
                return;
            }
            log.DebugFormat("Adding file: {0}.", file.FullPath);
            RecordAVFileMgr.AddFile(file, 0);
            AddFileToListCtrl(file, 0);

            // Inserting at the top shifts every existing row down, so styles are reapplied from
            // row 0 to the end.
            RefreshFileListCtrlRowStyles(0);

            if (dgvFileList.Rows.Count > 0)
            {
                dgvFileList.ClearSelection();
                dgvFileList.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Inserts a read-only grid row bound to the file at index, clamped to between 0 and the
        /// current row count: -3 becomes 0, and 10 with 4 rows becomes 4, which appends.
        /// </summary>
        private void AddFileToListCtrl(RecordAVFile file, int index)
        {
            if (file == null) return;
            index = Math.Min(Math.Max(0, index), dgvFileList.Rows.Count);
            var row = new DataGridViewRecFileRow();
            {
                row.CreateCells(dgvFileList);
                row.RecFile = file;
            }
            // Rows start read-only; only RenameSelectedItem unlocks a cell, and
            // dgvFileList_CellEndEdit locks it again.
            row.ReadOnly = true;
            dgvFileList.Rows.Insert(index, row);
            dgvFileList.SetRowStyle(index);
        }

        /// <summary>
        /// Rebuilds every grid row from the manager's list, skipping null entries, and shows the
        /// empty-state panel when no rows remain.
        /// </summary>
        private void RefreshFileListCtrlRows()
        {
            // Works from a copy of the manager's list, so the loop walks a fixed snapshot.
            List<RecordAVFile> files = new List<RecordAVFile>(RecordAVFileMgr.Files);
            dgvFileList.Rows.Clear();
            try
            {
                int fileIndex = 0;
                foreach (RecordAVFile file in files)
                {
                    if (file == null)
                        continue;
                    AddFileToListCtrl(file, fileIndex++);
                }
                if (dgvFileList.RowCount == 0)
                {
                    pnlBackImage.Visible = true;
                }
                else if (dgvFileList.RowCount > 0)
                {
                    pnlBackImage.Visible = false;
                    // Leaves row 0 unselected after the rebuild, so the grid starts with no
                    // selected file.
                    dgvFileList.Rows[0].Selected = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while adding rows is logged, and the grid keeps the rows added
                // before it.
                log.ErrorFormat("Failed to add new row form video file info, {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Reapplies per-row styling from startRowIndex to the last row, covering every row whose
        /// position changed.
        /// </summary>
        private void RefreshFileListCtrlRowStyles(int startRowIndex)
        {
            for (int row = startRowIndex; row < dgvFileList.RowCount; row++)
            {
                dgvFileList.SetRowStyle(row);
            }

        }

        /// <summary>
        /// Removes the given positions from the manager and the grid. Grid rows are removed from
        /// the highest index down, so lower indexes stay valid while the loop runs.
        /// </summary>
        private void RemoveFiles(List<int> fileIndexes)
        {
            if (fileIndexes == null || fileIndexes.Count == 0)
                return;
            RecordAVFileMgr.RemoveAtIndexes(fileIndexes);
            // Ends as the lowest removed index: removing {1, 3} from five rows deletes row 3 and
            // then row 1, leaving updateIndex at 1, so rows 1 and 2 of the remaining three are
            // restyled.
            int updateIndex = dgvFileList.RowCount;
            for (int i = dgvFileList.RowCount - 1; i >= 0; i--)
            {
                if (fileIndexes.Contains(i))
                {
                    dgvFileList.Rows.RemoveAt(i);
                    updateIndex = i;
                }
            }
            RefreshFileListCtrlRowStyles(updateIndex);
        }
        #endregion Handle dgvFileList rows

        /// <summary>
        /// Maps the last entry of SelectedRows to its manager file by row index; returns null when
        /// nothing is selected.
        /// </summary>
        private RecordAVFile GetLastSelectedFile()
        {
            if (dgvFileList.SelectedRows.Count > 0)
            {
                return RecordAVFileMgr.GetFileAt(dgvFileList.SelectedRows[dgvFileList.SelectedRows.Count - 1].Index);
            }
            return null;
        }

        /// <summary>
        /// Returns an empty list rather than null when nothing is selected, and skips rows the
        /// manager has no file for.
        /// </summary>
        private List<RecordAVFile> GetAllSelectedFiles()
        {
            List<RecordAVFile> recFiles = new List<RecordAVFile>();
            foreach (DataGridViewRow row in dgvFileList.SelectedRows)
            {
                RecordAVFile recFile = RecordAVFileMgr.GetFileAt(row.Index);
                if (recFile != null)
                    recFiles.Add(recFile);
            }
            return recFiles;
        }

        #region Visual Styles

        /// <summary>
        /// Applies fonts, DPI-scaled sizes and images to the menus, buttons, grid and empty-state
        /// panel; called once from the constructor.
        /// </summary>
        private void LoadVisualStyles()
        {
            fileListMenu.Font = Fonts.Font12;
            lblCanRecordLeft.Font = lblCanRecordRight.Font = Fonts.Font12;
            lblUnRecord.Font = lblRecord.Font = Fonts.Font14;


            // Menu items renderer
            fileListMenu.Renderer = cmsShare.Renderer = new MainToolstripRender()
            {
                ItemImageSize = DpiProcessor.GetScaledSize(new Size(20, 20))
            };
            // The share menu scales its item images to 20x20 before DPI scaling, the file menu to
            // 16x16.
            cmsShare.ImageScalingSize = DpiProcessor.GetScaledSize(20, 20);
            fileListMenu.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            foreach (ToolStripItem item in fileListMenu.Items)
            {
                // Only menu items get the vertical padding; the separator keeps its own size.
                if (item is ToolStripMenuItem)
                    item.Padding = DpiProcessor.GetScaledPadding(0, 5, 0, 5);
            }
            // adjust row height with dpi scaling
            dgvFileList.ColumnHeadersHeight = DpiProcessor.GetScaledValue(dgvFileList.ColumnHeadersHeight, ScaleXY.Y);
            // Scales the designer's row height (32) for the current DPI, so rows inserted later
            // take the scaled height from RowTemplate.
            dgvFileList.RowTemplate.Height = DpiProcessor.GetScaledValue(dgvFileList.RowTemplate.Height, ScaleXY.Y);

            // All items in the file menu share one scaled 30-pixel height.
            ctmiOpenFolder.Height = ctmiVideoEdit.Height =
                ctmiDelete.Height = ctmiSelectAll.Height = ctmiShare.Height =
                    ctmiRename.Height = ctmiPlay.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);

            ctmiOpenFolder.Font = ctmiVideoEdit.Font = Fonts.Font12;
            ctmiDelete.Font = ctmiSelectAll.Font = ctmiShare.Font = ctmiRename.Font = ctmiPlay.Font = Fonts.Font12;
            ctmiPlay.SetImages(ResMgr.Table.Preview, ResMgr.Table.PreviewHover);
            ctmiRename.SetImages(ResMgr.Table.Rename, ResMgr.Table.RenameHover);
            ctmiShare.SetImages(ResMgr.Table.UploadNormal, ResMgr.Table.UploadHover);
            ctmiSelectAll.SetImages(ResMgr.Table.FutureGenerations, ResMgr.Table.FutureGenerationsHover);
            ctmiDelete.SetImages(ResMgr.Table.Trash, ResMgr.Table.TrashHover);
            ctmiOpenFolder.SetImages(ResMgr.Table.OpentTheRecordingKing, ResMgr.Table.OpentTheRecordingKingHover);
            ctmiVideoEdit.SetImages(ResMgr.Table.Editor, ResMgr.Table.EditorHover);

            // Upload submenu items of the file menu use the same scaled 30-pixel height and the
            // same images as the share menu items below.
            tsmiFileGoogleDrive.Height = tsmiFileDropbox.Height = tsmiFileYouTube.Height =
                tsmiFileVimeo.Height = tsmiFileFTP.Height = tsmiFileiQiyi.Height =
                    tsmiFileYouku.Height = tsmiFileRecCloud.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);

            tsmiFileRecCloud.SetImages(ResMgr.Table.RecCloud, ResMgr.Table.RecCloudHover);
            tsmiFileYouku.SetImages(ResMgr.Table.Youku, ResMgr.Table.YoukuHover);
            tsmiFileiQiyi.SetImages(ResMgr.Table.Aiqiyi, ResMgr.Table.AiqiyiHover);
            tsmiFileVimeo.SetImages(ResMgr.Table.Vimeo, ResMgr.Table.VimeoHover);
            tsmiFileGoogleDrive.SetImages(ResMgr.Table.GoogleDrive, ResMgr.Table.GoogleDriveHover);
            tsmiFileDropbox.SetImages(ResMgr.Table.DropboxBlack, ResMgr.Table.DropboxHover);
            tsmiFileYouTube.SetImages(ResMgr.Table.Youtube, ResMgr.Table.YoutubeHover);
            tsmiFileFTP.SetImages(ResMgr.Table.Ftp, ResMgr.Table.FtpHoverNew);

            tsmiGoogleDrive.Height = tsmiDropbox.Height = tsmiYouTube.Height =
                tsmiVimeo.Height = tsmiFTP.Height = tsmiiQiyi.Height =
                    tsmiYouku.Height = tsmiRecCloud.Height = DpiProcessor.GetScaledValue(30, ScaleXY.Y);

            tsmiRecCloud.SetImages(ResMgr.Table.RecCloud, ResMgr.Table.RecCloudHover);
            tsmiYouku.SetImages(ResMgr.Table.Youku, ResMgr.Table.YoukuHover);
            tsmiiQiyi.SetImages(ResMgr.Table.Aiqiyi, ResMgr.Table.AiqiyiHover);
            tsmiVimeo.SetImages(ResMgr.Table.Vimeo, ResMgr.Table.VimeoHover);
            tsmiGoogleDrive.SetImages(ResMgr.Table.GoogleDrive, ResMgr.Table.GoogleDriveHover);
            tsmiDropbox.SetImages(ResMgr.Table.DropboxBlack, ResMgr.Table.DropboxHover);
            tsmiYouTube.SetImages(ResMgr.Table.Youtube, ResMgr.Table.YoutubeHover);
            tsmiFTP.SetImages(ResMgr.Table.Ftp, ResMgr.Table.FtpHoverNew);
            // should consider system dpi
            ibtnPlay.ImageSize = DpiProcessor.GetScaledSize(20, 12);
            // Each button gets its own image height with a shared width of 20, scaled for DPI.
            ibtnEdit.ImageSize = DpiProcessor.GetScaledSize(20, 17);
            ibtnShare.ImageSize = DpiProcessor.GetScaledSize(20, 18);
            ibtnDelete.ImageSize = DpiProcessor.GetScaledSize(20, 17);
            ibtnOpenFolder.ImageSize = DpiProcessor.GetScaledSize(20, 15);


            // Buttons
            ibtnDelete.SetImages(ResMgr.Table.Trash, ResMgr.Table.TrashHover, ResMgr.Table.TrashDown, ResMgr.Table.TrashDisabled);
            // Images are passed as normal, hover, pressed and disabled; the share button reuses
            // its hover image when pressed and has no disabled image.
            ibtnEdit.SetImages(ResMgr.Table.Editor, ResMgr.Table.EditorHover, ResMgr.Table.EditorDown, ResMgr.Table.EditorDisabled);
            ibtnShare.SetImages(ResMgr.Table.UploadNormal, ResMgr.Table.UploadHover, ResMgr.Table.UploadHover, null);
            ibtnOpenFolder.SetImages(ResMgr.Table.Folder, ResMgr.Table.FolderHover, ResMgr.Table.FolderDown, ResMgr.Table.FolderDisabled);
            ibtnPlay.SetImages(ResMgr.Table.Preview, ResMgr.Table.PreviewHover, ResMgr.Table.PreviewDown, ResMgr.Table.PreviewDisabled);

            // Menu Item Size
            SetMenuItems();
            
            // When DpiProcessor.NeedScale is set, the image's pixel size is halved before being
            // passed to GetScaledSize: a 40x40 image is passed as 20x20.
            var content = ResMgr.Table.Recording;
            picRecord.Size = DpiProcessor.GetScaledSize(DpiProcessor.NeedScale ? content.Width / 2 : content.Width,
                DpiProcessor.NeedScale ? content.Height / 2 : content.Height);
            picRecord.Image = content;
            content = ResMgr.Table.Cartoon;
            picCartoon.Size = DpiProcessor.GetScaledSize(DpiProcessor.NeedScale ? content.Width / 2 : content.Width,
                DpiProcessor.NeedScale ? content.Height / 2 : content.Height);
            picCartoon.Image = content;
            // Lays out the empty-state content with the sizes just set.
            UpdateBackImageUI();
        }

        /// <summary>
        /// Lays out the empty-state panel by hand: the cartoon image and the first line are centred
        /// horizontally, and the second line is built left to right from the left label, the record
        /// image, the record label and the right label.
        /// </summary>
        private void UpdateBackImageUI()
        {
            // Centring takes half the spare width: a 438-wide image in an 832-wide panel gets Left
            // = (832 - 438) / 2 = 197.
            picCartoon.Left = (pnlBackImage.Width - picCartoon.Width) / 2;
            lblUnRecord.Left = (pnlBackImage.Width - lblUnRecord.Width) / 2;
            lblCanRecordLeft.Left = (pnlBackImage.Width - lblCanRecordLeft.Width
                                                        - lblCanRecordRight.Width
                                                        - lblRecord.Width
                                                        - picRecord.Width) / 2;
            // Each later piece sits after the one before it, 2 pixels after the left label and 4
            // after the image, so they move together when the left label moves.
            picRecord.Left = lblCanRecordLeft.Right + 2;
            lblRecord.Left = picRecord.Right + 4;
            lblCanRecordRight.Left = lblRecord.Right;

            // vertical center
            UIHelper.GetControlVerticalCenter(lblCanRecordRight, lblCanRecordLeft);
            // Centres the record label on the image's vertical midpoint, then raises it 2 pixels.
            lblRecord.Top = picRecord.Top + (picRecord.Height - lblRecord.Height) / 2 - 2;
            UIHelper.GetControlVerticalCenter(picRecord, lblCanRecordLeft);
        }

        /// <summary>
        /// Reapplies every piece of user-visible text for the current language and shows or hides
        /// share destinations by region and edition.
        /// </summary>
        private void OnLanguageChanged()
        {
            // Invalidating makes the grid repaint, so cells that draw language-dependent text are
            // redrawn.
            dgvFileList.Invalidate();
            // These two share items get fixed literal names, set regardless of the selected
            // language.
            tsmiFileYouku.Text = tsmiYouku.Text = "优酷";
            tsmiFileiQiyi.Text = tsmiiQiyi.Text = "爱奇艺";
            tsmiFileRecCloud.Text = tsmiRecCloud.Text = RecCloud.CommInfo.Name;
            colFileName.HeaderText = LangEx.Get("RecordFileName");
            colSize.HeaderText = LangEx.Get("RecordSize");
            colDuration.HeaderText = LangEx.Get("RecordDuration");
            colStatus.HeaderText = LangEx.Get("CommStatus");

            ibtnShare.Text = ibtnShare.ToolTipText = LangEx.Get("ButtonUpload");
            ibtnDelete.Text = ibtnDelete.ToolTipText = LangEx.Get("RecordDelete");
            ibtnPlay.Text = ibtnPlay.ToolTipText = LangEx.Get("RecordPreview");
            ibtnOpenFolder.Text = ibtnOpenFolder.ToolTipText = LangEx.Get("ButtonOpenFolder");
            ibtnEdit.Text = ibtnEdit.ToolTipText = LangEx.Get("RecordVideoEdit");

            ctmiPlay.Text = LangEx.Get("RecordPreview");
            ctmiRename.Text = LangEx.Get("RecordRename");
            ctmiShare.Text = LangEx.Get("ButtonUpload");
            ctmiSelectAll.Text = LangEx.Get("ButtonSelectAll");
            ctmiDelete.Text = LangEx.Get("RecordDelete");
            ctmiOpenFolder.Text = LangEx.Get("ButtonOpenFolder");
            ctmiVideoEdit.Text = LangEx.Get("RecordVideoEdit");

            lblUnRecord.Text = LangEx.Get("BackImageUnRecord");
            // The left text ends with two spaces and a quote, and the right text begins with a
            // quote and two spaces, so the record label appears quoted between them.
            lblCanRecordLeft.Text = LangEx.Get("BackImageCanRecordLeft") + "  \"";
            lblRecord.Text = LangEx.Get("RecordRecord");
            lblCanRecordRight.Text = "\"  " + LangEx.Get("BackImageCanRecordRight");

            tsmiOthers.Text= tsmiFileShareOthers.Text= LangEx.Get("Others");

            // Only status cells whose status is not Normal rebuild their tooltip.
            foreach (DataGridViewRow row in dgvFileList.Rows)
            {
                var cell = dgvFileList[colStatus.Index, row.Index] as DataGridViewStatusCell;
                if (cell?.Status != RecordStatus.Normal)
                    cell?.UpdateTooltip();
            }

        
            // The two Chinese video sites appear only when App.IsCHS is set, and the four other
            // sites only when it is not; FTP stays visible in both menus.
            tsmiiQiyi.Visible = tsmiYouku.Visible = App.IsCHS;

            tsmiDropbox.Visible = tsmiGoogleDrive.Visible = tsmiVimeo.Visible = tsmiYouTube.Visible = !App.IsCHS;

            tsmiFileiQiyi.Visible = tsmiFileYouku.Visible = App.IsCHS;
            tsmiFileDropbox.Visible= tsmiFileGoogleDrive.Visible = tsmiFileVimeo.Visible = tsmiFileYouTube.Visible = !App.IsCHS;
            // The cloud items in both menus are hidden when App.IsVideoPowerVersion is set.
            tsmiRecCloud.Visible = tsmiFileRecCloud.Visible = !App.IsVideoPowerVersion;


            // Labels auto-size to their new text, so the empty-state line is laid out again.
            UpdateBackImageUI();
        }

        // DPI Adpart

        private void SetMenuItems()
        {
            // Applies the same margins to the share menu, the file menu and the file menu's upload
            // submenu.
            SetMenuItemsSize(cmsShare.Items);
            SetMenuItemsSize(fileListMenu.Items);
            SetMenuItemsSize(ctmiShare.DropDownItems);
        }

        /// <summary>
        /// Turns on auto-size for each item and gives separators 7 pixels of vertical margin and
        /// other items 3, all scaled for DPI.
        /// </summary>
        private void SetMenuItemsSize(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.AutoSize = true;
                if (item is ToolStripSeparator)
                {
                    item.Margin = DpiProcessor.GetScaledPadding(0, 7, 0, 7);
                }
                else
                {
                    item.Margin = DpiProcessor.GetScaledPadding(0, 3, 0, 3);
                }
            }
        }

        #endregion Visual Styles

        #region Component Designer

        /// <summary>
        /// Disposes the components container, which owns both context menus, before the base
        /// control disposes its child controls.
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
        /// Builds the control tree. The empty-state panel and the grid both fill pnlFileList; the
        /// panel is added first, so it sits on top and covers the grid while it is visible. The
        /// grid's fill weights 22, 3, 5, 5 and 8 (43 in total) give the file name column about half
        /// the width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlOperButtons = new System.Windows.Forms.Panel();
            this.fileListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsShare = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFileList = new System.Windows.Forms.Panel();
            this.pnlBackImage = new Zenvitor.ScreenRecorder.Controls.PanelEx();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblCanRecordRight = new System.Windows.Forms.Label();
            this.picRecord = new System.Windows.Forms.PictureBox();
            this.lblCanRecordLeft = new System.Windows.Forms.Label();
            this.lblUnRecord = new System.Windows.Forms.Label();
            this.picCartoon = new System.Windows.Forms.PictureBox();
            this.dgvFileList = new Zenvitor.ScreenRecorder.Controls.DataGridViewMain();
            this.pnlFile = new Zenvitor.ScreenRecorder.Controls.PanelEx();
            this.ibtnOpenFolder = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.ibtnDelete = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.ibtnShare = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.ibtnEdit = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.ibtnPlay = new Zenvitor.ScreenRecorder.Controls.ImageButton();
            this.ctmiPlay = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiVideoEdit = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiShare = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileRecCloud = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileShareOthers = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileYouku = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileiQiyi = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileYouTube = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileVimeo = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileGoogleDrive = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileDropbox = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFileFTP = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiSelectAll = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiDelete = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiRename = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.ctmiOpenFolder = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiRecCloud = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiOthers = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiYouku = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiiQiyi = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiYouTube = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiVimeo = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiGoogleDrive = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiDropbox = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.tsmiFTP = new Zenvitor.ScreenRecorder.Controls.ToolStripMenuItemEx();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecCloud = new Zenvitor.ScreenRecorder.Controls.DataGridViewImageButtonColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zenvitor.ScreenRecorder.Controls.DataGridViewStatusColumn();
            this.pnlOperButtons.SuspendLayout();
            this.fileListMenu.SuspendLayout();
            this.cmsShare.SuspendLayout();
            this.pnlFileList.SuspendLayout();
            this.pnlBackImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCartoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOperButtons
            // 
            this.pnlOperButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.pnlOperButtons.Controls.Add(this.ibtnOpenFolder);
            this.pnlOperButtons.Controls.Add(this.ibtnDelete);
            this.pnlOperButtons.Controls.Add(this.ibtnShare);
            this.pnlOperButtons.Controls.Add(this.ibtnEdit);
            this.pnlOperButtons.Controls.Add(this.ibtnPlay);
            this.pnlOperButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperButtons.Location = new System.Drawing.Point(0, 456);
            this.pnlOperButtons.Name = "pnlOperButtons";
            this.pnlOperButtons.Size = new System.Drawing.Size(880, 44);
            this.pnlOperButtons.TabIndex = 3;
            // 
            // fileListMenu
            // 
            this.fileListMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.fileListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmiPlay,
            this.ctmiVideoEdit,
            this.ctmiShare,
            this.toolStripSeparator7,
            this.ctmiSelectAll,
            this.ctmiDelete,
            this.ctmiRename,
            this.ctmiOpenFolder});
            this.fileListMenu.Name = "cmsFileListMenu";
            this.fileListMenu.Size = new System.Drawing.Size(148, 240);
            this.fileListMenu.Opening += new System.ComponentModel.CancelEventHandler(this.fileListMenu_Opening);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(144, 26);
            // 
            // cmsShare
            // 
            this.cmsShare.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsShare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRecCloud,
            this.tsmiOthers});
            this.cmsShare.Name = "winMenu";
            this.cmsShare.Size = new System.Drawing.Size(131, 64);
            this.cmsShare.Opening += new System.ComponentModel.CancelEventHandler(this.cmsShare_Opening);
            // 
            // pnlFileList
            // 
            this.pnlFileList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.pnlFileList.Controls.Add(this.pnlBackImage);
            this.pnlFileList.Controls.Add(this.dgvFileList);
            this.pnlFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFileList.Location = new System.Drawing.Point(0, 0);
            this.pnlFileList.Name = "pnlFileList";
            this.pnlFileList.Padding = new System.Windows.Forms.Padding(24, 23, 24, 6);
            this.pnlFileList.Size = new System.Drawing.Size(880, 456);
            this.pnlFileList.TabIndex = 6;
            // 
            // pnlBackImage
            // 
            this.pnlBackImage.BackColor = System.Drawing.Color.White;
            this.pnlBackImage.Controls.Add(this.lblRecord);
            this.pnlBackImage.Controls.Add(this.lblCanRecordRight);
            this.pnlBackImage.Controls.Add(this.picRecord);
            this.pnlBackImage.Controls.Add(this.lblCanRecordLeft);
            this.pnlBackImage.Controls.Add(this.lblUnRecord);
            this.pnlBackImage.Controls.Add(this.picCartoon);
            this.pnlBackImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackImage.Location = new System.Drawing.Point(24, 23);
            this.pnlBackImage.Name = "pnlBackImage";
            this.pnlBackImage.Size = new System.Drawing.Size(832, 427);
            this.pnlBackImage.TabIndex = 6;
            this.pnlBackImage.Visible = false;
            this.pnlBackImage.SizeChanged += new System.EventHandler(this.pnlBackImage_SizeChanged);
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(395, 179);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(41, 12);
            this.lblRecord.TabIndex = 5;
            this.lblRecord.Text = "label1";
            // 
            // lblCanRecordRight
            // 
            this.lblCanRecordRight.AutoSize = true;
            this.lblCanRecordRight.Location = new System.Drawing.Point(324, 113);
            this.lblCanRecordRight.Name = "lblCanRecordRight";
            this.lblCanRecordRight.Size = new System.Drawing.Size(41, 12);
            this.lblCanRecordRight.TabIndex = 4;
            this.lblCanRecordRight.Text = "label1";
            // 
            // picRecord
            // 
            this.picRecord.BackColor = System.Drawing.Color.White;
            this.picRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecord.Enabled = false;
            this.picRecord.Location = new System.Drawing.Point(218, 91);
            this.picRecord.Name = "picRecord";
            this.picRecord.Size = new System.Drawing.Size(100, 50);
            this.picRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRecord.TabIndex = 3;
            this.picRecord.TabStop = false;
            // 
            // lblCanRecordLeft
            // 
            this.lblCanRecordLeft.AutoSize = true;
            this.lblCanRecordLeft.Location = new System.Drawing.Point(171, 213);
            this.lblCanRecordLeft.Name = "lblCanRecordLeft";
            this.lblCanRecordLeft.Size = new System.Drawing.Size(41, 12);
            this.lblCanRecordLeft.TabIndex = 2;
            this.lblCanRecordLeft.Text = "label1";
            // 
            // lblUnRecord
            // 
            this.lblUnRecord.AutoSize = true;
            this.lblUnRecord.Location = new System.Drawing.Point(171, 176);
            this.lblUnRecord.Name = "lblUnRecord";
            this.lblUnRecord.Size = new System.Drawing.Size(41, 12);
            this.lblUnRecord.TabIndex = 1;
            this.lblUnRecord.Text = "label1";
            // 
            // picCartoon
            // 
            this.picCartoon.BackColor = System.Drawing.Color.White;
            this.picCartoon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCartoon.Enabled = false;
            this.picCartoon.Location = new System.Drawing.Point(173, 91);
            this.picCartoon.Name = "picCartoon";
            this.picCartoon.Size = new System.Drawing.Size(438, 81);
            this.picCartoon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCartoon.TabIndex = 0;
            this.picCartoon.TabStop = false;
            // 
            // dgvFileList
            // 
            this.dgvFileList.AllowUserToAddRows = false;
            this.dgvFileList.AllowUserToDeleteRows = false;
            this.dgvFileList.AllowUserToResizeColumns = false;
            this.dgvFileList.AllowUserToResizeRows = false;
            this.dgvFileList.BackgroundColor = System.Drawing.Color.White;
            this.dgvFileList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFileList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFileList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFileList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFileList.ColumnHeadersVisible = false;
            this.dgvFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colRecCloud,
            this.colDuration,
            this.colSize,
            this.colStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFileList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFileList.EnableHeadersVisualStyles = false;
            this.dgvFileList.Location = new System.Drawing.Point(24, 23);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.RowHeadersVisible = false;
            this.dgvFileList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFileList.RowTemplate.Height = 32;
            this.dgvFileList.RowTemplate.ReadOnly = true;
            this.dgvFileList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFileList.Size = new System.Drawing.Size(832, 427);
            this.dgvFileList.TabIndex = 5;
            this.dgvFileList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileList_CellDoubleClick);
            this.dgvFileList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileList_CellEndEdit);
            this.dgvFileList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFileList_EditingControlShowing);
            this.dgvFileList.SelectionChanged += new System.EventHandler(this.dgvFileList_SelectionChanged);
            this.dgvFileList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvFileList_MouseClick);
            this.dgvFileList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvFileList_MouseDown);
            // 
            // pnlFile
            // 
            this.pnlFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.pnlFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFile.Location = new System.Drawing.Point(0, 0);
            this.pnlFile.Name = "pnlFile";
            this.pnlFile.Padding = new System.Windows.Forms.Padding(24);
            this.pnlFile.Size = new System.Drawing.Size(880, 456);
            this.pnlFile.TabIndex = 6;
            this.pnlFile.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFile_Paint);
            // 
            // ibtnOpenFolder
            // 
            this.ibtnOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnOpenFolder.ImageDown = null;
            this.ibtnOpenFolder.ImageHover = null;
            this.ibtnOpenFolder.ImageNormal = null;
            this.ibtnOpenFolder.Location = new System.Drawing.Point(181, 8);
            this.ibtnOpenFolder.Name = "ibtnOpenFolder";
            this.ibtnOpenFolder.Size = new System.Drawing.Size(26, 26);
            this.ibtnOpenFolder.TabIndex = 4;
            this.ibtnOpenFolder.ToolTipText = "";
            // 
            // ibtnDelete
            // 
            this.ibtnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnDelete.ImageDown = null;
            this.ibtnDelete.ImageHover = null;
            this.ibtnDelete.ImageNormal = null;
            this.ibtnDelete.Location = new System.Drawing.Point(143, 8);
            this.ibtnDelete.Name = "ibtnDelete";
            this.ibtnDelete.Size = new System.Drawing.Size(26, 26);
            this.ibtnDelete.TabIndex = 0;
            this.ibtnDelete.ToolTipText = "";
            // 
            // ibtnShare
            // 
            this.ibtnShare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnShare.ImageDown = null;
            this.ibtnShare.ImageHover = null;
            this.ibtnShare.ImageNormal = null;
            this.ibtnShare.Location = new System.Drawing.Point(104, 8);
            this.ibtnShare.Name = "ibtnShare";
            this.ibtnShare.Size = new System.Drawing.Size(26, 26);
            this.ibtnShare.TabIndex = 1;
            this.ibtnShare.ToolTipText = "";
            // 
            // ibtnEdit
            // 
            this.ibtnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnEdit.ImageDown = null;
            this.ibtnEdit.ImageHover = null;
            this.ibtnEdit.ImageNormal = null;
            this.ibtnEdit.Location = new System.Drawing.Point(67, 8);
            this.ibtnEdit.Name = "ibtnEdit";
            this.ibtnEdit.Size = new System.Drawing.Size(26, 26);
            this.ibtnEdit.TabIndex = 3;
            this.ibtnEdit.ToolTipText = "";
            // 
            // ibtnPlay
            // 
            this.ibtnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibtnPlay.ImageDown = null;
            this.ibtnPlay.ImageHover = null;
            this.ibtnPlay.ImageNormal = null;
            this.ibtnPlay.Location = new System.Drawing.Point(28, 8);
            this.ibtnPlay.Name = "ibtnPlay";
            this.ibtnPlay.Size = new System.Drawing.Size(26, 26);
            this.ibtnPlay.TabIndex = 6;
            this.ibtnPlay.ToolTipText = "";
            // 
            // ctmiPlay
            // 
            this.ctmiPlay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiPlay.ForeColor = System.Drawing.Color.White;
            this.ctmiPlay.HoverForeColor = System.Drawing.Color.White;
            this.ctmiPlay.HoverImage = null;
            this.ctmiPlay.MaxWidth = 0;
            this.ctmiPlay.Name = "ctmiPlay";
            this.ctmiPlay.NormalForeColor = System.Drawing.Color.White;
            this.ctmiPlay.NormalImage = null;
            this.ctmiPlay.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiPlay.Size = new System.Drawing.Size(147, 30);
            this.ctmiPlay.Text = "Play";
            // 
            // ctmiVideoEdit
            // 
            this.ctmiVideoEdit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiVideoEdit.ForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.HoverForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.HoverImage = null;
            this.ctmiVideoEdit.MaxWidth = 0;
            this.ctmiVideoEdit.Name = "ctmiVideoEdit";
            this.ctmiVideoEdit.NormalForeColor = System.Drawing.Color.White;
            this.ctmiVideoEdit.NormalImage = null;
            this.ctmiVideoEdit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiVideoEdit.Size = new System.Drawing.Size(147, 30);
            this.ctmiVideoEdit.Text = "Video edit";
            // 
            // ctmiShare
            // 
            this.ctmiShare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileRecCloud,
            this.tsmiFileShareOthers});
            this.ctmiShare.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiShare.ForeColor = System.Drawing.Color.White;
            this.ctmiShare.HoverForeColor = System.Drawing.Color.White;
            this.ctmiShare.HoverImage = null;
            this.ctmiShare.MaxWidth = 0;
            this.ctmiShare.Name = "ctmiShare";
            this.ctmiShare.NormalForeColor = System.Drawing.Color.White;
            this.ctmiShare.NormalImage = null;
            this.ctmiShare.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiShare.Size = new System.Drawing.Size(147, 30);
            this.ctmiShare.Text = "Upload";
            this.ctmiShare.DropDownOpening += new System.EventHandler(this.ctmiShare_DropDownOpening);
            // 
            // tsmiFileRecCloud
            // 
            this.tsmiFileRecCloud.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileRecCloud.ForeColor = System.Drawing.Color.White;
            this.tsmiFileRecCloud.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileRecCloud.HoverImage = null;
            this.tsmiFileRecCloud.MaxWidth = 0;
            this.tsmiFileRecCloud.Name = "tsmiFileRecCloud";
            this.tsmiFileRecCloud.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileRecCloud.NormalImage = null;
            this.tsmiFileRecCloud.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileRecCloud.Size = new System.Drawing.Size(133, 30);
            this.tsmiFileRecCloud.Tag = "RECCLOUD";
            this.tsmiFileRecCloud.Text = "ShowMore";
            // 
            // tsmiFileShareOthers
            // 
            this.tsmiFileShareOthers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileYouku,
            this.tsmiFileiQiyi,
            this.tsmiFileYouTube,
            this.tsmiFileVimeo,
            this.tsmiFileGoogleDrive,
            this.tsmiFileDropbox,
            this.tsmiFileFTP});
            this.tsmiFileShareOthers.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileShareOthers.ForeColor = System.Drawing.Color.White;
            this.tsmiFileShareOthers.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileShareOthers.HoverImage = null;
            this.tsmiFileShareOthers.MaxWidth = 0;
            this.tsmiFileShareOthers.Name = "tsmiFileShareOthers";
            this.tsmiFileShareOthers.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileShareOthers.NormalImage = null;
            this.tsmiFileShareOthers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileShareOthers.Size = new System.Drawing.Size(133, 30);
            this.tsmiFileShareOthers.Text = "Ohters";
            // 
            // tsmiFileYouku
            // 
            this.tsmiFileYouku.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileYouku.ForeColor = System.Drawing.Color.White;
            this.tsmiFileYouku.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileYouku.HoverImage = null;
            this.tsmiFileYouku.MaxWidth = 0;
            this.tsmiFileYouku.Name = "tsmiFileYouku";
            this.tsmiFileYouku.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileYouku.NormalImage = null;
            this.tsmiFileYouku.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileYouku.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileYouku.Tag = "YOUKU";
            this.tsmiFileYouku.Text = "Youku";
            // 
            // tsmiFileiQiyi
            // 
            this.tsmiFileiQiyi.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileiQiyi.ForeColor = System.Drawing.Color.White;
            this.tsmiFileiQiyi.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileiQiyi.HoverImage = null;
            this.tsmiFileiQiyi.MaxWidth = 0;
            this.tsmiFileiQiyi.Name = "tsmiFileiQiyi";
            this.tsmiFileiQiyi.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileiQiyi.NormalImage = null;
            this.tsmiFileiQiyi.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileiQiyi.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileiQiyi.Tag = "IQIYI";
            this.tsmiFileiQiyi.Text = "Aiqiyi";
            // 
            // tsmiFileYouTube
            // 
            this.tsmiFileYouTube.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileYouTube.ForeColor = System.Drawing.Color.White;
            this.tsmiFileYouTube.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileYouTube.HoverImage = null;
            this.tsmiFileYouTube.MaxWidth = 0;
            this.tsmiFileYouTube.Name = "tsmiFileYouTube";
            this.tsmiFileYouTube.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileYouTube.NormalImage = null;
            this.tsmiFileYouTube.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileYouTube.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileYouTube.Tag = "YOUTUBE";
            this.tsmiFileYouTube.Text = "YouTube";
            // 
            // tsmiFileVimeo
            // 
            this.tsmiFileVimeo.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileVimeo.ForeColor = System.Drawing.Color.White;
            this.tsmiFileVimeo.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileVimeo.HoverImage = null;
            this.tsmiFileVimeo.MaxWidth = 0;
            this.tsmiFileVimeo.Name = "tsmiFileVimeo";
            this.tsmiFileVimeo.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileVimeo.NormalImage = null;
            this.tsmiFileVimeo.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileVimeo.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileVimeo.Tag = "VIMEO";
            this.tsmiFileVimeo.Text = "Vimeo";
            // 
            // tsmiFileGoogleDrive
            // 
            this.tsmiFileGoogleDrive.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileGoogleDrive.ForeColor = System.Drawing.Color.White;
            this.tsmiFileGoogleDrive.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileGoogleDrive.HoverImage = null;
            this.tsmiFileGoogleDrive.MaxWidth = 0;
            this.tsmiFileGoogleDrive.Name = "tsmiFileGoogleDrive";
            this.tsmiFileGoogleDrive.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileGoogleDrive.NormalImage = null;
            this.tsmiFileGoogleDrive.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileGoogleDrive.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileGoogleDrive.Tag = "GOOGLEDRIVE";
            this.tsmiFileGoogleDrive.Text = "Google Drive";
            // 
            // tsmiFileDropbox
            // 
            this.tsmiFileDropbox.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileDropbox.ForeColor = System.Drawing.Color.White;
            this.tsmiFileDropbox.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileDropbox.HoverImage = null;
            this.tsmiFileDropbox.MaxWidth = 0;
            this.tsmiFileDropbox.Name = "tsmiFileDropbox";
            this.tsmiFileDropbox.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileDropbox.NormalImage = null;
            this.tsmiFileDropbox.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileDropbox.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileDropbox.Tag = "DROPBOX";
            this.tsmiFileDropbox.Text = "Dropbox";
            // 
            // tsmiFileFTP
            // 
            this.tsmiFileFTP.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFileFTP.ForeColor = System.Drawing.Color.White;
            this.tsmiFileFTP.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFileFTP.HoverImage = null;
            this.tsmiFileFTP.MaxWidth = 0;
            this.tsmiFileFTP.Name = "tsmiFileFTP";
            this.tsmiFileFTP.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFileFTP.NormalImage = null;
            this.tsmiFileFTP.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFileFTP.Size = new System.Drawing.Size(145, 30);
            this.tsmiFileFTP.Tag = "FTP";
            this.tsmiFileFTP.Text = "FTP";
            // 
            // ctmiSelectAll
            // 
            this.ctmiSelectAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiSelectAll.ForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.HoverForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.HoverImage = null;
            this.ctmiSelectAll.MaxWidth = 0;
            this.ctmiSelectAll.Name = "ctmiSelectAll";
            this.ctmiSelectAll.NormalForeColor = System.Drawing.Color.White;
            this.ctmiSelectAll.NormalImage = null;
            this.ctmiSelectAll.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiSelectAll.Size = new System.Drawing.Size(147, 30);
            this.ctmiSelectAll.Text = "Select all";
            // 
            // ctmiDelete
            // 
            this.ctmiDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiDelete.ForeColor = System.Drawing.Color.White;
            this.ctmiDelete.HoverForeColor = System.Drawing.Color.White;
            this.ctmiDelete.HoverImage = null;
            this.ctmiDelete.MaxWidth = 0;
            this.ctmiDelete.Name = "ctmiDelete";
            this.ctmiDelete.NormalForeColor = System.Drawing.Color.White;
            this.ctmiDelete.NormalImage = null;
            this.ctmiDelete.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiDelete.Size = new System.Drawing.Size(147, 30);
            this.ctmiDelete.Text = "Delete";
            // 
            // ctmiRename
            // 
            this.ctmiRename.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiRename.ForeColor = System.Drawing.Color.White;
            this.ctmiRename.HoverForeColor = System.Drawing.Color.White;
            this.ctmiRename.HoverImage = null;
            this.ctmiRename.MaxWidth = 0;
            this.ctmiRename.Name = "ctmiRename";
            this.ctmiRename.NormalForeColor = System.Drawing.Color.White;
            this.ctmiRename.NormalImage = null;
            this.ctmiRename.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiRename.Size = new System.Drawing.Size(147, 30);
            this.ctmiRename.Text = "Rename";
            // 
            // ctmiOpenFolder
            // 
            this.ctmiOpenFolder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ctmiOpenFolder.ForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.HoverForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.HoverImage = null;
            this.ctmiOpenFolder.MaxWidth = 0;
            this.ctmiOpenFolder.Name = "ctmiOpenFolder";
            this.ctmiOpenFolder.NormalForeColor = System.Drawing.Color.White;
            this.ctmiOpenFolder.NormalImage = null;
            this.ctmiOpenFolder.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ctmiOpenFolder.Size = new System.Drawing.Size(147, 30);
            this.ctmiOpenFolder.Text = "Open folder";
            // 
            // tsmiRecCloud
            // 
            this.tsmiRecCloud.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiRecCloud.ForeColor = System.Drawing.Color.White;
            this.tsmiRecCloud.HoverForeColor = System.Drawing.Color.White;
            this.tsmiRecCloud.HoverImage = null;
            this.tsmiRecCloud.MaxWidth = 0;
            this.tsmiRecCloud.Name = "tsmiRecCloud";
            this.tsmiRecCloud.NormalForeColor = System.Drawing.Color.White;
            this.tsmiRecCloud.NormalImage = null;
            this.tsmiRecCloud.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiRecCloud.Size = new System.Drawing.Size(130, 30);
            this.tsmiRecCloud.Tag = "RECCLOUD";
            this.tsmiRecCloud.Text = "RecCloud";
            // 
            // tsmiOthers
            // 
            this.tsmiOthers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiYouku,
            this.tsmiiQiyi,
            this.tsmiYouTube,
            this.tsmiVimeo,
            this.tsmiGoogleDrive,
            this.tsmiDropbox,
            this.tsmiFTP});
            this.tsmiOthers.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiOthers.ForeColor = System.Drawing.Color.White;
            this.tsmiOthers.HoverForeColor = System.Drawing.Color.White;
            this.tsmiOthers.HoverImage = null;
            this.tsmiOthers.MaxWidth = 0;
            this.tsmiOthers.Name = "tsmiOthers";
            this.tsmiOthers.NormalForeColor = System.Drawing.Color.White;
            this.tsmiOthers.NormalImage = null;
            this.tsmiOthers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiOthers.Size = new System.Drawing.Size(130, 30);
            this.tsmiOthers.Text = "Others";
            // 
            // tsmiYouku
            // 
            this.tsmiYouku.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiYouku.ForeColor = System.Drawing.Color.White;
            this.tsmiYouku.HoverForeColor = System.Drawing.Color.White;
            this.tsmiYouku.HoverImage = null;
            this.tsmiYouku.MaxWidth = 0;
            this.tsmiYouku.Name = "tsmiYouku";
            this.tsmiYouku.NormalForeColor = System.Drawing.Color.White;
            this.tsmiYouku.NormalImage = null;
            this.tsmiYouku.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiYouku.Size = new System.Drawing.Size(145, 30);
            this.tsmiYouku.Tag = "YOUKU";
            this.tsmiYouku.Text = "Youku";
            // 
            // tsmiiQiyi
            // 
            this.tsmiiQiyi.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiiQiyi.ForeColor = System.Drawing.Color.White;
            this.tsmiiQiyi.HoverForeColor = System.Drawing.Color.White;
            this.tsmiiQiyi.HoverImage = null;
            this.tsmiiQiyi.MaxWidth = 0;
            this.tsmiiQiyi.Name = "tsmiiQiyi";
            this.tsmiiQiyi.NormalForeColor = System.Drawing.Color.White;
            this.tsmiiQiyi.NormalImage = null;
            this.tsmiiQiyi.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiiQiyi.Size = new System.Drawing.Size(145, 30);
            this.tsmiiQiyi.Tag = "IQIYI";
            this.tsmiiQiyi.Text = "iQIYI";
            // 
            // tsmiYouTube
            // 
            this.tsmiYouTube.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiYouTube.ForeColor = System.Drawing.Color.White;
            this.tsmiYouTube.HoverForeColor = System.Drawing.Color.White;
            this.tsmiYouTube.HoverImage = null;
            this.tsmiYouTube.MaxWidth = 0;
            this.tsmiYouTube.Name = "tsmiYouTube";
            this.tsmiYouTube.NormalForeColor = System.Drawing.Color.White;
            this.tsmiYouTube.NormalImage = null;
            this.tsmiYouTube.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiYouTube.Size = new System.Drawing.Size(145, 30);
            this.tsmiYouTube.Tag = "YOUTUBE";
            this.tsmiYouTube.Text = "YouTube";
            // 
            // tsmiVimeo
            // 
            this.tsmiVimeo.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiVimeo.ForeColor = System.Drawing.Color.White;
            this.tsmiVimeo.HoverForeColor = System.Drawing.Color.White;
            this.tsmiVimeo.HoverImage = null;
            this.tsmiVimeo.MaxWidth = 0;
            this.tsmiVimeo.Name = "tsmiVimeo";
            this.tsmiVimeo.NormalForeColor = System.Drawing.Color.White;
            this.tsmiVimeo.NormalImage = null;
            this.tsmiVimeo.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiVimeo.Size = new System.Drawing.Size(145, 30);
            this.tsmiVimeo.Tag = "VIMEO";
            this.tsmiVimeo.Text = "Vimeo";
            // 
            // tsmiGoogleDrive
            // 
            this.tsmiGoogleDrive.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiGoogleDrive.ForeColor = System.Drawing.Color.White;
            this.tsmiGoogleDrive.HoverForeColor = System.Drawing.Color.White;
            this.tsmiGoogleDrive.HoverImage = null;
            this.tsmiGoogleDrive.MaxWidth = 0;
            this.tsmiGoogleDrive.Name = "tsmiGoogleDrive";
            this.tsmiGoogleDrive.NormalForeColor = System.Drawing.Color.White;
            this.tsmiGoogleDrive.NormalImage = null;
            this.tsmiGoogleDrive.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiGoogleDrive.Size = new System.Drawing.Size(145, 30);
            this.tsmiGoogleDrive.Tag = "GOOGLEDRIVE";
            this.tsmiGoogleDrive.Text = "Google Drive";
            // 
            // tsmiDropbox
            // 
            this.tsmiDropbox.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiDropbox.ForeColor = System.Drawing.Color.White;
            this.tsmiDropbox.HoverForeColor = System.Drawing.Color.White;
            this.tsmiDropbox.HoverImage = null;
            this.tsmiDropbox.MaxWidth = 0;
            this.tsmiDropbox.Name = "tsmiDropbox";
            this.tsmiDropbox.NormalForeColor = System.Drawing.Color.White;
            this.tsmiDropbox.NormalImage = null;
            this.tsmiDropbox.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiDropbox.Size = new System.Drawing.Size(145, 30);
            this.tsmiDropbox.Tag = "DROPBOX";
            this.tsmiDropbox.Text = "Dropbox";
            // 
            // tsmiFTP
            // 
            this.tsmiFTP.Font = new System.Drawing.Font("Arial", 9F);
            this.tsmiFTP.ForeColor = System.Drawing.Color.White;
            this.tsmiFTP.HoverForeColor = System.Drawing.Color.White;
            this.tsmiFTP.HoverImage = null;
            this.tsmiFTP.MaxWidth = 0;
            this.tsmiFTP.Name = "tsmiFTP";
            this.tsmiFTP.NormalForeColor = System.Drawing.Color.White;
            this.tsmiFTP.NormalImage = null;
            this.tsmiFTP.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsmiFTP.Size = new System.Drawing.Size(145, 30);
            this.tsmiFTP.Tag = "FTP";
            this.tsmiFTP.Text = "FTP";
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.colFileName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colFileName.FillWeight = 22F;
            this.colFileName.HeaderText = "File name";
            this.colFileName.Name = "colFileName";
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRecCloud
            // 
            this.colRecCloud.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRecCloud.FillWeight = 3F;
            this.colRecCloud.HeaderText = "";
            this.colRecCloud.Name = "colRecCloud";
            this.colRecCloud.ReadOnly = true;
            this.colRecCloud.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colDuration
            // 
            this.colDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDuration.FillWeight = 5F;
            this.colDuration.HeaderText = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.ReadOnly = true;
            this.colDuration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSize
            // 
            this.colSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSize.FillWeight = 5F;
            this.colSize.HeaderText = "Size";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.FillWeight = 8F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // FileListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlFileList);
            this.Controls.Add(this.pnlFile);
            this.Controls.Add(this.pnlOperButtons);
            this.Name = "FileListView";
            this.Size = new System.Drawing.Size(880, 500);
            this.pnlOperButtons.ResumeLayout(false);
            this.fileListMenu.ResumeLayout(false);
            this.cmsShare.ResumeLayout(false);
            this.pnlFileList.ResumeLayout(false);
            this.pnlBackImage.ResumeLayout(false);
            this.pnlBackImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCartoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer

        #region Components

        /// <summary>
        /// Container for the non-control components, the two context menus, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlOperButtons;
        private ImageButton ibtnOpenFolder;
        private ImageButton ibtnDelete;
        private ImageButton ibtnShare;
        private ImageButton ibtnEdit;
        private ImageButton ibtnPlay;
        private ContextMenuStrip fileListMenu;
        private ToolStripMenuItemEx ctmiPlay;
        private ToolStripMenuItemEx ctmiVideoEdit;
        private ToolStripMenuItemEx ctmiShare;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItemEx ctmiSelectAll;
        private ToolStripMenuItemEx ctmiDelete;
        private ToolStripMenuItemEx ctmiRename;
        private ToolStripMenuItemEx ctmiOpenFolder;
        private PanelEx pnlFile;
        /// <summary>
        /// The file grid; its row at index i is read back through RecordAVFileMgr.GetFileAt(i).
        /// </summary>
        private DataGridViewMain dgvFileList;
        /// <summary>
        /// Share menu opened above the share button; its cloud item is enabled or disabled in
        /// cmsShare_Opening.
        /// </summary>
        private ContextMenuStrip cmsShare;
        private ToolStripMenuItemEx tsmiRecCloud;
        private ToolStripMenuItemEx tsmiYouku;
        private ToolStripMenuItemEx tsmiiQiyi;
        private ToolStripMenuItemEx tsmiYouTube;
        private ToolStripMenuItemEx tsmiVimeo;
        private ToolStripMenuItemEx tsmiGoogleDrive;
        private ToolStripMenuItemEx tsmiDropbox;
        private ToolStripMenuItemEx tsmiFileRecCloud;
        private ToolStripMenuItemEx tsmiFileYouku;
        private ToolStripMenuItemEx tsmiFileiQiyi;
        private ToolStripMenuItemEx tsmiFileYouTube;
        private ToolStripMenuItemEx tsmiFileVimeo;
        private ToolStripMenuItemEx tsmiFileGoogleDrive;
        private ToolStripMenuItemEx tsmiFileDropbox;
        private Panel pnlFileList;
        /// <summary>
        /// Empty-state panel, shown while the grid has no rows and laid out by UpdateBackImageUI.
        /// </summary>
        private PanelEx pnlBackImage;
        private Label lblCanRecordRight;
        private PictureBox picRecord;
        private Label lblCanRecordLeft;
        private Label lblUnRecord;
        private PictureBox picCartoon;
        private Label lblRecord;
        private ToolStripMenuItemEx tsmiFTP;
        private ToolStripMenuItemEx tsmiFileFTP;
        private ToolStripMenuItemEx tsmiOthers;
        private ToolStripMenuItemEx tsmiFileShareOthers;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewImageButtonColumn colRecCloud;
        private DataGridViewTextBoxColumn colDuration;
        private DataGridViewTextBoxColumn colSize;
        /// <summary>
        /// Status column whose cells refresh their tooltips in OnLanguageChanged.
        /// </summary>
        private DataGridViewStatusColumn colStatus;


        #endregion Components
    }
}

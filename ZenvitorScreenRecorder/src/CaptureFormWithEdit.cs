/*
 * A capture window covers every screen; once a region is chosen it switches into an editing state
 * where two toolbars, a right-click menu and keyboard shortcuts copy, save, share, undo or cancel.
 * The base class reports capture-state changes, which show or hide the toolbars, and canvas moves,
 * which reposition them. Mouse-up events from the form, the surface and the toolbar handlers all
 * stamp lastMouseUpTime. Ctrl+C and Ctrl+X are ignored for 350 ms after the latest stamp. Every
 * finishing path reports its outcome by setting DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenCaptureImage;
using System.Drawing;
using System.Drawing.Imaging;
using Zenvitor.WinAPI;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.ScreenRecorder.Drawing;
using log4net;
using GarbeNor.Record;


namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Adds toolbars, a context menu, shortcuts and optional capture tips on top of
    /// CaptureFormEditable's selection and editing behaviour.
    /// </summary>
    public class CaptureFormWithEdit : CaptureFormEditable
    {
        #region Private fields

        /// <summary>
        /// Used only by UndoSurfaceOperation, to record undo failures that are otherwise swallowed.
        /// </summary>
        private ILog log = LogManager.GetLogger(typeof(CaptureFormWithEdit));

        #region Controls
        /// <summary>
        /// Stays null unless the constructor got showTips true, and OnPaint checks for that.
        /// </summary>
        private CaptureTips captureTips;
        /// <summary>
        /// Placed above or below the canvas by UpdateToolbarLocation, and hidden outside the
        /// EDITING state.
        /// </summary>
        private ScreenshotDrawToolbar screenshotDrawbar;
        /// <summary>
        /// Placed left or right of the canvas, and when the draw bar overlaps the canvas it is
        /// lifted above it.
        /// </summary>
        private ScreenshotOperToolbar screenshotOperBar;

        /// <summary>
        /// GetTickCount value in milliseconds, written by every mouse-up and toolbar handler and
        /// read only by the Ctrl+C/Ctrl+X case of OnKeyMsg.
        /// </summary>
        private uint lastMouseUpTime;
        /// <summary>
        /// Only the copy shortcuts check this delay; Ctrl+S and Ctrl+Z act at once.
        /// </summary>
        readonly uint MsgDelayFromMouseUp = 350;       // 350ms between mouse up and key press

        /// <summary>
        /// Re-entry guard, so an undo started while another is running returns without doing
        /// anything.
        /// </summary>
        private bool isUndoing = false;

        /// <summary>
        /// Owns contextMenu through the designer code, so Dispose releases the menu with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItemEx contMenuUndo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItemEx contMenuCopy;
        private ToolStripMenuItemEx contMenuSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItemEx contMenuCancel;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first: the renderer and OnLanguageChanged both use menu
        /// objects it creates.
        /// </summary>
        public CaptureFormWithEdit(CaptureSurface Surf, List<WindowDetails> winDetails, bool showTips)
            : base(Surf, winDetails)
        {
            InitializeComponent();

            // Bounds are set before the tips are created, because captureTips copies this same
            // rectangle.
            this.Bounds = ScreenProcessor.GetAllScreenBounds();
            // Create and show the toolbar
            CreateToolbar();

            contextMenu.Renderer = new MainToolstripRender();

            // Mouse-up stamps the copy delay, and surface messages carry the
            // right-click-inside-canvas case.
            Surf.MouseUp += OnSurfaceMouseUp;
            Surf.SurfaceMessage += OnSurfaceMessage;
           
            if (showTips)
            {
                captureTips = new CaptureTips();
                captureTips.Bounds = this.Bounds;
            }

            // Overwrites the designer's English menu texts with localized ones.
            OnLanguageChanged();
        }
        #endregion

        #region Inherited Methods

        /// <summary>
        /// The stamp is taken after the base handler, so a Ctrl+C within 350 ms of releasing the
        /// mouse is ignored.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            lastMouseUpTime = Kernel32.GetTickCount();
        }
        /// <summary>
        /// Tips are drawn only while CAPTURING, only when tips exist and only while no button is
        /// held, over whatever the base painted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Saving the graphics state here and restoring it in finally undoes any transform or
            // clip that Draw leaves behind, even if it throws.
            System.Drawing.Drawing2D.GraphicsContainer gc = e.Graphics.BeginContainer();
            try
            {
                if (CurrentCaptureState == CaptureState.CAPTURING)
                {
                    if (captureTips != null)
                    {
                        if (!mouseIsDown)
                        {
                            captureTips.Draw(e.Graphics, mouseCurPos);
                        }
                    }
                }
            }
            finally
            {
                e.Graphics.EndContainer(gc);
            }
        }

        /// <summary>
        /// The base class gets the key first. Only when it declines are the Ctrl shortcuts below
        /// tried, and unmatched keys return false.
        /// </summary>
        protected override bool OnKeyMsg(ref Message msg, Keys keyData)
        {
            bool handled = base.OnKeyMsg(ref msg, keyData);
            if (handled)
            {
                return true;
            }

            // keyData holds the key plus its modifiers, so Ctrl+Shift+C matches none of these
            // cases.
            switch (keyData)
            {
                case Keys.C | Keys.Control:
                case Keys.X | Keys.Control:
                    {
                        // 复制到剪贴板
                        if (CurrentCaptureState == CaptureState.EDITING)
                        {
                            // With a mouse-up at tick 10000, Ctrl+C at 10200 gives 200 ≤ 350, so
                            // handled stays false and the key passes on. At 10400 it gives 400 and
                            // the copy runs.
                            if (Kernel32.GetTickCount() - lastMouseUpTime > MsgDelayFromMouseUp)
                            {
                                // A failed copy leaves the form open but still counts the key as
                                // handled.
                                if (CopySurfaceImageToClipboard())
                                {
                                    DialogResult = DialogResult.OK;
                                }
                                handled = true;
                            }
                        }
                        break;
                    }
                case Keys.S | Keys.Control:
                    {
                        // 另存
                        if (CurrentCaptureState == CaptureState.EDITING)
                        {
                            // The destination is disposed once Export returns, and only a true
                            // result closes the form with OK.
                            using (FileDialogDestionation dest = new FileDialogDestionation())
                            {
                                if (dest.Export(Surf))
                                {
                                    DialogResult = DialogResult.OK;
                                }
                            }
                            // Set even when the export returns false, so the key is not passed on.
                            handled = true;
                        }
                        break;
                    }
                case Keys.Z | Keys.Control:
                    // 撤消
                    if (CurrentCaptureState == CaptureState.EDITING)
                    {
                        // Same path as the Undo menu item, including its re-entry guard.
                        UndoSurfaceOperation();
                        handled = true;
                    }
                    break;
                case Keys.Y | Keys.Control:
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Releases the designer container, and with it contextMenu, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Stamps the same timer as OnMouseUp, for mouse-ups the surface reports.
        /// </summary>
        void OnSurfaceMouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        /// <summary>
        /// Only RightClickInsideCanvas is acted on; every other message type is ignored.
        /// </summary>
        void OnSurfaceMessage(object sender, SurfaceMessageEventArgs eventArgs)
        {
            switch (eventArgs.MessageType)
            {
                case SurfaceMessageType.RightClickInsideCanvas:
                    // 标注区内右键
                    OnSurfaceRightClickInsideCanvas(eventArgs.Message);
                    break;
            }
        }

        /// <summary>
        /// After the base class updates, both toolbars follow the new canvas rectangle and the
        /// surface repaints.
        /// </summary>
        protected override void OnSurfaceCanvasRectChanged()
        {
            base.OnSurfaceCanvasRectChanged();

            // Move the toolbar
            UpdateToolbarLocation();
            // Refresh the surface
            Surf.Invalidate();
        }

        /// <summary>
        /// Hides both toolbars while a resize is in progress and shows them again when it ends.
        /// </summary>
        protected override void OnSurfaceCanvasResizing(bool resizing)
        {
            base.OnSurfaceCanvasResizing(resizing);
            ShowToolbar(!resizing);
        }

        /// <summary>
        /// The first right click leaves a drawing tool for Cursor mode; only a right click made
        /// already in Cursor mode opens the menu.
        /// </summary>
        void OnSurfaceRightClickInsideCanvas(string msg)
        {
            //右击画图区
            if (Surf.DrawingMode != DrawingModes.Cursor)
            {
                //先取消绘图模式
                Surf.DrawingMode = DrawingModes.Cursor;
            }
            else
            {
                // 显示上下文菜单
                Point mousePos = GetCursorLocation();

                // ContextMenuStrip.Show(Point) takes screen coordinates.
                contextMenu.Show(mousePos);
            }
        }

        /// <summary>
        /// Shared by both toolbars' Finished events.
        /// </summary>
        void OnScreenshotToolbarFinished(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shared by both toolbars' Canceled events.
        /// </summary>
        void OnScreenshotToolbarCanceled(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired only to the operation bar. Returning to CAPTURING makes
        /// OnCurrentCaptureStateChanged hide the toolbars.
        /// </summary>
        void OnScreenshotToolbarResumed(object sender, EventArgs e)
        {
            CurrentCaptureState = CaptureState.CAPTURING;
        }

        /// <summary>
        /// Senders that are not a ScreenshotToolbar are ignored. Otherwise the form is hidden and
        /// given DialogResult OK before the export runs, so OK is set whatever the export does.
        /// </summary>
        void OnScreenshotToolbarSharingTo(object sender, EventArgs e)
        {
            ScreenshotToolbar toolbar = sender as ScreenshotToolbar;
            if (toolbar == null)
            {
                return;
            }

            this.Hide();
            DialogResult = DialogResult.OK;

            using (ShareDestionation dest = new ShareDestionation(toolbar.SharingDest))
            {
                dest.Export(Surf);
            }
        }

        #endregion

        #region Private methods


        /// <summary>
        /// Both bars start hidden, share the form's surface and forward their finish, cancel and
        /// share events here. Only the operation bar has a Resumed event.
        /// </summary>
        private void CreateToolbar()
        {
            screenshotDrawbar = new ScreenshotDrawToolbar();
            screenshotDrawbar.Visible = false;
            screenshotDrawbar.Surf = Surf;
            this.Controls.Add(screenshotDrawbar);
            // The draw bar starts at its non-editing height. UpdateToolbarLocation uses this
            // current Height for the above-canvas test but EDITING_HEIGHT for the below-canvas
            // test.
            screenshotDrawbar.Height = screenshotDrawbar.UNEDITING_HEIGHT;
            screenshotDrawbar.Finished += OnScreenshotToolbarFinished;
            screenshotDrawbar.Canceled += OnScreenshotToolbarCanceled;
            screenshotDrawbar.SharingTo += OnScreenshotToolbarSharingTo;

            screenshotOperBar = new ScreenshotOperToolbar();
            screenshotOperBar.Visible = false;
            screenshotOperBar.Surf = Surf;
            this.Controls.Add(screenshotOperBar);
            screenshotOperBar.Width = screenshotOperBar.NORMAL_WIDTH;
            screenshotOperBar.Finished += OnScreenshotToolbarFinished;
            screenshotOperBar.Canceled += OnScreenshotToolbarCanceled;
            screenshotOperBar.Resumed += OnScreenshotToolbarResumed;
            screenshotOperBar.SharingTo += OnScreenshotToolbarSharingTo;
        }

        /// <summary>
        /// BringToFront keeps the bars above the form's other controls. The operation bar goes
        /// last, so it ends up on top.
        /// </summary>
        void ShowToolbar(bool show)
        {
            screenshotOperBar.Visible = screenshotDrawbar.Visible = show;

            if (show)
            {
                screenshotDrawbar.BringToFront();
                screenshotOperBar.BringToFront();
            }
        }

        /// <summary>
        /// Picks the draw bar's position first, because whether it fell back to overlapping the
        /// canvas (isFullScreen) decides how high the operation bar must sit.
        /// </summary>
        void UpdateToolbarLocation()
        {
            SuspendLayout();

            // A two-unit gap, scaled for DPI, between canvas and toolbars.
            int offset = DpiProcessor.GetScaledValue(2, ScaleXY.Y);
            Rectangle canvasRect = Surf.CanvasRectangle;

            bool isFullScreen = false;

            Rectangle screenInsideBounds = ScreenProcessor.GetControlInsideScreenBounds(screenshotDrawbar, true);


            // With offset 2, canvas bottom 900, EDITING_HEIGHT 40 and screen bottom 1080:
            // 900+2+40=942 ≤ 1080, so the bar goes at Top 902 below the canvas.
            if (canvasRect.Bottom + offset + screenshotDrawbar.EDITING_HEIGHT <= screenInsideBounds.Bottom)
            {
                screenshotDrawbar.Top = canvasRect.Bottom + offset;
            }
            else if (canvasRect.Top - offset - screenshotDrawbar.Height >= screenInsideBounds.Top)
            {
                screenshotDrawbar.Top = canvasRect.Top - offset - screenshotDrawbar.Height;
            }
            else
            {
                // Neither outside position fits, so the bar sits inside the canvas along its
                // bottom edge.
                screenshotDrawbar.Top = canvasRect.Bottom - screenshotDrawbar.EDITING_HEIGHT;
                isFullScreen = true;
            }

            // Right-aligns to the canvas unless that would push the bar past x=0; this check uses
            // 0, not the screen bounds.
            if (canvasRect.Right - screenshotDrawbar.Width >= 0)
            {
                screenshotDrawbar.Left = canvasRect.Right - screenshotDrawbar.Width;
            }
            else
            {
                screenshotDrawbar.Left = canvasRect.Left;
            }

            screenInsideBounds = ScreenProcessor.GetControlInsideScreenBounds(screenshotOperBar, true);

            // Tries the right of the canvas using WIDDER_WIDTH, then the left using the current
            // Width, then inside the canvas's right edge.
            if (canvasRect.Right + offset + screenshotOperBar.WIDDER_WIDTH <= screenInsideBounds.Right)
            {
                screenshotOperBar.Left = canvasRect.Right + offset;
            }
            else if (canvasRect.Left - offset - screenshotOperBar.Width >= screenInsideBounds.Left)
            {
                screenshotOperBar.Left = canvasRect.Left - offset - screenshotOperBar.Width;
            }
            else
            {
                screenshotOperBar.Left = canvasRect.Right - offset - screenshotOperBar.WIDDER_WIDTH;
            }

            // Bottom-aligns with the canvas. With canvas bottom 1000, bar height 200,
            // EDITING_HEIGHT 40 and offset 2, Top is 800, or 757 when the draw bar overlaps the
            // canvas.
            if (canvasRect.Bottom - screenshotOperBar.Height >= 0)
            {
                screenshotOperBar.Top = canvasRect.Bottom - screenshotOperBar.Height;
                if (isFullScreen)
                {
                    screenshotOperBar.Top -= screenshotDrawbar.EDITING_HEIGHT + offset + 1;
                }
            }
            else
            {
                screenshotOperBar.Top = canvasRect.Top;
            }
            // Pairs with SuspendLayout above, so both bars' moves are applied in one layout pass.
            ResumeLayout();
        }

        /// <summary>
        /// Only CAPTURING and EDITING change toolbar visibility. The form is repainted on every
        /// state change so that tips appear or disappear.
        /// </summary>
        protected override void OnCurrentCaptureStateChanged()
        {
            base.OnCurrentCaptureStateChanged();
            switch (CurrentCaptureState)
            {
                case CaptureState.CAPTURING:
                    ShowToolbar(false);
                    break;
                case CaptureState.EDITING:
                    ShowToolbar(true);
                    break;
            }

            // 强制刷新
            this.Invalidate();
        }

        /// <summary>
        /// 撤消动作
        /// </summary>
        private void UndoSurfaceOperation()
        {
            // Undo is skipped while another one is running, because the flag is still set.
            if (isUndoing)
            {
                return;
            }
            isUndoing = true;

            try
            {
                // The selection is cleared before the surface undoes. Any exception from either
                // step is logged and swallowed, and the flag is reset in finally.
                Surf.DeselectAllElements();
                Surf.Undo();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Failed in undo edit, {0}.", ex.Message);
            }
            finally
            {
                isUndoing = false;
            }
        }


        /// <summary>
        /// Returns the clipboard export's own result. On an exception it shows a localized error
        /// box and returns false.
        /// </summary>
        private bool CopySurfaceImageToClipboard()
        {
            try
            {
                using (var dest = new ClipboardDestionation())
                {
                    return dest.Export(Surf);
                }
            }
            catch (Exception e)
            {
                // The localized prefix and the exception text go on separate lines of the message.
                string errMsg = Zenvitor.CommUtilities.Lang.Get("CommFaildCopyToClipboard") + "\n" + e.Message;
                MessageBoxForm.Show(errMsg, App.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion

        #region UI
        /// <summary>
        /// 语言改变的事件
        /// </summary>
        private void OnLanguageChanged()
        {
            // The title uses the application name, not a localized string.
            this.Text = App.Name;
            contMenuUndo.Text = Zenvitor.CommUtilities.Lang.Get("PaintEditUndo");
            contMenuCopy.Text = Zenvitor.CommUtilities.Lang.Get("ButtonCopyToClipboard");
            contMenuSave.Text = Zenvitor.CommUtilities.Lang.Get("ButtonSave");
            contMenuCancel.Text = Zenvitor.CommUtilities.Lang.Get("ButtonCancel");
        }

        /// <summary>
        /// 右键菜单_撤消事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contMenuUndo_Click(object sender, EventArgs e)
        {
            // Same path as Ctrl+Z. Unlike the shortcut, this path does not check the capture
            // state.
            UndoSurfaceOperation();
        }

        /// <summary>
        /// 右键菜单_复制事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contMenuCopy_Click(object sender, EventArgs e)
        {
            // Same as Ctrl+C, but without the 350 ms mouse-up delay or the EDITING check.
            if (CopySurfaceImageToClipboard())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 右键菜单_保存事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contMenuSave_Click(object sender, EventArgs e)
        {
            // Same as Ctrl+S, but with no check of the capture state.
            using (FileDialogDestionation dest = new FileDialogDestionation())
            {
                if (dest.Export(Surf))
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 右键菜单_取消事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contMenuCancel_Click(object sender, EventArgs e)
        {
            // Cancel from the menu closes with DialogResult Cancel and no export.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// This handler and those below only stamp lastMouseUpTime, so a click, mouse-up or double
        /// click on them opens the 350 ms window in which Ctrl+C and Ctrl+X are ignored.
        /// </summary>
        private void toolStripDrawing_Click(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripOperation_Click(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripDrawCfg_Click(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripShareSub_Click(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void picboxSubMenuTop_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void picboxSubMenuLeft_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripDrawing_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripOperation_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripDrawCfg_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripShareSub_MouseUp(object sender, MouseEventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripDrawing_DoubleClick(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripOperation_DoubleClick(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripDrawCfg_DoubleClick(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }

        private void toolStripShareSub_DoubleClick(object sender, EventArgs e)
        {
            lastMouseUpTime = Kernel32.GetTickCount();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds the context menu with Undo, Copy, Save and Cancel items and separators, and wires
        /// each Click to its handler. The menu is owned by components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureFormWithEdit));
            this.contextMenu = new ContextMenuStrip(this.components);
            this.contMenuUndo = new ToolStripMenuItemEx();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.contMenuCopy = new ToolStripMenuItemEx();
            this.contMenuSave = new ToolStripMenuItemEx();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.contMenuCancel = new ToolStripMenuItemEx();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
                this.contMenuUndo,
                this.toolStripSeparator1,
                this.contMenuCopy,
                this.contMenuSave,
                this.toolStripSeparator2,
                this.contMenuCancel});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new Size(183, 136);
            // 
            // contMenuUndo
            // 
            this.contMenuUndo.Font = new Font("微软雅黑", 9F);
            this.contMenuUndo.ForeColor = Color.White;
            this.contMenuUndo.HoverForeColor = Color.White;
            this.contMenuUndo.HoverImage = null;
            this.contMenuUndo.Name = "contMenuUndo";
            this.contMenuUndo.NormalForeColor = Color.White;
            this.contMenuUndo.NormalImage = null;
            this.contMenuUndo.Padding = new Padding(0, 5, 0, 5);
            this.contMenuUndo.Size = new Size(182, 30);
            this.contMenuUndo.Text = "Undo";
            this.contMenuUndo.Click += new EventHandler(this.contMenuUndo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(179, 6);
            // 
            // contMenuCopy
            // 
            this.contMenuCopy.Font = new Font("微软雅黑", 9F);
            this.contMenuCopy.ForeColor = Color.White;
            this.contMenuCopy.HoverForeColor = Color.White;
            this.contMenuCopy.HoverImage = null;
            this.contMenuCopy.Name = "contMenuCopy";
            this.contMenuCopy.NormalForeColor = Color.White;
            this.contMenuCopy.NormalImage = null;
            this.contMenuCopy.Padding = new Padding(0, 5, 0, 5);
            this.contMenuCopy.Size = new Size(182, 30);
            this.contMenuCopy.Text = "Copy to clipboard";
            this.contMenuCopy.Click += new EventHandler(this.contMenuCopy_Click);
            // 
            // contMenuSave
            // 
            this.contMenuSave.Font = new Font("微软雅黑", 9F);
            this.contMenuSave.ForeColor = Color.White;
            this.contMenuSave.HoverForeColor = Color.White;
            this.contMenuSave.HoverImage = null;
            this.contMenuSave.Name = "contMenuSave";
            this.contMenuSave.NormalForeColor = Color.White;
            this.contMenuSave.NormalImage = null;
            this.contMenuSave.Padding = new Padding(0, 5, 0, 5);
            this.contMenuSave.Size = new Size(182, 30);
            this.contMenuSave.Text = "Save As";
            this.contMenuSave.Click += new EventHandler(this.contMenuSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(179, 6);
            // 
            // contMenuCancel
            // 
            this.contMenuCancel.Font = new Font("微软雅黑", 9F);
            this.contMenuCancel.ForeColor = Color.White;
            this.contMenuCancel.HoverForeColor = Color.White;
            this.contMenuCancel.HoverImage = null;
            this.contMenuCancel.Name = "contMenuCancel";
            this.contMenuCancel.NormalForeColor = Color.White;
            this.contMenuCancel.NormalImage = null;
            this.contMenuCancel.Padding = new Padding(0, 5, 0, 5);
            this.contMenuCancel.Size = new Size(182, 30);
            this.contMenuCancel.Text = "Cancel";
            this.contMenuCancel.Click += new EventHandler(this.contMenuCancel_Click);
            // 
            // CaptureFormWithEdit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(620, 493);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new Point(0, 0);
            this.Name = "CaptureFormWithEdit";
            this.ShowIcon = false;
            this.Text = "CaptureFormWithEdit";
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

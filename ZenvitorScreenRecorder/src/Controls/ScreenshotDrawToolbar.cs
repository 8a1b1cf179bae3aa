/*
 * Builds the screenshot editor's toolbar from two ToolStrips: tsDraw holds one toggle button per
 * DrawingModes value plus Undo and Save, and tsCfg holds three line-width buttons. A tool button's
 * Tag carries its mode and a size button's Tag carries its width, so the shared click handlers
 * read the choice from the sender. Choosing a tool sets Surf.DrawingMode, shows tsCfg and grows
 * the bar to EDITING_HEIGHT; choosing it again returns to None and UNEDITING_HEIGHT. The chosen
 * width is stored in EditConfig.LineWidth, which also decides which size button starts checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Drawing;
using Zenvitor.ScreenRecorder.Recording.Edit;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Toolbar under the canvas: one button per drawing tool, then Undo and Save. While a tool is
    /// on, a second row offers the line sizes and the bar grows to EDITING_HEIGHT.
    /// </summary>
    public class ScreenshotDrawToolbar : ScreenshotToolbar
    {
        /// <summary>
        /// Heights scale with the screen DPI on the Y axis: the collapsed bar holds tsDraw alone,
        /// the expanded one holds both rows.
        /// </summary>
        public readonly int UNEDITING_HEIGHT = DpiProcessor.GetScaledValue(32, ScaleXY.Y);
        public readonly int EDITING_HEIGHT = DpiProcessor.GetScaledValue(62, ScaleXY.Y);

        private ToolStrip tsDraw = new ToolStrip();
        private ToolStrip tsCfg = new ToolStrip();

        public ScreenshotDrawToolbar()
        {
            SetupStrip(tsDraw, "oper", ResMgr.Table.EditOperBackColor);
            SetupStrip(tsCfg, "cfg", ResMgr.Table.EditCfgBackColor);
            AddTool(DrawingModes.Rectangle, ResMgr.Table.EditRectNormal);
            AddTool(DrawingModes.Ellipse, ResMgr.Table.EditEllipseNormal);
            AddTool(DrawingModes.Line, ResMgr.Table.EditLineNormal);
            AddTool(DrawingModes.Arrow, ResMgr.Table.EditArrowNormal);
            AddTool(DrawingModes.Brush, ResMgr.Table.EditBrushNormal);
            AddTool(DrawingModes.Highlighter, ResMgr.Table.EditHighlighterNormal);
            AddTool(DrawingModes.Text, ResMgr.Table.EditTextNormal);
            AddTool(DrawingModes.Blur, ResMgr.Table.EditBlurNormal);
            // The separator has no DrawingModes tag, so the check loop in tsbtnTool_Click passes
            // over it, as it does over Undo and Save.
            tsDraw.Items.Add(new ToolStripSeparator());
            AddButton(tsDraw, ResMgr.Table.EditUndoNormal, Lang.Get("PaintEditUndo"), tsbtnUndo_Click);
            AddButton(tsDraw, ResMgr.Table.EditSaveNormal, Lang.Get("ButtonSave"), tsbtnSave_Click);
            AddSize(ResMgr.Table.EditSmallNormal, 2);
            AddSize(ResMgr.Table.EditMiddleNormal, 4);
            AddSize(ResMgr.Table.EditLargeNormal, 6);

            // Both strips dock Top and the control added last is docked first, so tsDraw sits at
            // the top and the hidden tsCfg appears under it.
            tsCfg.Visible = false;
            Controls.Add(tsCfg);
            Controls.Add(tsDraw);
            BackColor = ResMgr.Table.EditBackColor;
            Padding = new Padding(1);
            // The extra 2 pixels cover the 1-pixel Padding on each side.
            Width = tsDraw.PreferredSize.Width + 2;
        }

        private void SetupStrip(ToolStrip strip, string tag, Color backColor)
        {
            strip.Dock = DockStyle.Top;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Tag = tag;
            strip.BackColor = backColor;
            strip.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            strip.Renderer = new RecCtrlEditToolStripRender();
        }

        private ToolStripButton AddButton(ToolStrip strip, Image image, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, image, click);
            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
            strip.Items.Add(button);
            return button;
        }

        private void AddTool(DrawingModes mode, Image image)
        {
            // The mode name becomes the button text, which is not drawn because AddButton sets
            // DisplayStyle to Image.
            AddButton(tsDraw, image, mode.ToString(), tsbtnTool_Click).Tag = mode;
        }

        private void AddSize(Image image, int lineWidth)
        {
            ToolStripButton button = AddButton(tsCfg, image, lineWidth.ToString(), tsbtnSize_Click);
            button.Tag = lineWidth;
            // Only the button whose width equals the stored EditConfig.LineWidth starts checked;
            // if the stored value is none of 2, 4 or 6, no size starts checked.
            button.Checked = EditConfig.LineWidth == lineWidth;
        }

        /// <summary>
        /// A tool's button turns it on, or off again (back to None) when the surface already uses it.
        /// </summary>
        private void tsbtnTool_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton)sender;
            DrawingModes mode = (DrawingModes)button.Tag;
            // on is false when there is no surface or when the clicked mode is already active. For
            // example, with Rectangle active, clicking Rectangle unchecks every tool, sets None,
            // hides tsCfg and shrinks the bar, while clicking Ellipse checks only Ellipse.
            bool on = Surf != null && Surf.DrawingMode != mode;
            foreach (ToolStripItem item in tsDraw.Items)
            {
                if (item is ToolStripButton && item.Tag is DrawingModes)
                {
                    ((ToolStripButton)item).Checked = on && item == button;
                }
            }
            if (Surf != null)
            {
                Surf.DrawingMode = on ? mode : DrawingModes.None;
            }
            tsCfg.Visible = on;
            Height = on ? EDITING_HEIGHT : UNEDITING_HEIGHT;
        }

        private void tsbtnSize_Click(object sender, EventArgs e)
        {
            // Size buttons act as a radio group: only the clicked one stays checked. The cast
            // holds because tsCfg only ever receives ToolStripButtons from AddSize.
            foreach (ToolStripItem item in tsCfg.Items)
            {
                ((ToolStripButton)item).Checked = item == sender;
            }
            // Unboxed as int because AddSize stored the width in Tag as an int.
            EditConfig.LineWidth = (int)((ToolStripItem)sender).Tag;
        }

        private void tsbtnUndo_Click(object sender, EventArgs e)
        {
            if (Surf != null)
            {
                Surf.DeselectAllElements();
                Surf.Undo();
            }
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // The dialog is disposed either way; Finished is raised only when a surface exists and
            // the user picked a file that was written.
            using (FileDialogDestionation dest = new FileDialogDestionation())
            {
                if (Surf != null && dest.Export(Surf))
                {
                    RaiseEvent(EventType.Finished);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 keep the right and bottom edges of the 1-pixel border
            // inside the client area.
            e.Graphics.DrawRectangle(borderPen, 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
        }
    }
}

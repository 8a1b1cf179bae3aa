using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Owner-drawn list (the designers set DrawMode) with the file list's selection colours.
    /// </summary>
    public class ListBoxEx : ListBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var brush = new System.Drawing.SolidBrush(selected ? ResMgr.Table.FileListNormalSelectedBackColor : BackColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    selected ? ResMgr.Table.FileListNormalSelectedForeColor : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }
    }
}

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// The main window's file list: alternating row colours from the theme.
    /// </summary>
    public class DataGridViewMain : DataGridViewEx
    {
        public void SetRowStyle(int rowIndex)
        {
            var style = Rows[rowIndex].DefaultCellStyle;
            bool even = rowIndex % 2 == 0;
            style.BackColor = even ? ResMgr.Table.FileListEvenRowBackColor : ResMgr.Table.FileListOddRowBackColor;
            style.ForeColor = even ? ResMgr.Table.FileListEvenRowForeColor : ResMgr.Table.FileListOddRowForeColor;
            style.SelectionBackColor = ResMgr.Table.FileListNormalSelectedBackColor;
            style.SelectionForeColor = ResMgr.Table.FileListNormalSelectedForeColor;
        }
    }
}

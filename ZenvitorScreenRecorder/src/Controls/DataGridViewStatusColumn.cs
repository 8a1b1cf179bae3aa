using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Column of upload status cells.
    /// </summary>
    public class DataGridViewStatusColumn : DataGridViewColumn
    {
        public DataGridViewStatusColumn()
            : base(new DataGridViewStatusCell())
        {
        }
    }
}

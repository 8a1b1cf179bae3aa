using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Grid that hands Delete, F2 and Ctrl+A to HotKeyEvent instead of its own key handling, and
    /// maps a y position to the row drawn there.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        public class HotKeyEventArgs : EventArgs
        {
            public HotKeyEventArgs(Keys keyData)
            {
                KeyData = keyData;
            }

            public Keys KeyData { get; private set; }
        }

        public delegate void HotKeyEventHandler(object sender, HotKeyEventArgs e);

        public event HotKeyEventHandler HotKeyEvent;

        public DataGridViewEx()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Index of the displayed row that spans y (client coordinates), or -1 when y is above the
        /// rows or below the last one.
        /// </summary>
        public int GetRowIndexAt(int y)
        {
            for (int i = Math.Max(FirstDisplayedScrollingRowIndex, 0); i < Rows.Count; i++)
            {
                Rectangle rect = GetRowDisplayRectangle(i, false);
                if (rect.IsEmpty)
                {
                    if (Rows[i].Visible)
                    {
                        break;
                    }
                    continue;
                }
                if (y >= rect.Top && y < rect.Bottom)
                {
                    return i;
                }
            }
            return -1;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // While a cell is edited the keys belong to the editing control.
            if (HotKeyEvent != null && !IsCurrentCellInEditMode
                && (e.KeyData == Keys.Delete || e.KeyData == Keys.F2 || e.KeyData == (Keys.Control | Keys.A)))
            {
                HotKeyEvent(this, new HotKeyEventArgs(e.KeyData));
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}

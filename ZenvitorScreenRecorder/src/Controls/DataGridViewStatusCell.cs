using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Upload status of a file row: a waiting, done or failed image, or a progress bar with the
    /// percent (0 to 100) while uploading. The tooltip gives the failure or the uploaded URLs.
    /// </summary>
    public class DataGridViewStatusCell : DataGridViewTextBoxCell
    {
        DataGridViewStatus status;

        public DataGridViewStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                UpdateTooltip();
                Invalidate();
            }
        }

        public double Percent { get; set; }

        public string FtpUrl { get; set; }

        public string YoutubeUrl { get; set; }

        public void Invalidate()
        {
            if (DataGridView != null && RowIndex >= 0 && ColumnIndex >= 0)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        /// <summary>
        /// Rebuilt on a language change too, as the texts come from the language strings.
        /// </summary>
        public void UpdateTooltip()
        {
            string tip = "";
            switch (status)
            {
                case DataGridViewStatus.Failed:
                    tip = Zenvitor.CommUtilities.Lang.Get("UploadFailed");
                    break;
                case DataGridViewStatus.Completed:
                    tip = string.Join(Environment.NewLine, new[] { FtpUrl, YoutubeUrl }).Trim();
                    break;
                case DataGridViewStatus.Processing:
                    tip = PercentText;
                    break;
            }
            ToolTipText = tip;
        }

        string PercentText
        {
            get { return string.Format("{0:0}%", Math.Max(0, Math.Min(100, Percent))); }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return status == DataGridViewStatus.Processing ? PercentText : "";
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            Image image = status == DataGridViewStatus.Completed ? ResMgr.Table.StatusOK
                : status == DataGridViewStatus.Failed ? ResMgr.Table.StatusError
                : status == DataGridViewStatus.Waiting ? ResMgr.Table.StatusWaiting : null;
            if (image != null)
            {
                graphics.DrawImage(image, cellBounds.Left + 6, cellBounds.Top + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);
            }
            else if (status == DataGridViewStatus.Processing)
            {
                Rectangle bar = new Rectangle(cellBounds.Left + 6, cellBounds.Top + cellBounds.Height / 4,
                    Math.Max(0, cellBounds.Width - 12), cellBounds.Height / 2);
                using (Brush back = new SolidBrush(ResMgr.Table.ProgressBackColor))
                using (Brush fore = new SolidBrush(ResMgr.Table.ProgressForeColor))
                {
                    graphics.FillRectangle(back, bar);
                    graphics.FillRectangle(fore, bar.Left, bar.Top, (int)(bar.Width * Math.Max(0, Math.Min(100, Percent)) / 100), bar.Height);
                }
                TextRenderer.DrawText(graphics, PercentText, cellStyle.Font, bar, ResMgr.Table.ProgressTextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

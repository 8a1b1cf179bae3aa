using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Image column whose cells act as buttons; the list handles their clicks.
    /// </summary>
    public class DataGridViewImageButtonColumn : DataGridViewImageColumn
    {
    }
}

using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Drop-down list inside a frame; callers work on its ComboBox.
    /// </summary>
    public class RoundDropDownList : UserControl
    {
        public RoundDropDownList()
        {
            ComboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
            Controls.Add(ComboBox);
        }

        public ComboBox ComboBox { get; private set; }
    }
}

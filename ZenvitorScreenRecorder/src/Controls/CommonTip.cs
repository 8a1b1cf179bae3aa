using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Small help icon that shows TipText as a tooltip, as AnimateWarning does for warnings.
    /// </summary>
    public class CommonTip : PictureBox
    {
        readonly ToolTip toolTip = new ToolTip();
        string tipText = "";

        public CommonTip()
        {
            Image = ResMgr.Table.CommonTipImage;
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public string TipText
        {
            get { return tipText; }
            set
            {
                tipText = value;
                toolTip.SetToolTip(this, tipText);
            }
        }
    }
}

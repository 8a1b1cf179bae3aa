/*
 * Panel that slides open from zero height to its recorded size, growing 10 pixels per timer tick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Controls
{
	public partial class AnimatePanel : Panel
	{
		public AnimatePanel()
		{
			InitializeComponent();
		}

		Size normalSize;
		bool normalSizeSet = false;

		/// <summary>
		/// 展示动画
		/// </summary>
		public void AnimateShow()
		{
			// The size is recorded only on the first call, so later calls reuse it even after a
			// resize.
			if (!normalSizeSet)
			{
				normalSize = Size;
				normalSizeSet = true;
			}

			animateTimer.Stop();
			Height = 0;
			Visible = true;

			animateTimer.Start();
		}

		private void animateTimer_Tick(object sender, EventArgs e)
		{
			if (Height + 10 >= normalSize.Height)
			{
				Height = normalSize.Height;
				animateTimer.Stop();
				return;
			}

			this.Height += 10;
		}
	}
}

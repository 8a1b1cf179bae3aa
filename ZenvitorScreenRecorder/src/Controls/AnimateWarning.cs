/*
 * Warning icon that blinks after Warn: each 300 ms tick toggles its visibility, and it paints the
 * error image centred in its bounds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Tools;
using System.Drawing.Drawing2D;

namespace Zenvitor.ScreenRecorder.Controls
{
	public partial class AnimateWarning: PictureBox
	{
		int tickedTimes = 0;

		readonly int maxAnimateTimes = 7;

		private string tipText = "";
		public string TipText
		{
			get
			{
				return tipText;
			}
			set
			{
				// Only a changed text is pushed to the tooltip.
				if (tipText != value)
				{
					tipText = value;
					toolTip.SetToolTip(this, tipText);
				}
			}
		}

		public AnimateWarning()
		{
			InitializeComponent();
		}

		public void Warn()
		{
			animateTimer.Stop();
			// Resetting the count restarts the full blink sequence even if one is already running.
			tickedTimes = 0;

			animateTimer.Start();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			Image wave = ResMgr.Table.ErrorWarning;

			Rectangle cr;
			cr = new Rectangle(ClientRectangle.Left + (ClientRectangle.Width / 2 - wave.Width / 2)
				, ClientRectangle.Top + (ClientRectangle.Height / 2 - wave.Height / 2)
				, wave.Width, wave.Height);

			pe.Graphics.DrawImage(wave, cr);
		}


		private void animateTimer_Tick(object sender, EventArgs e)
		{
			tickedTimes++;

			// Odd ticks show the icon and even ticks hide it, so after tick 7 the timer stops with
			// the icon left visible.
			this.Visible = (tickedTimes % 2 == 1);
			if (tickedTimes == maxAnimateTimes)
			{
				animateTimer.Stop();
			}
		}
	}
}

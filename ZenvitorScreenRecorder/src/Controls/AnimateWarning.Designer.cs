using System;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Tools;

namespace Zenvitor.ScreenRecorder.Controls
{
	partial class AnimateWarning: PictureBox
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Timer animateTimer;
		private System.Windows.Forms.ToolTip toolTip;


		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.animateTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// animateTimer
			// 
			this.animateTimer.Interval = 300;
			this.animateTimer.Tick += new System.EventHandler(this.animateTimer_Tick);
			// 
			// AnimateWarning
			// 
			this.Size = new System.Drawing.Size(16, 16);
			this.Visible = false;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}

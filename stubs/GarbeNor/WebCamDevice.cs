// Stand-in for a webcam (a DirectShow capture device), which this machine does not have: a
// virtual camera with three resolutions whose frames are drawn from the clock (colour bars, a
// moving bar and the time), shown in its player while previewing and grabbed while recording.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GarbeNor.Record
{
	public class WebCamDevice
	{
		public class DeviceProperty
		{
			public int Index { get; internal set; }
			public Size FrameSize { get; internal set; }

			public override string ToString()
			{
				return string.Format("{0}x{1}", FrameSize.Width, FrameSize.Height);
			}
		}

		public delegate void onDeviceReadyEventHandler(WebCamDevice device);
		public event onDeviceReadyEventHandler onDeviceReady;

		public int Index { get; private set; }
		public string Name { get; private set; }
		public DeviceProperty[] DeviceProperties { get; private set; }
		public UCWebcamPlayer WebcamPlayer { get; set; }

		private int resolution;
		private System.Threading.Timer previewTimer;
		private DateTime started = DateTime.Now;

		internal WebCamDevice(int index, string name)
		{
			Index = index;
			Name = name;
			Size[] sizes = { new Size(320, 240), new Size(640, 480), new Size(1280, 720) };
			DeviceProperties = new DeviceProperty[sizes.Length];
			for (int i = 0; i < sizes.Length; i++)
			{
				DeviceProperties[i] = new DeviceProperty { Index = i, FrameSize = sizes[i] };
			}
		}

		internal Size FrameSize
		{
			get { return DeviceProperties[resolution].FrameSize; }
		}

		public void ChangeResolution(int index)
		{
			if (index < 0 || index >= DeviceProperties.Length)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			resolution = index;
		}

		public void PreviewStart(bool inPicture = false)
		{
			PreviewStop();
			bool first = true;
			previewTimer = new System.Threading.Timer(delegate
			{
				UCWebcamPlayer player = WebcamPlayer;
				if (player != null)
				{
					player.SetFrame(GrabFrame());
				}
				if (first)
				{
					first = false;
					if (onDeviceReady != null)
					{
						onDeviceReady(this);
					}
				}
			}, null, 0, 66);
		}

		public void PreviewStop()
		{
			if (previewTimer != null)
			{
				previewTimer.Dispose();
				previewTimer = null;
			}
		}

		public void DisplayPropertyPage(IWin32Window owner)
		{
			MessageBox.Show(owner, string.Format("{0}\n{1}", Name, DeviceProperties[resolution]), Name);
		}

		public void DisplayPropertyPage(IntPtr hwnd)
		{
			DisplayPropertyPage(Control.FromHandle(hwnd));
		}

		/// <summary>
		/// The camera's current picture at the chosen resolution.
		/// </summary>
		internal Bitmap GrabFrame()
		{
			Size size = FrameSize;
			Bitmap bmp = new Bitmap(size.Width, size.Height);
			double seconds = (DateTime.Now - started).TotalSeconds;
			using (Graphics g = Graphics.FromImage(bmp))
			{
				Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };
				int w = size.Width / bars.Length + 1;
				for (int i = 0; i < bars.Length; i++)
				{
					using (Brush b = new SolidBrush(bars[i]))
					{
						g.FillRectangle(b, i * w, 0, w, size.Height);
					}
				}
				int x = (int)(seconds * size.Width / 4) % size.Width;
				g.FillRectangle(Brushes.Black, x, 0, size.Width / 16 + 1, size.Height);
				using (Font font = new Font(FontFamily.GenericSansSerif, size.Height / 12f))
				{
					g.FillRectangle(Brushes.Black, 0, size.Height * 3 / 4, size.Width, size.Height / 4);
					g.DrawString(Name + "  " + DateTime.Now.ToString("HH:mm:ss.f"), font, Brushes.White, 4, size.Height * 3 / 4 + 4);
				}
			}
			return bmp;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}

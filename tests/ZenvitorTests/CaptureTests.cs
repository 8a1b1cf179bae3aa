/*
 * Tests screenshot capture end to end: cropping and drawing on a CaptureSurface, undo, export to a
 * file, e-mail and printer, the editor, the region picker and the expired-trial refusal. Mouse
 * input is simulated by invoking Control's protected handlers through reflection. Dialogs that
 * block the test thread in a modal loop are answered by a WinForms timer, which WhenShown must
 * create before the blocking call. Pixel checks depend on NewSurface's layout: blue below x 100
 * and green from x 100 on.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder;
using Zenvitor.ScreenRecorder.Drawing;
using Xunit;

namespace ZenvitorTests
{
	public class CaptureTests
	{
		/// <summary>
		/// Lime is the pure green NewSurface paints; Color.Green is darker and would never match.
		/// </summary>
		private static readonly int Red = Color.Red.ToArgb(), Blue = Color.Blue.ToArgb(), Green = Color.Lime.ToArgb();

		/// <summary>
		/// Invoking the base Control method still dispatches to the control's override. The control
		/// therefore reacts synchronously, as if a real left button acted at client point (x, y).
		/// </summary>
		private static void Mouse(Control control, string what, int x, int y)
		{
			typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		/// <summary>
		/// A drag is one down, one move and one up, so code that follows intermediate positions
		/// sees a single jump.
		/// </summary>
		private static void Drag(Control control, int x1, int y1, int x2, int y2)
		{
			Mouse(control, "Down", x1, y1);
			Mouse(control, "Move", x2, y2);
			Mouse(control, "Up", x2, y2);
		}

		/// <summary>
		/// 200 x 100: blue on the left half, green on the right.
		/// </summary>
		private static CaptureSurface NewSurface()
		{
			Bitmap bmp = new Bitmap(200, 100);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.Blue);
				g.FillRectangle(Brushes.Lime, 100, 0, 100, 100);
			}
			return new CaptureSurface(bmp);
		}

		/// <summary>
		/// Runs action on the first open form of type T once a modal loop shows it (the options
		/// tests drive their dialogs with it too). Where none shows within 20 s, the open dialogs
		/// are closed, so that the loop waiting on them ends, and the test fails when this is disposed.
		/// </summary>
		internal static IDisposable WhenShown<T>(Action<T> action) where T : Form
		{
			// Only visible forms count, and with T as Form the first visible form of any type is
			// taken.
			return new DialogAnswer(() =>
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form != null)
				{
					action(form);
				}
				return form != null;
			});
		}

		private sealed class DialogAnswer : IDisposable
		{
			/// <summary>
			/// A WinForms timer ticks through the message loop, so it fires while ShowDialog pumps
			/// messages, and the action runs on the test thread.
			/// </summary>
			private readonly Timer timer = new Timer { Interval = 100 };
			private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			private bool answered;

			public DialogAnswer(Func<bool> answer)
			{
				timer.Tick += (s, e) =>
				{
					if (answered = answer())
					{
						timer.Stop();
					}
					else if (clock.ElapsedMilliseconds > 20000)
					{
						timer.Stop();
						// The forms are listed before closing, because closing changes OpenForms.
						// Abort ends each modal loop, so the blocked call returns and Dispose
						// fails the test instead of hanging.
						foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
						{
							open.DialogResult = DialogResult.Abort;
						}
					}
				};
				timer.Start();
			}

			public void Dispose()
			{
				timer.Dispose();
				Assert.True(answered, "the dialog the test answers did not show");
			}
		}

		[Fact]
		public void SurfaceCropsAndExportsTheCanvasWithADrawnElement()
		{
			using (CaptureSurface surf = NewSurface())
			{
				// Crops source x 90..109: cropped column 9 is source x 99 (blue) and column 10 is
				// x 100 (green).
				surf.SetImage(new Rectangle(90, 10, 20, 80));
				Bitmap cropped = (Bitmap)surf.Image;
				Assert.Equal(new Size(20, 80), cropped.Size);
				Assert.Equal(Blue, cropped.GetPixel(9, 0).ToArgb());
				Assert.Equal(Green, cropped.GetPixel(10, 79).ToArgb());

				// In the starting mode a drag sets the canvas: from (2,2) to (18,60) it is 16 wide
				// and 58 high.
				Drag(surf, 2, 2, 18, 60);
				Assert.Equal(new Rectangle(2, 2, 16, 58), surf.CanvasRectangle);
				surf.DrawingMode = DrawingModes.Rectangle;
				Drag(surf, 4, 10, 14, 40);
				// Export covers only the canvas, offset by (2,2). Export x 2 is surface x 4, the
				// rectangle's left edge. x 5 lies inside the unfilled rectangle at source x 97
				// (blue), and x 9 is source x 101 (green).
				using (Bitmap img = (Bitmap)surf.GetImageForExport())
				{
					Assert.Equal(new Size(16, 58), img.Size);
					Assert.Equal(Red, img.GetPixel(2, 20).ToArgb());
					Assert.Equal(Blue, img.GetPixel(5, 20).ToArgb());
					Assert.Equal(Green, img.GetPixel(9, 20).ToArgb());
				}
			}
		}

		[Fact]
		public void UndoTakesTheLastDrawingOff()
		{
			using (CaptureSurface surf = NewSurface())
			{
				surf.SetCanvasRect(new Rectangle(0, 0, 200, 100));
				surf.DrawingMode = DrawingModes.Line;
				Drag(surf, 10, 50, 190, 50);
				surf.DrawingMode = DrawingModes.Ellipse;
				Drag(surf, 20, 20, 60, 80);
				// Undo removes the ellipse first. Point (40,20), the top of its 20..60 by 20..80
				// box, turns blue again while the line at y 50 stays red.
				surf.Undo();
				using (Bitmap img = (Bitmap)surf.GetImageForExport())
				{
					Assert.Equal(Red, img.GetPixel(150, 50).ToArgb());
					Assert.Equal(Blue, img.GetPixel(40, 20).ToArgb());
				}
				// The second undo removes the line, so (150,50) shows the green source again.
				surf.Undo();
				using (Bitmap img = (Bitmap)surf.GetImageForExport())
				{
					Assert.Equal(Green, img.GetPixel(150, 50).ToArgb());
				}
			}
		}

		[Theory]
		[InlineData("shot.png", "b96b3caf-0728-11d3-9d7b-0000f81ef32e")]
		[InlineData("shot.jpg", "b96b3cae-0728-11d3-9d7b-0000f81ef32e")]
		public void FileDestinationWritesTheFormatTheExtensionNames(string name, string formatGuid)
		{
			string dir = Path.Combine(Path.GetTempPath(), "zsr-capture-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			try
			{
				using (CaptureSurface surf = NewSurface())
				using (FileDialogDestionation dest = new FileDialogDestionation())
				using (WhenShown<Form>(dialog =>
				{
					// The save dialog is answered through its own controls: the path goes into the
					// editable combo, and the button whose text contains Save confirms it.
					ComboBox fileName = AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					fileName.Text = path;
					AllControls(dialog).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
				}))
				{
					surf.SetCanvasRect(new Rectangle(90, 0, 20, 10));
					Assert.True(dest.Export(surf));
				}
				using (Image saved = Image.FromFile(path))
				{
					Assert.Equal(new Guid(formatGuid), saved.RawFormat.Guid);
					Assert.Equal(new Size(20, 10), saved.Size);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		private static Control[] AllControls(Control parent)
		{
			// Walks the tree depth first, listing each control before its children, so controls
			// inside nested panels are found too.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
		}

		[Fact]
		public void ScreenshotEditorDrawsOnTheDraggedRegionAndCopiesIt()
		{
			CaptureSurface surf;
			bool focusedAfterText = false;
			// The editor's modal loop runs inside DoCapture below, so every step here happens
			// while the editor is open.
			using (WhenShown<CaptureFormWithEdit>(form =>
			{
				CaptureSurface s = AllControls(form).OfType<CaptureSurface>().First();
				// Selects a 200 × 150 region. The rectangle drawn next from (110,120) has its left
				// edge at export x 10, and export y 50 (surface y 150) lies within its 120..200
				// height.
				Drag(s, 100, 100, 300, 250);
				ToolStripItem[] items = AllControls(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).ToArray();
				items.First(i => DrawingModes.Rectangle.Equals(i.Tag)).PerformClick();
				Drag(s, 110, 120, 200, 200);
				items.First(i => DrawingModes.Text.Equals(i.Tag)).PerformClick();
				Mouse(s, "Down", 150, 220);
				TextBox box = AllControls(form).OfType<TextBox>().Single();
				box.Text = "x";
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
				// The editor's keys (Ctrl+Z, Ctrl+C...) reach it only while the surface has the focus.
				focusedAfterText = s.Focused;
				items.First(i => i.Name == "tsbtnCopy").PerformClick();
			}))
			{
				surf = CaptureFactory.CreateCapture(CaptureMode.AllInOne).DoCapture(new CaptureArguments());
			}
			// The clipboard is read back through the X server's selection, which may answer later.
			Stream png = null;
			RecordingTests.Wait(5000, () => (png = Clipboard.GetData("PNG") as Stream) != null);
			using (surf)
			using (Bitmap shot = (Bitmap)surf.GetImageForExport())
			using (Bitmap copied = new Bitmap(png))
			{
				Assert.True(focusedAfterText);
				Assert.Equal(new Size(200, 150), shot.Size);
				Assert.Equal(Red, shot.GetPixel(10, 50).ToArgb());
				Assert.Equal(shot.Size, copied.Size);
				Assert.Equal(Red, copied.GetPixel(10, 50).ToArgb());
			}
		}

		[Fact]
		public void EmailDraftCarriesTheExportedImage()
		{
			using (CaptureSurface surf = NewSurface())
			using (ShareDestionation dest = new ShareDestionation(ShareDestionation.ShareDest.Email))
			{
				surf.SetCanvasRect(new Rectangle(90, 0, 20, 10));
				// Starting one second back allows for coarse file timestamps; Single then requires
				// exactly one new draft.
				DateTime start = DateTime.Now.AddSeconds(-1);
				Assert.True(dest.Export(surf));
				string draft = new DirectoryInfo(MailClient.Outbox).GetFiles("*.eml").Single(f => f.LastWriteTime >= start).FullName;
				string eml = File.ReadAllText(draft);
				File.Delete(draft);
				// The attachment body is the third part separated by blank lines. It ends at the
				// first '-', which starts the MIME boundary and is not a base64 character; the
				// line breaks inside are skipped by FromBase64String.
				string base64 = eml.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None)[2].Split('-')[0];
				using (Bitmap attached = new Bitmap(new MemoryStream(Convert.FromBase64String(base64))))
				{
					Assert.Equal(new Size(20, 10), attached.Size);
					Assert.Equal(Green, attached.GetPixel(15, 5).ToArgb());
				}
			}
		}

		[Fact]
		public void PrintSendsThePictureToThePrinter()
		{
			// PDFs are counted before and after, because the test expects printing to write a new
			// file here.
			DirectoryInfo pdfs = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
			int before = pdfs.Exists ? pdfs.GetFiles("*.pdf").Length : 0;
			// Wider than the page: the picture is scaled down to fit it.
			Bitmap wide = new Bitmap(1280, 100);
			using (Graphics g = Graphics.FromImage(wide)) g.Clear(Color.Lime);
			using (CaptureSurface surf = new CaptureSurface(wide))
			using (PrintDestionation dest = new PrintDestionation())
			using (WhenShown<Form>(dialog => AllControls(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick()))
			{
				Assert.True(dest.Export(surf));
			}
			// Polls up to 100 times at 100 ms each, about 10 s.
			for (int i = 0; i < 100 && !(pdfs.Exists && pdfs.GetFiles("*.pdf").Length > before); i++)
			{
				System.Threading.Thread.Sleep(100);
				pdfs.Refresh();
			}
			FileInfo[] now = pdfs.GetFiles("*.pdf");
			Assert.Equal(before + 1, now.Length);
			FileInfo printed = now.OrderBy(f => f.LastWriteTime).Last();
			// Latin-1 keeps one character a byte, so the text's indexes are the file's offsets.
			Encoding latin1 = Encoding.GetEncoding(28591);
			byte[] bytes = new byte[0];
			string pdf = "";
			// The printer is still writing the listed file: it is read once it ends.
			for (int i = 0; i < 100 && !pdf.Contains("%%EOF"); i++, System.Threading.Thread.Sleep(100))
			{
				bytes = File.ReadAllBytes(printed.FullName);
				pdf = latin1.GetString(bytes);
			}
			printed.Delete();
			Assert.Contains("/Subtype/Image", pdf);
			// The page's drawing: its scale times the picture's width stays within the A4 page's 595 points.
			string page = Regex.Matches(pdf, "stream\r?\n").Cast<Match>()
				.Select(m => Inflate(bytes, m.Index + m.Length + 2, latin1)).First(c => c.Contains(" Do"));
			// The streams above are read two bytes past "stream", skipping the zlib header that
			// DeflateStream cannot read. In the stream that draws with Do, group 1 is the outer
			// scale and group 2 the image's width in its cm matrix.
			Match drawn = Regex.Match(page, @"^q ([\d.]+) 0 0 [\d.]+ 0 0 cm.*\nq ([\d.]+) 0 0 [\d.]+ [\d.]+ [\d.]+ cm\s*/\w+ Do", RegexOptions.Singleline);
			var invariant = System.Globalization.CultureInfo.InvariantCulture;
			// Their product is the drawn width in points, so it must fit the page without
			// shrinking below 300.
			Assert.InRange(double.Parse(drawn.Groups[1].Value, invariant) * double.Parse(drawn.Groups[2].Value, invariant), 300, 595);
		}

		/// <summary>
		/// The text of the deflated stream that starts at offset, or "" where none does.
		/// </summary>
		private static string Inflate(byte[] bytes, int offset, Encoding encoding)
		{
			// The deflate stream stops at its end marker. Data that does not start a deflate
			// stream throws InvalidDataException, which is caught below.
			using (var reader = new StreamReader(new DeflateStream(new MemoryStream(bytes, offset, bytes.Length - offset), CompressionMode.Decompress), encoding))
			{
				try { return reader.ReadToEnd(); } catch (InvalidDataException) { return ""; }
			}
		}

		[Fact]
		public void ExpiredTrialTakesNoScreenshot()
		{
			string trialFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScreenRecorder.trial");
			string saved = File.Exists(trialFile) ? File.ReadAllText(trialFile) : null;
			// Setting the first run MaxTrialDays + 1 days back makes the trial expired. The
			// earlier text of the file is restored in finally.
			File.WriteAllText(trialFile, DateTime.Today.AddDays(-RegisterMgr.MaxTrialDays - 1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
			bool reminded = false, editorOpened = false;
			Timer timer = new Timer { Interval = 100 };
			// Every visible form is noted and cancelled, so nothing ScreenCapture shows can block
			// the test.
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
				{
					reminded |= form is Zenvitor.ScreenRecorder.Forms.TrialReminderForm;
					editorOpened |= form is CaptureFormWithEdit;
					form.DialogResult = DialogResult.Cancel;
				}
			};
			try
			{
				RegisterMgr.Initialize();
				timer.Start();
				CaptureProcessor.ScreenCapture();
			}
			finally
			{
				timer.Dispose();
				if (saved == null)
					File.Delete(trialFile);
				else
					File.WriteAllText(trialFile, saved);
			}
			Assert.True(reminded);
			Assert.False(editorOpened);
		}

		[Fact]
		public void RegionPickerReturnsTheDraggedRectangle()
		{
			Rectangle region;
			using (WhenShown<CaptureFormSelRegion>(form =>
			{
				// The drag spans 101 × 51 from (10,20), and the test expects a 100 × 50 region.
				Drag(AllControls(form).OfType<CaptureSurface>().First(), 10, 20, 111, 71);
				form.OwnedForms.OfType<SelectRgionSettingForm>().Single().AcceptButton.PerformClick();
			}))
			{
				region = CaptureRegionProcessor.SelectScreenRegion(null, true);
			}
			Rectangle origin = ScreenProcessor.GetAllScreenBounds();
			// Surface (0,0) is the top-left corner of the combined bounds of all screens.
			Assert.Equal(new Rectangle(origin.X + 10, origin.Y + 20, 100, 50), region);
		}

		[Fact]
		public void RegionPickerEndsWithThePresetPickedInItsPopup()
		{
			Rectangle region, canvas = Rectangle.Empty;
			using (WhenShown<CaptureFormSelRegion>(form =>
			{
				CaptureSurface surf = AllControls(form).OfType<CaptureSurface>().First();
				Drag(surf, 400, 300, 501, 351);
				Form popup = form.OwnedForms.OfType<SelectRgionSettingForm>().Single();
				// The 320x240 preset keeps the centre (450,325) of the dragged 100 × 50 region:
				// 450 - 160 = 290 and 325 - 120 = 205.
				AllControls(popup).OfType<ComboBox>().Single().SelectedItem = "320x240";
				canvas = surf.CanvasRectangle;
				popup.AcceptButton.PerformClick();
			}))
			{
				region = CaptureRegionProcessor.SelectScreenRegion(null, true);
			}
			Rectangle origin = ScreenProcessor.GetAllScreenBounds();
			Assert.Equal(new Rectangle(origin.X + 290, origin.Y + 205, 320, 240), region);
			Assert.Equal(new Rectangle(290, 205, 320, 240), canvas);
		}
	}
}

/*
 * Exercises the recorder's custom WinForms controls, both by calling their protected event
 * handlers from small subclasses and by showing real forms. KeyGrid and Popup exist only to reach
 * OnKeyDown and the mouse handlers. NewGrid builds a grid with fixed 20-pixel headers and 30-pixel
 * rows, so the assertions can compute row positions. Dialog tests go through ShowDialogAtMost3s,
 * whose timer forces a result, so a dialog that ignores its close path fails the test with Abort
 * instead of blocking the runner.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder;
using Zenvitor.ScreenRecorder.Controls;
using Xunit;

namespace ZenvitorTests
{
	public class ControlsTests
	{
		/// <summary>
		/// Subclass that exposes the protected OnKeyDown, so tests can feed keys straight into the
		/// grid's own key handling.
		/// </summary>
		class KeyGrid : DataGridViewEx
		{
			public void Press(Keys keys)
			{
				OnKeyDown(new KeyEventArgs(keys));
			}
		}

		class Popup : PopupFrameForm
		{
			public void ClickCloseButton()
			{
				// Aims at the centre of the rectangle the base form reports for its close button,
				// then sends down, up and click in the order a real click produces them.
				Rectangle r = GetCloseButtonRect();
				var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
				OnMouseDown(e);
				OnMouseUp(e);
				OnMouseClick(e);
			}
		}

		/// <summary>
		/// A dialog that does not close within 3 s ends with Abort instead of hanging the run.
		/// </summary>
		static DialogResult ShowDialogAtMost3s(PopupFrameForm dialog)
		{
			using (var timer = new Timer { Interval = 3000 })
			{
				timer.Tick += (s, e) =>
				{
					// Cleared before the result is set, so the forced close is not held back by
					// the same flag some tests turn on.
					dialog.DisableUserClose = false;
					dialog.DialogResult = DialogResult.Abort;
				};
				timer.Start();
				// ShowDialog runs a modal loop on this thread, so the WinForms timer still ticks;
				// the using block disposes the timer once the dialog returns.
				return dialog.ShowDialog();
			}
		}

		static KeyGrid NewGrid(Form form, int rows)
		{
			var grid = new KeyGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false, ColumnHeadersHeight = 20 };
			// Fixed header and row heights make row k start at top + 30·k, which the hit-test
			// assertions rely on.
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			grid.Columns.Add("name", "Name");
			grid.RowTemplate.Height = 30;
			for (int i = 0; i < rows; i++)
			{
				grid.Rows.Add("file" + i);
			}
			form.Controls.Add(grid);
			return grid;
		}

		[Fact]
		public void GetRowIndexAtFindsRowsAndMinusOneBelowTheLast()
		{
			using (var form = new Form { ClientSize = new Size(300, 300) })
			{
				var grid = NewGrid(form, 3);
				form.Show();
				// Lets the form lay out and create the grid's handle before any row rectangle is
				// read.
				Application.DoEvents();
				int top = grid.GetRowDisplayRectangle(0, false).Top;
				Assert.Equal(0, grid.GetRowIndexAt(top + 1));
				// With 30-pixel rows, row 2 covers top+60 to top+89, so top+89 is its last pixel;
				// top+91, below the last row, and top−1, above row 0, both give −1.
				Assert.Equal(2, grid.GetRowIndexAt(top + 2 * 30 + 29));
				Assert.Equal(-1, grid.GetRowIndexAt(top + 3 * 30 + 1));
				Assert.Equal(-1, grid.GetRowIndexAt(top - 1));
			}
		}

		[Fact]
		public void HotKeyEventGetsDeleteF2AndCtrlAOnly()
		{
			using (var form = new Form())
			{
				var grid = NewGrid(form, 2);
				grid.AllowUserToDeleteRows = true;
				var got = new List<Keys>();
				grid.HotKeyEvent += (s, e) => got.Add(e.KeyData);
				form.Show();
				// A current cell gives Delete and F2 something to act on, so the asserts below
				// show that the grid's own handling was skipped.
				grid.CurrentCell = grid[0, 0];
				grid.Press(Keys.Delete);
				grid.Press(Keys.F2);
				grid.Press(Keys.Control | Keys.A);
				// Down is an ordinary navigation key, so it must not reach HotKeyEvent.
				grid.Press(Keys.Down);
				Assert.Equal(new List<Keys> { Keys.Delete, Keys.F2, Keys.Control | Keys.A }, got);
				// The grid's own Delete (row removal) and F2 (edit) did not run.
				Assert.Equal(2, grid.Rows.Count);
				Assert.False(grid.IsCurrentCellInEditMode);
			}
		}

		[Fact]
		public void StatusCellShowsPercentWhileUploadingAndTellsTheOutcome()
		{
			// Loads the language strings that the cell's tooltip texts come from.
			Zenvitor.ScreenRecorder.LangProcessor.Initilize();
			using (var grid = new DataGridView { AllowUserToAddRows = false })
			{
				grid.Columns.Add(new DataGridViewStatusColumn());
				grid.Rows.Add();
				var cell = (DataGridViewStatusCell)grid.Rows[0].Cells[0];

				// Percent is set above 100 to show that the displayed value is clamped to 100%.
				cell.Percent = 142;
				cell.Status = DataGridViewStatus.Processing;
				Assert.Equal("100%", cell.FormattedValue);
				// 41.6 shows as 42%; the tooltip is refreshed here by the explicit UpdateTooltip
				// call.
				cell.Percent = 41.6;
				cell.UpdateTooltip();
				Assert.Equal("42%", cell.ToolTipText);

				cell.Status = DataGridViewStatus.Failed;
				Assert.Equal("", cell.FormattedValue);
				Assert.Equal("Upload failed", cell.ToolTipText);

				// In Completed state the tooltip shows the FTP address, so the address is set
				// before the status changes.
				cell.FtpUrl = "ftp://127.0.0.1/a.mp4";
				cell.Status = DataGridViewStatus.Completed;
				Assert.Equal("ftp://127.0.0.1/a.mp4", cell.ToolTipText);

				cell.Status = DataGridViewStatus.None;
				Assert.Equal("", cell.ToolTipText);
			}
		}
	
		[Fact]
		public void PopupClosesOnItsCloseButtonEvenWhenUserCloseIsDisabled()
		{
			using (var popup = new Popup { DisableUserClose = true })
			{
				// Shown fires inside the modal loop, so the click arrives while ShowDialog is
				// still running.
				popup.Shown += (s, e) => popup.ClickCloseButton();
				// Cancel rather than Abort shows that the close button closed the dialog before
				// the 3 s timer fired.
				Assert.Equal(DialogResult.Cancel, ShowDialogAtMost3s(popup));
			}
		}

		[Fact]
		public void PopupClosesWithItsOkButton()
		{
			using (var popup = new Popup())
			{
				var ok = new ImageButtonEx { DialogResult = DialogResult.OK, BackColorTheme = ImageButtonEx.ColorTheme.Green };
				popup.Controls.Add(ok);
				// The button's DialogResult must reach the popup for ShowDialog to return OK.
				popup.Shown += (s, e) => ok.PerformClick();
				Assert.Equal(DialogResult.OK, ShowDialogAtMost3s(popup));
			}
		}
	}
}

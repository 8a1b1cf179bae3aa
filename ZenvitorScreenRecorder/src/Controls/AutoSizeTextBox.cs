/*
 * A RichTextBox that resizes itself to fit its text, within MinSize and MaxSize. Text and font
 * changes drive the resize: width follows the text as measured with StrFormat. Height is
 * recomputed when the width hits its maximum, when the text ends with a newline, or when the font
 * changes. Ctrl+V is intercepted so only plain text is pasted, and the same resize follows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    public class AutoSizeTextBox : RichTextBox
    {
        /// <summary>
        /// Used for every measurement and exposed through StrFormat, so callers see the same format
        /// the box measures with.
        /// </summary>
        private StringFormat strFormat = new StringFormat();

        public StringFormat StrFormat
        {
            get { return strFormat; }
        }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public AutoSizeTextBox()
        {
            InitializeComponent();

            // MinSize is four font heights wide and one and a half high, so a 16-pixel font gives
            // 64x24.
            MinSize = (new SizeF(Font.Height * 4, Font.Height * 1.5f)).ToSize();
            MaxSize = Screen.PrimaryScreen.Bounds.Size;
            strFormat.FormatFlags |= StringFormatFlags.NoClip;
            strFormat.LineAlignment = StringAlignment.Near;

            TextChanged += new EventHandler(OnTextChanged);
            FontChanged += new EventHandler(OnFontChanged);
            KeyDown += new KeyEventHandler(OnKeyDown);
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            // Empty text snaps back to MinSize instead of being measured.
            if (string.IsNullOrEmpty(Text))
            {
                this.Size = MinSize;
            }
            else
            {
                UpdateSizeWithText();
            }
        }

        private void OnFontChanged(object sender, EventArgs e)
        {
            // MinSize is recomputed from the new font. Nonempty text gets a new height and layout,
            // but its width waits for the next text change.
            MinSize = (new SizeF(this.Font.Height * 4, this.Font.Height * 1.5f)).ToSize();

            if (Text != "")
            {
                UpdateHeight();
                UpdateTextLayout();
            }
            else
            {
                Size = MinSize;
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V is marked handled whether or not the clipboard held text.
            if (e.Control && e.KeyCode == Keys.V)
            {
                HandleCtrlV();
                e.Handled = true;
            }
        }

        protected void HandleCtrlV()
        {
            // Only the plain-string form is taken. The clipboard is then replaced with just that
            // text, so base.Paste inserts it without the formatting other clipboard formats could
            // carry.
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(DataFormats.StringFormat))
            {
                string text = (string)Clipboard.GetData(DataFormats.StringFormat);
                if (!string.IsNullOrEmpty(text))
                {
                    try
                    {
                        Clipboard.Clear();
                        Clipboard.SetText(text);
                        base.Paste();
                        ScrollToCaret();
                    }
                    catch
                    {
                    }

                    // Clipboard or paste errors are swallowed, and the size is updated either way.
                    UpdateSizeWithText();
                }
            }
        }

        /// <summary>
        /// Width is the text's measured width, wrapped at MaxSize.Width, plus MinSize.Width as
        /// margin, clamped to the limits; text 100 pixels wide with MinSize 64x24 gives 164. Height
        /// is recomputed only when the width reaches MaxSize.Width or the text ends with a newline;
        /// other edits keep the current height.
        /// </summary>
        private void UpdateSizeWithText()
        {
            bool large = false;

            using (Graphics g = this.CreateGraphics())
            {
                SizeF sizeFMyTextSize = g.MeasureString(Text, Font, MaxSize.Width, strFormat);
                sizeFMyTextSize.Width += MinSize.Width;
                Size mySize = sizeFMyTextSize.ToSize();

                if (mySize.Width < MinSize.Width)
                {
                    Width = MinSize.Width;
                }
                else if (mySize.Width > MaxSize.Width)
                {
                    Width = MaxSize.Width;
                    large = true;
                }
                else
                {
                    Width = mySize.Width;
                }

                if (Text.EndsWith("\n"))
                {
                    large = true;
                }
            }

            if (large)
            {
                UpdateHeight();
            }
        }

        /// <summary>
        /// Height is the text measured at the current width plus MinSize.Height, raised to at least
        /// one font height per line plus one, then clamped. With a 16-pixel font, three lines and a
        /// measured 30, the sum of 54 is raised to the 64 floor.
        /// </summary>
        private void UpdateHeight()
        {
            int newHeight = this.Height;

            using (Graphics g = this.CreateGraphics())
            {
                SizeF sizeFMyTextSize = g.MeasureString(Text, Font, Width, strFormat);
                Size mySize = sizeFMyTextSize.ToSize();
                newHeight = mySize.Height + MinSize.Height;
            }

            int newHeightLines = (Font.Height) * (Lines.Length + 1);
            if (newHeight < newHeightLines) // Just handle one messing case
            {
                newHeight = newHeightLines;
            }

            if (newHeight < MinSize.Height)
            {
                newHeight = MinSize.Height;
            }
            else if (newHeight > MaxSize.Height)
            {
                newHeight = MaxSize.Height;
            }

            // Only an actual change resizes the box and refreshes the layout.
            if (newHeight != this.Height)
            {
                this.Height = newHeight;
                UpdateTextLayout();
            }
        }

        /// <summary>
        /// Trigger RichTextBox text layout update.
        /// </summary>
        private void UpdateTextLayout()
        {
            SuspendLayout();
            // SelectAll moves the caret, so its position is saved and restored; any earlier
            // selection length is not kept.
            int nSelectStart = SelectionStart;
            SelectAll();
            DeselectAll();
            SelectionStart = nSelectStart;
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

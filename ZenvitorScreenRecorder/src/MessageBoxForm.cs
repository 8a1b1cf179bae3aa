/*
 * Builds and shows a themed modal message box on the popup frame form. All the static Show
 * overloads funnel into the eight-argument one. That overload supplies the default check box text,
 * centres the box on its owner or on the screen, and copies the check box state back through the
 * ref argument only when the box was shown. The private constructor lays out the controls top to
 * bottom: icon and wrapped text, the optional check box, then a bottom panel of buttons. It then
 * sizes the window to fit them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The themed message box: the popup frame with the theme's message icon, the text, an
    /// optional check box ("don't show again" unless another text is given) and one button per
    /// result of the MessageBoxButtons. The check box state is handed back through checkState.
    /// </summary>
    internal class MessageBoxForm : PopupFrameForm
    {
        /// <summary>
        /// Kept as a field so Show can read Checked after the dialog closes. It is created even
        /// when hidden, and the width calculation always uses it.
        /// </summary>
        private readonly CheckBox chkCheck;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            bool checkState = false;
            // The local checkState is never read back, because the check box stays hidden.
            return Show(null, text, caption, null, buttons, icon, false, ref checkState);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            bool checkState = false;
            return Show(owner, text, caption, null, buttons, icon, false, ref checkState);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool showCheckBox, ref bool checkState)
        {
            return Show(null, text, caption, null, buttons, icon, showCheckBox, ref checkState);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool showCheckBox, ref bool checkState)
        {
            return Show(owner, text, caption, null, buttons, icon, showCheckBox, ref checkState);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, string checkText, MessageBoxButtons buttons, MessageBoxIcon icon, bool showCheckBox, ref bool checkState)
        {
            using (var form = new MessageBoxForm(text, caption, checkText ?? Lang.Get("CommDontShowAgain"), buttons, icon, showCheckBox, checkState))
            {
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                DialogResult result = form.ShowDialog(owner);
                // When the check box is hidden, the caller's checkState is left as it was passed
                // in.
                if (showCheckBox)
                {
                    checkState = form.chkCheck.Checked;
                }
                return result;
            }
        }

        private MessageBoxForm(string text, string caption, string checkText, MessageBoxButtons buttons, MessageBoxIcon icon, bool showCheckBox, bool checkState)
        {
            Text = caption;
            Font = Fonts.Font12;
            ShowInTaskbar = false;
            int pad = DpiProcessor.GetScaledValue(20, ScaleXY.X);

            Image image = GetIconImage(icon);
            // A null image gives an empty PictureBox, and the label then starts at the left
            // padding instead of beside the icon.
            var pic = new PictureBox { Image = image, Location = new Point(pad, HEADER_HEIGHT + pad), Size = image == null ? Size.Empty : image.Size };
            var lbl = new Label { Text = text, Font = Font, BackColor = Color.Transparent };
            lbl.Location = new Point(image == null ? pad : pic.Right + pad / 2, HEADER_HEIGHT + pad);
            // Text wraps at 360 scaled pixels; a height of 0 lets MeasureText grow the height to
            // as many lines as the text needs.
            lbl.Size = TextRenderer.MeasureText(text, Font, new Size(DpiProcessor.GetScaledValue(360, ScaleXY.X), 0), TextFormatFlags.WordBreak);
            Controls.Add(pic);
            Controls.Add(lbl);
            // bottom tracks the lowest content edge plus padding; a shown check box moves it down
            // again.
            int bottom = Math.Max(pic.Bottom, lbl.Bottom) + pad;

            chkCheck = new CheckBox { Text = checkText, Font = Font, Checked = checkState, AutoSize = true, Visible = showCheckBox, BackColor = Color.Transparent };
            if (showCheckBox)
            {
                // The check box lines up with the text and sits half a padding below the taller of
                // the icon and the text.
                chkCheck.Location = new Point(lbl.Left, bottom - pad / 2);
                Controls.Add(chkCheck);
                bottom = chkCheck.Bottom + pad / 2;
            }

            var pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = DpiProcessor.GetScaledValue(42, ScaleXY.Y), BackColor = ResMgr.Table.PopupWinBottomBackColor };
            Controls.Add(pnlBottom);
            Size buttonSize = DpiProcessor.GetScaledSize(75, 26);
            int gap = DpiProcessor.GetScaledValue(10, ScaleXY.X);
            List<DialogResult> results = GetResults(buttons);
            // The window is as wide as the widest of the text, the check box and the button row.
            // For example, at 100% scale two buttons need 2 * (75 + 10) + 20 = 190 pixels.
            int width = Math.Max(lbl.Right + pad, Math.Max(chkCheck.Right + pad, results.Count * (buttonSize.Width + gap) + pad));
            // Starting one gap past the right padding means the first step of the loop puts the
            // last button's right edge exactly pad from the window edge. For example, width 300
            // gives x = 290, then 205, so that button ends at 280.
            int x = width - pad + gap;
            // Buttons are placed right to left so that the results keep their reading order, with
            // the first result leftmost.
            for (int i = results.Count - 1; i >= 0; i--)
            {
                x -= buttonSize.Width + gap;
                // Button text comes from the language table under "Button" plus the enum name,
                // e.g. ButtonOK or ButtonCancel. The first result gets the accent theme and the
                // others the secondary theme; App.IsFreeVersion decides which pair of colours is
                // used.
                var btn = new ImageButtonEx
                {
                    Text = Lang.Get("Button" + results[i]),
                    DialogResult = results[i],
                    Size = buttonSize,
                    Location = new Point(x, (pnlBottom.Height - buttonSize.Height) / 2),
                    BackColorTheme = i == 0 ? (App.IsFreeVersion ? ImageButtonEx.ColorTheme.Yellow : ImageButtonEx.ColorTheme.Green)
                        : (App.IsFreeVersion ? ImageButtonEx.ColorTheme.Blue : ImageButtonEx.ColorTheme.Gray)
                };
                pnlBottom.Controls.Add(btn);
                if (i == 0)
                {
                    // Enter presses the first result's button.
                    AcceptButton = btn;
                }
                // Esc maps to the Cancel button, or to the only button of a one-button box.
                // AbortRetryIgnore has neither, so no CancelButton is set for it.
                if (results[i] == DialogResult.Cancel || results.Count == 1)
                {
                    CancelButton = btn;
                }
            }
            // The client height stacks the content above the bottom panel, which is 42 pixels at
            // 100% scale.
            ClientSize = new Size(width, bottom + pnlBottom.Height);
        }

        private static List<DialogResult> GetResults(MessageBoxButtons buttons)
        {
            // Any value not listed, including OK, gives a single OK button.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new List<DialogResult> { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new List<DialogResult> { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel:
                    return new List<DialogResult> { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel:
                    return new List<DialogResult> { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new List<DialogResult> { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default:
                    return new List<DialogResult> { DialogResult.OK };
            }
        }

        private static Image GetIconImage(MessageBoxIcon icon)
        {
            // Hand, Stop, Exclamation and Asterisk share values with the listed members and map
            // the same way; None returns null, and the layout then leaves out the icon.
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return ResMgr.Table.MessageBoxError;
                case MessageBoxIcon.Question:
                    return ResMgr.Table.MessageBoxQuestion;
                case MessageBoxIcon.Warning:
                    return ResMgr.Table.MessageBoxWarn;
                case MessageBoxIcon.Information:
                    return ResMgr.Table.MessageBoxInfo;
                default:
                    return null;
            }
        }
    }
}

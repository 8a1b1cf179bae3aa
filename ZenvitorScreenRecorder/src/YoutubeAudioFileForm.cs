/*
 * Asks whether to upload an audio-only file to YouTube anyway. It shows the file name with the
 * warning and a help link, and when the box is ticked it stores the answer so the question is not
 * asked again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarbeNor;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Warns that YouTube takes videos, not audio-only files. Yes uploads anyway, No cancels;
    /// "don't ask again" keeps the answer in AppConfig.UploadYoutubeAudio.
    /// </summary>
    public class YoutubeAudioFileForm : PopupFrameForm
    {
        private Label lblMessage = new Label { Dock = DockStyle.Fill, Padding = new Padding(16), BackColor = Color.White };
        private LinkLabel lnkHelp = new LinkLabel { Dock = DockStyle.Fill };
        private CheckBox chkDontAsk = new CheckBox { AutoSize = true, Margin = new Padding(8, 8, 24, 0) };
        private ImageButtonEx btnYes = new ImageButtonEx { Size = new Size(90, 26), ShowIcon = false, DialogResult = DialogResult.Yes };
        private ImageButtonEx btnNo = new ImageButtonEx { Size = new Size(90, 26), ShowIcon = false, DialogResult = DialogResult.No };
        private readonly string filePath;

        public YoutubeAudioFileForm(string filePath)
        {
            this.filePath = filePath;
            Font = Fonts.Font12;
            ClientSize = DpiProcessor.GetScaledSize(440, 220);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            // The RightToLeft flow puts No at the far right, Yes to its left, and the check box to
            // the left of both.
            FlowLayoutPanel pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 42, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;
            pnlBottom.Controls.AddRange(new Control[] { btnNo, btnYes, chkDontAsk });
            // The button colours follow App.IsFreeVersion: yellow and orange in the free version,
            // red and gray otherwise.
            btnYes.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Yellow : ImageButtonEx.ColorTheme.Red;
            btnNo.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Gray;
            lnkHelp.LinkClicked += (sender, e) => FileManager.OpenURL(Url.YoutubeAudioHelp);

            Panel pnlHelp = new Panel { Dock = DockStyle.Bottom, Height = 28, Padding = new Padding(16, 0, 16, 8), BackColor = Color.White };
            pnlHelp.Controls.Add(lnkHelp);

            Controls.Add(lblMessage);
            Controls.Add(pnlHelp);
            Controls.Add(pnlBottom);
            // Enter, unless another button has focus, and Esc both give No. Each button's
            // DialogResult closes the dialog with that answer when clicked.
            AcceptButton = btnNo;
            CancelButton = btnNo;

            OnLanguageChanged();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Nothing is stored unless the box is ticked. In that case the warning is turned off
            // and the answer is kept: Yes as true, and No or any other way of closing as false.
            if (chkDontAsk.Checked)
            {
                AppConfig.UploadShowYoutubeAudioWarning = false;
                AppConfig.UploadYoutubeAudio = DialogResult == DialogResult.Yes;
            }
        }

        private void OnLanguageChanged()
        {
            Text = Lang.Get("UploadToYouTube");
            // Only the file name, without its folder, heads the message, followed by a blank line
            // and then the warning.
            lblMessage.Text = string.Format("{0}\n\n{1}", Path.GetFileName(filePath), Lang.Get("UploadYoutubeAudioWarning"));
            lnkHelp.Text = Lang.Get("UploadYoutubeAudioHelp");
            chkDontAsk.Text = Lang.Get("CommDontShowAgain");
            btnYes.Text = Lang.Get("ButtonYes");
            btnNo.Text = Lang.Get("ButtonNo");
        }
    }
}

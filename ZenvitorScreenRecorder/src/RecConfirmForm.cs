/*
 * Builds a fixed-size popup that lists the three recording hotkeys with localized labels and
 * reports the user's choice as OK or Cancel. It writes the reminder setting straight to AppConfig
 * whenever the checkbox changes.
 */
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Reminds of the recording hotkeys before a recording starts: OK starts it, Cancel does not.
    /// "Don't show again" turns the reminder off (AppConfig.RecShowHotkeyReminder).
    /// </summary>
    public class RecConfirmForm : PopupFrameForm
    {
        private Label lblHotkeys = new Label();
        private CheckBox chkDoNotShow = new CheckBox();
        private ImageButtonEx btnOK = new ImageButtonEx();
        private ImageButtonEx btnCancel = new ImageButtonEx();

        public RecConfirmForm()
        {
            this.Text = App.Name;
            this.ClientSize = new Size(400, 190);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.lblHotkeys.SetBounds(30, 50, 350, 80);
            // The three lines pair each localized action name with its hotkey. The hotkeys are
            // read once, here in the constructor, so a hotkey changed later appears only in a
            // newly created form.
            this.lblHotkeys.Text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}",
                Lang.Get("OptionsHotkeyStopRecording"), AppConfig.HotkeyRecStop,
                Lang.Get("OptionsHotkeyPauseRecording"), AppConfig.HotkeyRecPauseResume,
                Lang.Get("OptionsHotkeyShowRecToolbar"), AppConfig.HotkeyRecToolbarShowHide);
            this.chkDoNotShow.SetBounds(20, 150, 200, 26);
            this.chkDoNotShow.Text = Lang.Get("CommDontShowAgain");
            // This runs on every toggle, before the dialog closes, so the value is saved even when
            // Cancel follows. Checking the box stores false and unchecking it stores true again.
            this.chkDoNotShow.CheckedChanged += (sender, e) => AppConfig.RecShowHotkeyReminder = !this.chkDoNotShow.Checked;
            this.btnOK.SetBounds(225, 150, 75, 26);
            this.btnOK.Text = Lang.Get("ButtonOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel.SetBounds(310, 150, 75, 26);
            this.btnCancel.Text = Lang.Get("ButtonCancel");
            this.btnCancel.BackColorTheme = ImageButtonEx.ColorTheme.Gray;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // With these set, Enter presses OK and Escape presses Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.AddRange(new Control[] { this.lblHotkeys, this.chkDoNotShow, this.btnOK, this.btnCancel });
        }
    }
}

/*
 * A dialog lets the user choose whether closing the program minimizes it to the tray or exits it,
 * and whether to keep asking. Each control writes its setting to AppConfig as soon as it changes,
 * so OK and Cancel only set DialogResult and Cancel does not restore earlier values.
 */
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using System.Drawing;



namespace Zenvitor.ScreenRecorder
{
    public partial class CloseActionForm : PopupFrameForm
    {
        public CloseActionForm()
        {
            InitializeComponent();
            this.Font = Fonts.Font12;

            picIcon.Image = ResMgr.Table.MessageBoxQuestion;
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;

            // The free version gets yellow and blue button themes; other builds get green and
            // gray.
            btnOK.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Yellow : ImageButtonEx.ColorTheme.Green;
            btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Blue : ImageButtonEx.ColorTheme.Gray;

            BindEvents();
            OnLanguageChanged();
        }


        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Handlers are already bound at this point. Checking radioExit unchecks radioMinimize,
            // and their events write back the value just read.
            radioExit.Checked = !AppConfig.AppCloseToTray;
        }

        private void BindEvents()
        {
            // Inverted: ticking the box turns the exit confirmation off.
            chkDoNoShow.CheckedChanged += (param0, param1) =>
            {
                AppConfig.AppExitConfirm = !chkDoNoShow.Checked;
            };
            btnOK.Click += (param0, param1) =>
            {
                this.DialogResult = DialogResult.OK;
            };
            btnCancel.Click += (param0, param1) =>
            {
                this.DialogResult = DialogResult.Cancel;
            };

            // Both radio handlers read radioExit, so either event writes the same value.
            radioExit.CheckedChanged += (param0,param1)=>
            {
                AppConfig.AppCloseToTray = !radioExit.Checked;
            };
            radioMinimize.CheckedChanged += (param0, param1) =>
            {
                AppConfig.AppCloseToTray = !radioExit.Checked;
            };
        }

        private void OnLanguageChanged()
        {
            Text = Zenvitor.CommUtilities.Lang.Get("CommCloseActionTitle");
            btnOK.Text = Zenvitor.CommUtilities.Lang.Get("ButtonOK");
            btnCancel.Text = Zenvitor.CommUtilities.Lang.Get("ButtonCancel");
            chkDoNoShow.Text = Zenvitor.CommUtilities.Lang.Get("CommDontShowAgain");
            radioMinimize.Text = Zenvitor.CommUtilities.Lang.Get("CommCloseActionMinimizeToSystemTray");
            radioExit.Text = Zenvitor.CommUtilities.Lang.Get("CommCloseActionExitProgram");
        }
    }
}

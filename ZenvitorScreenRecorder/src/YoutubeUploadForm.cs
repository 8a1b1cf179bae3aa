/*
 * Collects the title, description, tags, category and privacy of a video in a modal popup and
 * returns them as a VideoMeta. The constructor builds a two-column table of labels and inputs
 * above a right-aligned button bar. OnLoad then fills in the title from FilePath and the category
 * and privacy from DefaultMeta, so FilePath must be set before the form is shown. OK packs the
 * inputs into Meta and closes with DialogResult.OK. Cancel, Esc or closing the window leave Meta
 * null, so callers read Meta only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.Net.Upload;
using Zenvitor.ScreenRecorder.Controls;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Asks for the title, description, tags, category and privacy of a video before it goes to
    /// YouTube.
    /// </summary>
    public class YoutubeUploadForm : PopupFrameForm
    {
        /// <summary>
        /// These are the only choices in the drop-down. OnLoad selects DefaultMeta.Category by
        /// value, so it must match one of these strings exactly. Any other value leaves nothing
        /// selected, and OK then passes a null Category unless the user picks one.
        /// </summary>
        private static readonly string[] Categories =
        {
            "Autos & Vehicles", "Comedy", "Education", "Entertainment", "Film & Animation", "Gaming",
            "Howto & Style", "Music", "News & Politics", "Nonprofits & Activism", "People & Blogs",
            "Pets & Animals", "Science & Technology", "Sports", "Travel & Events"
        };

        /// <summary>
        /// The category and privacy an upload gets when the dialog is not shown, and the ones the
        /// dialog starts with.
        /// </summary>
        public static VideoMeta DefaultMeta { get; } = new VideoMeta { Category = "People & Blogs", IsPublic = true };

        private TextBox txtTitle = new TextBox();
        private TextBox txtDescription = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 80 };
        private TextBox txtTags = new TextBox();
        private ComboBox cboCategory = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private RadioButton radioPublic = new RadioButton { AutoSize = true };
        private RadioButton radioPrivate = new RadioButton { AutoSize = true };
        private Label lblTitle = new Label(), lblDescription = new Label(), lblTags = new Label(), lblCategory = new Label(), lblPrivacy = new Label();
        /// <summary>
        /// OK has no DialogResult of its own; btnOK_Click sets one only after filling Meta.
        /// Cancel's preset DialogResult closes the modal form without any handler.
        /// </summary>
        private ImageButtonEx btnOK = new ImageButtonEx { Size = new Size(100, 26), ShowIcon = false };
        private ImageButtonEx btnCancel = new ImageButtonEx { Size = new Size(100, 26), ShowIcon = false, DialogResult = DialogResult.Cancel };

        public string FilePath { get; set; }

        public VideoMeta Meta { get; private set; }

        public YoutubeUploadForm()
        {
            Font = Fonts.Font12;
            ClientSize = DpiProcessor.GetScaledSize(480, 330);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            // The first column shrinks to the widest label and the second takes all the remaining
            // width.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5, Padding = new Padding(16), BackColor = Color.White };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // Sharing one parent puts both radio buttons in the privacy cell and makes them
            // exclude each other.
            FlowLayoutPanel privacy = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            privacy.Controls.AddRange(new Control[] { radioPublic, radioPrivate });
            Control[] labels = { lblTitle, lblDescription, lblTags, lblCategory, lblPrivacy };
            Control[] inputs = { txtTitle, txtDescription, txtTags, cboCategory, privacy };
            // labels[i] and inputs[i] fill row i. A new field needs an entry at the same index in
            // both arrays and a larger RowCount.
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Anchor = AnchorStyles.Left;
                inputs[i].Dock = DockStyle.Fill;
                table.Controls.Add(labels[i], 0, i);
                table.Controls.Add(inputs[i], 1, i);
            }
            cboCategory.Items.AddRange(Categories);

            // A RightToLeft flow puts the first control added, btnCancel, at the right edge, with
            // btnOK to its left.
            FlowLayoutPanel pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 42, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            pnlBottom.BackColor = ResMgr.Table.PopupWinBottomBackColor;
            pnlBottom.Controls.AddRange(new Control[] { btnCancel, btnOK });
            btnOK.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Yellow : ImageButtonEx.ColorTheme.Red;
            btnCancel.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Orange : ImageButtonEx.ColorTheme.Gray;
            btnOK.Click += btnOK_Click;
            // Keeps OK disabled while the title is empty or only whitespace. The handler also runs
            // when OnLoad fills in the title.
            txtTitle.TextChanged += (sender, e) => btnOK.Enabled = txtTitle.Text.Trim() != "";

            // Docking is laid out from the last control added. pnlBottom therefore claims the
            // bottom strip first and the Fill table takes the rest; adding them in the other order
            // would let the table run under the buttons.
            Controls.Add(table);
            Controls.Add(pnlBottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            OnLanguageChanged();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The form reads FilePath here rather than in the constructor, because it can only be
            // assigned after construction.
            txtTitle.Text = FileDirectoryProcessor.GetFileTitle(FilePath);
            cboCategory.SelectedItem = DefaultMeta.Category;
            // Both radio buttons are set explicitly, so exactly one is checked.
            radioPublic.Checked = DefaultMeta.IsPublic;
            radioPrivate.Checked = !DefaultMeta.IsPublic;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The title is trimmed to match the check that enables OK. Tags are passed as one
            // unsplit string, exactly as typed.
            Meta = new VideoMeta
            {
                Title = txtTitle.Text.Trim(),
                Description = txtDescription.Text,
                Tag = txtTags.Text,
                Category = cboCategory.SelectedItem as string,
                IsPublic = radioPublic.Checked
            };
            // Setting DialogResult closes the modal form, so Meta is already filled when
            // ShowDialog returns.
            DialogResult = DialogResult.OK;
        }

        private void OnLanguageChanged()
        {
            Text = Lang.Get("UploadToYouTube");
            lblTitle.Text = Lang.Get("UploadVideoTitle");
            lblDescription.Text = Lang.Get("UploadVideoDescription");
            lblTags.Text = Lang.Get("UploadVideoTags");
            lblCategory.Text = Lang.Get("UploadVideoCategory");
            lblPrivacy.Text = Lang.Get("UploadVideoPrivacy");
            radioPublic.Text = Lang.Get("UploadVideoPublic");
            radioPrivate.Text = Lang.Get("UploadVideoPrivate");
            btnOK.Text = Lang.Get("ButtonUpload");
            btnCancel.Text = Lang.Get("ButtonCancel");
        }
    }
}

/*
 * A vertical toolbar of operation buttons shown beside a screen capture surface. Each button
 * reports the user's choice through RaiseEvent; the share-target buttons first set SharingDest so
 * handlers can read it. The share button toggles a second strip of network buttons and changes the
 * control's width to fit it. The full-screen button swaps the surface canvas between the selected
 * region and a screen rectangle, keeping the region so it can be restored. The constructor builds
 * the controls first, then scales them for DPI, applies images and colours, and applies localized
 * text last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenCaptureImage;
using Zenvitor.ScreenRecorder.Drawing;
using ShareDest = Zenvitor.ScreenRecorder.Drawing.ShareDestionation.ShareDest;


namespace Zenvitor.ScreenRecorder.Controls
{
    public class ScreenshotOperToolbar : ScreenshotToolbar
    {
        /// <summary>
        /// Width used while the share strip is hidden; WIDDER_WIDTH is used while it is shown. Both
        /// are given at 96 DPI and scaled horizontally, and the designer's control width is 73.
        /// </summary>
        public readonly int NORMAL_WIDTH = DpiProcessor.GetScaledValue(33, ScaleXY.X);
        public readonly int WIDDER_WIDTH = DpiProcessor.GetScaledValue(73, ScaleXY.X);

        /// <summary>
        /// True while the canvas is set to the screen rectangle. It picks the full-screen button's
        /// icon and text, and decides whether the next click restores lastSelectedRegion.
        /// </summary>
        private bool capturingFullScreen;
        /// <summary>
        /// Canvas rectangle saved just before switching to full screen; it is read back only when
        /// capturingFullScreen is true.
        /// </summary>
        private Rectangle lastSelectedRegion;

        #region WinForm 

        private System.ComponentModel.IContainer components = null;
        private Panel pnlOper;
        private ToolStrip tsOper;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnResume;
        private ToolStripButton tsbtnFullScreen;
        private ToolStripButton tsbtnShare;
        private ToolStripButton tsbtnEmail;
        private ToolStripButton tsbtnUpload;
        private ToolStripButton tsBtnPrint;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbtnCopy;
        private Panel pnlSubTri;
        private PictureBox picSubTri;
        private ToolStrip tsSub;
        private ToolStripButton tsbtnFacebook;
        private ToolStripButton tsbtnTwitter;
        private ToolStripButton tsbtnGooglePlus;
        private ToolStripButton tsbtnPinterest;
        private Panel pnlSub;
        #endregion

        /// <summary>
        /// AdjustDpiSettings and LoadVisualStyle need the controls created by InitializeComponent.
        /// LoadVisualStyle and OnLanguageChanged replace the designer's images and texts.
        /// </summary>
        public ScreenshotOperToolbar()
        {
            InitializeComponent();
            AdjustDpiSettings();
            LoadVisualStyle();
            OnLanguageChanged();
        }

        #region Event Handling

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starts with the share strip hidden, so the control loads at NORMAL_WIDTH.
            ShowShareDst(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle covers width + 1 by height + 1 pixels, so subtracting 1 keeps the
            // right and bottom edges inside the client area.
            e.Graphics.DrawRectangle(borderPen, ClientRectangle.Left, ClientRectangle.Top, 
                ClientRectangle.Width - 1, ClientRectangle.Height - 1);
        }
        #endregion Event Handling


        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
      

        #region GUI Behavior

        /// <summary>
        /// Does nothing when no surface is attached.
        /// </summary>
        private void ChangeSurfaceDrawingMode(DrawingModes mode)
        {
            if (Surf != null)
            {
                Surf.DrawingMode = mode;
            }
        }

        /// <summary>
        /// Returns the export result, or false after showing an error box if the export throws; the
        /// using block disposes the destination in both cases.
        /// </summary>
        private bool CopySurfaceImageToClipboard()
        {
            try 
            {
                using (ClipboardDestionation dest = new ClipboardDestionation())
                {
                    return dest.Export(Surf);
                }
            }
            catch (Exception ex) 
            {
                string caption = Lang.Get("CommFaildCopyToClipboard") + "\n" + ex.Message;
                MessageBoxForm.Show(caption, App.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        private void ShowShareDst(bool show)
        {
            // Suspending layout lets the visibility, width and margin changes below apply in a
            // single layout pass.
            this.SuspendLayout();

            picSubTri.Visible = pnlSubTri.Visible = pnlSub.Visible = show;
            this.Width = show ? WIDDER_WIDTH : NORMAL_WIDTH;
            if (picSubTri.Visible)
            {
                // mid is the vertical centre of the share button in strip coordinates; the
                // triangle is centred on it so it points at that button.
                int mid = tsbtnShare.Bounds.Top + tsbtnShare.Height / 2;
                picSubTri.Top = mid - picSubTri.Height / 2;

                // Sets Facebook's top margin to mid minus the offset between the Facebook and
                // Google+ tops, which places the Google+ top level with mid. For example, if mid
                // is 112 and Google+ sits 64 pixels below Facebook, the margin becomes 48. A top
                // margin on the first item shifts every item below it, so that offset stays the
                // same on later calls.
                var delta = mid - (tsbtnGooglePlus.Bounds.Top - tsbtnFacebook.Bounds.Top);
                tsbtnFacebook.Margin = new Padding(tsbtnFacebook.Margin.Left, delta, tsbtnFacebook.Margin.Right,
                    tsbtnFacebook.Margin.Bottom);
            }

            this.ResumeLayout();
        }
       
        #endregion


        #region Event Handling

        private void tsbtnFacebook_Click( object sender, EventArgs e )
        {
            // SharingDest is set before the event is raised so handlers see the new destination.
            // The other share buttons follow the same order.
            SharingDest = ShareDest.Facebook;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsbtnTwitter_Click( object sender, EventArgs e )
        {
            SharingDest = ShareDest.Twitter;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsbtnGooglePlus_Click( object sender, EventArgs e )
        {
            SharingDest = ShareDest.GooglePlus;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsbtnPinterest_Click( object sender, EventArgs e )
        {
            SharingDest = ShareDest.Pinterest;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsbtnClose_Click( object sender, EventArgs e )
        {
            RaiseEvent(EventType.Canceled);
        }

        private void tsbtnResume_Click(object sender, EventArgs e)
        {
            RaiseEvent(EventType.Resumed);
        }

        private void tsbtnFullScreen_Click( object sender, EventArgs e )
        {
            if (Surf == null)
            {
                return;
            }

            // Toggles between the two canvases; each branch flips capturingFullScreen after
            // setting the canvas.
            if (capturingFullScreen)
            {
                Surf.SetCanvasRect(lastSelectedRegion);
                capturingFullScreen = false;
            }
            else
            {
                // Saved before the canvas is replaced; otherwise the region could not be restored.
                lastSelectedRegion = Surf.CanvasRectangle;
                Surf.SetCanvasRect(ScreenProcessor.GetControlInsideScreenBounds(this, true));
                capturingFullScreen = true;
            }
            UpdateTsbtnFullscreen();
        }

        private void tsbtnShare_Click( object sender, EventArgs e )
        {
            // show/hide share toolbar 

            tsbtnShare.Checked = ! tsbtnShare.Checked;
            // Checked is flipped here in code, and the change fires CheckedChanged, which swaps
            // the icon. The surface is then set to no drawing mode before the strip is shown or
            // hidden.
            ChangeSurfaceDrawingMode( DrawingModes.None );
            ShowShareDst(tsbtnShare.Checked );
        }

        private void tsbtnShare_CheckedChanged( object sender, EventArgs e )
        {
            tsbtnShare.Image = tsbtnShare.Checked ? ResMgr.Table.ImageShareHover : ResMgr.Table.ImageShareNormal;
        }

        private void tsbtnEmail_Click( object sender, EventArgs e )
        {
            SharingDest = ShareDest.Email;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsbtnUpload_Click( object sender, EventArgs e )
        {
            SharingDest = ShareDest.Cloud;
            RaiseEvent(EventType.SharingTo);
        }

        private void tsBtnPrint_Click( object sender, EventArgs e )
        {
            // Nothing happens when the toolbar is not on a form. TopMost is cleared while printing
            // so windows opened during export are not kept behind the form, and the previous value
            // is put back afterwards. Finished is raised only when Export returns true.
            Form frm = this.FindForm();
            if (frm != null)
            {
                bool topMost = frm.TopMost;
                frm.TopMost = false;
                using (PrintDestionation dest = new PrintDestionation())
                {
                    if (dest.Export(Surf))
                    {
                        RaiseEvent(EventType.Finished);
                    }
                }
                frm.TopMost = topMost;
            }
        }

        private void tsbtnCopy_Click( object sender, EventArgs e )
        {
            // Finished is raised whatever CopySurfaceImageToClipboard returns.
            CopySurfaceImageToClipboard();
            RaiseEvent(EventType.Finished);
        }
        #endregion


        #region Dipslay Stuff

        /// <summary>
        /// Adjusts the size of items when being drawn on 125% or 150% DPI.
        /// </summary>
        private void AdjustDpiSettings()
        {
            // adjust sum element's size
            if (!DpiProcessor.Scaled)
                return;

            // The main strip scales its images from 16x16 and the share strip from 24x24. Only
            // items with AutoSize off get resized, because auto-sized items such as the separator
            // size themselves.
            tsOper.ImageScalingSize = DpiProcessor.GetScaledSize(16, 16);
            foreach ( ToolStripItem tst in tsOper.Items )
            {
                if (!tst.AutoSize)
                    tst.Size = DpiProcessor.GetScaledSize(tst.Size);
            }

            tsSub.ImageScalingSize = DpiProcessor.GetScaledSize(24,24);
            foreach ( ToolStripItem tst in tsSub.Items )
            {
                if (!tst.AutoSize)
                    tst.Size = DpiProcessor.GetScaledSize(tst.Size);
            }
        }

        private void UpdateTsbtnFullscreen()
        {
            // Shows the mode the next click switches to: the region choice while in full screen,
            // otherwise the full-screen choice.
            tsbtnFullScreen.Image = capturingFullScreen ? ResMgr.Table.EditChooseRegion : ResMgr.Table.EditChooseFullScreen;
            tsbtnFullScreen.Text = capturingFullScreen ? Lang.Get("CommRegion") : Lang.Get("CommRegionFullScreen");
        }


        private void LoadVisualStyle()
        {
            // Both strips share one renderer instance.
            tsOper.Renderer = tsSub.Renderer = new RecCtrlEditToolStripRender() ;

            pnlSub.BackColor = tsSub.BackColor = ResMgr.Table.EditCfgBackColor;
            pnlOper.BackColor = tsOper.BackColor = ResMgr.Table.EditOperBackColor;
            picSubTri.Image = ResMgr.Table.ScreenshotOperTriangle;
            BackColor = ResMgr.Table.EditBackColor;

            // oper 
            tsbtnClose.Image = ResMgr.Table.EditCancelNormal;
            tsbtnResume.Image = ResMgr.Table.EditScreenshot;
            // Uses the same choice as UpdateTsbtnFullscreen, so the icon matches the current mode.
            tsbtnFullScreen.Image = capturingFullScreen ? ResMgr.Table.EditChooseRegion : ResMgr.Table.EditChooseFullScreen;
            tsbtnShare.Image = ResMgr.Table.ImageShareNormal;
            tsbtnEmail.Image = ResMgr.Table.EditSendEmail;
            tsbtnUpload.Image = ResMgr.Table.ImageUpload;
            tsBtnPrint.Image = ResMgr.Table.EditPrint;
            tsbtnCopy.Image = ResMgr.Table.EditCopy;

            // cfg
            tsbtnFacebook.Image = ResMgr.Table.FaceBook;
            tsbtnTwitter.Image = ResMgr.Table.Twitter;
            tsbtnGooglePlus.Image = ResMgr.Table.GooglePlus;
            tsbtnPinterest.Image = ResMgr.Table.Pinterest;
        }

        private void OnLanguageChanged()
        {
            // oper
            tsbtnClose.Text = Lang.Get("ButtonCancel");
            // The Esc hint is added after translation, so it is the same in every language.
            tsbtnResume.Text = Lang.Get("ButtonReCapture") + "(Esc)";
            tsbtnFullScreen.Text = capturingFullScreen ? Lang.Get("CommRegion") : Lang.Get("CommRegionFullScreen");
            tsbtnShare.Text = Lang.Get("ButtonShare");
            tsbtnEmail.Text = Lang.Get("ButtonSendEmail");
            tsbtnUpload.Text = Lang.Get("ButtonUpload");
            tsBtnPrint.Text = Lang.Get("ButtonPrint");
            tsbtnCopy.Text = Lang.Get("ButtonCopyToClipboard");

            // subshares
            tsbtnFacebook.Text = Lang.Get("UploadShareOn").Replace("[#Twitter#]", "Facebook");
            tsbtnTwitter.Text = Lang.Get("UploadShareOn").Replace("[#Twitter#]", "Twitter");
            tsbtnGooglePlus.Text = Lang.Get("UploadShareOn").Replace("[#Twitter#]", "Google+");
            tsbtnPinterest.Text = Lang.Get("UploadShareOn").Replace("[#Twitter#]", "Pinterest");
        }
        #endregion
        
        #region Winform

        /// <summary>
        /// The three left-docked panels are added in reverse order. The last one added, pnlOper, is
        /// docked first, which gives the designer locations of x = 2, 30 and 35 from left to right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenshotOperToolbar));
            this.pnlOper = new System.Windows.Forms.Panel();
            this.tsOper = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnResume = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnShare = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEmail = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUpload = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.pnlSubTri = new System.Windows.Forms.Panel();
            this.picSubTri = new System.Windows.Forms.PictureBox();
            this.tsSub = new System.Windows.Forms.ToolStrip();
            this.tsbtnFacebook = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTwitter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGooglePlus = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPinterest = new System.Windows.Forms.ToolStripButton();
            this.pnlSub = new System.Windows.Forms.Panel();
            this.pnlOper.SuspendLayout();
            this.tsOper.SuspendLayout();
            this.pnlSubTri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubTri)).BeginInit();
            this.tsSub.SuspendLayout();
            this.pnlSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOper
            // 
            this.pnlOper.Controls.Add(this.tsOper);
            this.pnlOper.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOper.Location = new System.Drawing.Point(2, 2);
            this.pnlOper.Name = "pnlOper";
            this.pnlOper.Size = new System.Drawing.Size(28, 272);
            this.pnlOper.TabIndex = 0;
            // 
            // tsOper
            // 
            this.tsOper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOper.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOper.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnResume,
            this.tsbtnFullScreen,
            this.tsbtnShare,
            this.tsbtnEmail,
            this.tsbtnUpload,
            this.tsBtnPrint,
            this.toolStripSeparator1,
            this.tsbtnCopy});
            this.tsOper.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsOper.Location = new System.Drawing.Point(0, 0);
            this.tsOper.Name = "tsOper";
            this.tsOper.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsOper.Size = new System.Drawing.Size(28, 272);
            this.tsOper.TabIndex = 0;
            this.tsOper.Tag = "oper";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(24, 30);
            this.tsbtnClose.Text = "Close";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnResume
            // 
            this.tsbtnResume.AutoSize = false;
            this.tsbtnResume.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnResume.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnResume.Image")));
            this.tsbtnResume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnResume.Name = "tsbtnResume";
            this.tsbtnResume.Size = new System.Drawing.Size(24, 30);
            this.tsbtnResume.Text = "Resume";
            this.tsbtnResume.Click += new System.EventHandler(this.tsbtnResume_Click);
            // 
            // tsbtnFullScreen
            // 
            this.tsbtnFullScreen.AutoSize = false;
            this.tsbtnFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFullScreen.Image")));
            this.tsbtnFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFullScreen.Name = "tsbtnFullScreen";
            this.tsbtnFullScreen.Size = new System.Drawing.Size(24, 30);
            this.tsbtnFullScreen.Text = "Full screen";
            this.tsbtnFullScreen.Click += new System.EventHandler(this.tsbtnFullScreen_Click);
            // 
            // tsbtnShare
            // 
            this.tsbtnShare.AutoSize = false;
            this.tsbtnShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShare.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShare.Image")));
            this.tsbtnShare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShare.Name = "tsbtnShare";
            this.tsbtnShare.Size = new System.Drawing.Size(24, 30);
            this.tsbtnShare.Text = "Share";
            this.tsbtnShare.CheckedChanged += new System.EventHandler(this.tsbtnShare_CheckedChanged);
            this.tsbtnShare.Click += new System.EventHandler(this.tsbtnShare_Click);
            // 
            // tsbtnEmail
            // 
            this.tsbtnEmail.AutoSize = false;
            this.tsbtnEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnEmail.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEmail.Image")));
            this.tsbtnEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEmail.Name = "tsbtnEmail";
            this.tsbtnEmail.Size = new System.Drawing.Size(24, 30);
            this.tsbtnEmail.Text = "Email";
            this.tsbtnEmail.Click += new System.EventHandler(this.tsbtnEmail_Click);
            // 
            // tsbtnUpload
            // 
            this.tsbtnUpload.AutoSize = false;
            this.tsbtnUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUpload.Image")));
            this.tsbtnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpload.Name = "tsbtnUpload";
            this.tsbtnUpload.Size = new System.Drawing.Size(24, 30);
            this.tsbtnUpload.Text = "Upload";
            this.tsbtnUpload.Click += new System.EventHandler(this.tsbtnUpload_Click);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.AutoSize = false;
            this.tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(24, 30);
            this.tsBtnPrint.Text = "Print";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(23, 6);
            // 
            // tsbtnCopy
            // 
            this.tsbtnCopy.AutoSize = false;
            this.tsbtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCopy.Image")));
            this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new System.Drawing.Size(24, 30);
            this.tsbtnCopy.Text = "Copy";
            this.tsbtnCopy.Click += new System.EventHandler(this.tsbtnCopy_Click);
            // 
            // pnlSubTri
            // 
            this.pnlSubTri.Controls.Add(this.picSubTri);
            this.pnlSubTri.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSubTri.Location = new System.Drawing.Point(30, 2);
            this.pnlSubTri.Name = "pnlSubTri";
            this.pnlSubTri.Size = new System.Drawing.Size(5, 272);
            this.pnlSubTri.TabIndex = 1;
            // 
            // picSubTri
            // 
            this.picSubTri.BackColor = System.Drawing.Color.Transparent;
            this.picSubTri.Location = new System.Drawing.Point(0, 0);
            this.picSubTri.Name = "picSubTri";
            this.picSubTri.Size = new System.Drawing.Size(5, 5);
            this.picSubTri.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSubTri.TabIndex = 0;
            this.picSubTri.TabStop = false;
            this.picSubTri.Visible = false;
            // 
            // tsSub
            // 
            this.tsSub.AutoSize = false;
            this.tsSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsSub.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSub.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsSub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFacebook,
            this.tsbtnTwitter,
            this.tsbtnGooglePlus,
            this.tsbtnPinterest});
            this.tsSub.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsSub.Location = new System.Drawing.Point(0, 0);
            this.tsSub.Name = "tsSub";
            this.tsSub.Padding = new System.Windows.Forms.Padding(0);
            this.tsSub.Size = new System.Drawing.Size(36, 272);
            this.tsSub.TabIndex = 2;
            this.tsSub.Tag = "cfg";
            // 
            // tsbtnFacebook
            // 
            this.tsbtnFacebook.AutoSize = false;
            this.tsbtnFacebook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFacebook.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFacebook.Image")));
            this.tsbtnFacebook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFacebook.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tsbtnFacebook.Name = "tsbtnFacebook";
            this.tsbtnFacebook.Size = new System.Drawing.Size(28, 28);
            this.tsbtnFacebook.Text = "Share to Facebook";
            this.tsbtnFacebook.Click += new System.EventHandler(this.tsbtnFacebook_Click);
            // 
            // tsbtnTwitter
            // 
            this.tsbtnTwitter.AutoSize = false;
            this.tsbtnTwitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTwitter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTwitter.Image")));
            this.tsbtnTwitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTwitter.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tsbtnTwitter.Name = "tsbtnTwitter";
            this.tsbtnTwitter.Size = new System.Drawing.Size(28, 28);
            this.tsbtnTwitter.Text = "Share to Twitter";
            this.tsbtnTwitter.Click += new System.EventHandler(this.tsbtnTwitter_Click);
            // 
            // tsbtnGooglePlus
            // 
            this.tsbtnGooglePlus.AutoSize = false;
            this.tsbtnGooglePlus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGooglePlus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGooglePlus.Image")));
            this.tsbtnGooglePlus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGooglePlus.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tsbtnGooglePlus.Name = "tsbtnGooglePlus";
            this.tsbtnGooglePlus.Size = new System.Drawing.Size(28, 28);
            this.tsbtnGooglePlus.Text = "Share to Google+";
            this.tsbtnGooglePlus.Click += new System.EventHandler(this.tsbtnGooglePlus_Click);
            // 
            // tsbtnPinterest
            // 
            this.tsbtnPinterest.AutoSize = false;
            this.tsbtnPinterest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPinterest.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPinterest.Image")));
            this.tsbtnPinterest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPinterest.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tsbtnPinterest.Name = "tsbtnPinterest";
            this.tsbtnPinterest.Size = new System.Drawing.Size(28, 28);
            this.tsbtnPinterest.Text = "Share to Pinterest";
            this.tsbtnPinterest.Click += new System.EventHandler(this.tsbtnPinterest_Click);
            // 
            // pnlSub
            // 
            this.pnlSub.Controls.Add(this.tsSub);
            this.pnlSub.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSub.Location = new System.Drawing.Point(35, 2);
            this.pnlSub.Name = "pnlSub";
            this.pnlSub.Size = new System.Drawing.Size(36, 272);
            this.pnlSub.TabIndex = 3;
            // 
            // ScreenshotOperToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlSub);
            this.Controls.Add(this.pnlSubTri);
            this.Controls.Add(this.pnlOper);
            this.Name = "ScreenshotOperToolbar";
            this.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.Size = new System.Drawing.Size(73, 276);
            this.pnlOper.ResumeLayout(false);
            this.pnlOper.PerformLayout();
            this.tsOper.ResumeLayout(false);
            this.tsOper.PerformLayout();
            this.pnlSubTri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSubTri)).EndInit();
            this.tsSub.ResumeLayout(false);
            this.tsSub.PerformLayout();
            this.pnlSub.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

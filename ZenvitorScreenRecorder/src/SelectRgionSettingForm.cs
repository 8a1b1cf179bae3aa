/*
 * Shows a popup panel that lets the user set the size of a screen-recording region with width and
 * height spinners or a drop-down of custom, full-screen and preset sizes. SelectedRegion is the
 * single shared state: spinner edits and drop-down picks write to it, and each real change
 * refreshes the spinners and drop-down and raises SelectedRegionChanged for the owner. Feedback
 * loops stop because the property setter ignores a value equal to the current one. OK and close
 * actions are only passed on as events; the owner decides what to do.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Zenvitor.ScreenRecorder.Controls;
using Zenvitor.CommUtilities;
using System.Drawing.Drawing2D;

namespace Zenvitor.ScreenRecorder
{
    public class SelectRgionSettingForm : PopupFrameForm
    {

        /// <summary>
        /// The drop-down order is fixed by AddPresetSizes: custom first, full screen second, then
        /// presets.
        /// </summary>
        static readonly int CUSTOM_ITEM_INDEX = 0;
        static readonly int FULL_SCREEN_INDEX = 1;
        

        public event EventHandler SelectedRegionChanged = delegate { };
        public event EventHandler CloseButtonClicked = delegate { };
        public event EventHandler OkButtonClicked = delegate { };



        /// <summary>
        /// Maps preset names to sizes, holding only presets that fit the screen the form is on.
        /// </summary>
        Dictionary<string, Size> presetSizes = new Dictionary<string, Size>();
        Rectangle selectedRegion = Rectangle.Empty;
        public Rectangle SelectedRegion
        {
            get { return selectedRegion; }
            set
            {
                if (selectedRegion != value)
                {
                    selectedRegion = value;

                    OnSelectedRegionChanged();
                }
            }
        }
        /// <summary>
        /// When set, spinner steps become 2 and odd values are pushed to even ones.
        /// </summary>
        bool evenValueOnly = false;
        public bool EvenValueOnly
        {
            get { return evenValueOnly; }
            set
            {
                if (evenValueOnly != value)
                {
                    evenValueOnly = value;
                    OnEvenValueOnlyChanged();
                }
            }
        }

        System.ComponentModel.IContainer components = null;
        ComboBox cboPresetSize;
        ImageButtonEx btnSetOk;
        NumericUpDown numHeight;
        NumericUpDown numWidth;
        Label lblHeight;
        Label lblWidth;
        /// <summary>
        /// A 1x1 flat button registered as CancelButton, so Escape raises CloseButtonClicked
        /// without a visible control.
        /// </summary>
        Button btnCancel;

        public SelectRgionSettingForm()
        {
            InitializeComponent();

            //字体
            Font = Fonts.Font12;

            //用户设置的预设区域
            AddPresetSizes();

            //设置框变为可见或隐藏状态时
            this.VisibleChanged += delegate
                                   {
                                       // Showing the form resyncs the controls, since
                                       // SelectedRegion may have changed while it was hidden and
                                       // OnSelectedRegionChanged skips refreshing hidden controls.
                                       if (this.Visible)
                                       {
                                           //尺寸显示
                                           UpdateSizeValue();

                                           //预设区域显示
                                           UpdateSelectedPresetSize();
                                       }
                                   };


            btnSetOk.BackColorTheme = App.IsFreeVersion ? ImageButtonEx.ColorTheme.Blue : ImageButtonEx.ColorTheme.Orange;
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //语言
            OnLanguageChanged();

            //设置numWidth和numHeight最大值
            Size allScreenSize = ScreenProcessor.GetAllScreenBounds().Size;
            // Limits are the bounds of all screens combined, so a region may be larger than the
            // screen the form is on.
            numWidth.Maximum = allScreenSize.Width;
            numHeight.Maximum = allScreenSize.Height;
        }

        #region evenets
        protected override void OnCloseButtonClicked()
        {
            CloseButtonClicked(this, EventArgs.Empty);
        }

        void OnSelectedRegionChanged()
        {
            if (this.Visible)
            {
                //尺寸显示
                UpdateSizeValue();

                //预设区域显示
                UpdateSelectedPresetSize();
            }

            SelectedRegionChanged(this, EventArgs.Empty);
        }

        void OnEvenValueOnlyChanged()
        {
            numWidth.Increment = EvenValueOnly ? 2 : 1;
            numHeight.Increment = EvenValueOnly ? 2 : 1;
        }
        #endregion


        #region private methods
        /// <summary>
        /// Reading Handle here creates the window handle during construction so the form's current
        /// screen can be found. Presets with a zero size or larger than that screen are left out of
        /// both the list and the dictionary, and a repeated name is stored once.
        /// </summary>
        void AddPresetSizes()
        {
            cboPresetSize.Items.Clear();

            //自定义区域
            cboPresetSize.Items.Add(Lang.Get("CommCustom"));


            //全屏区域
            Rectangle fullScreenBounds = Screen.FromHandle(this.Handle).Bounds;
            cboPresetSize.Items.Add(string.Format("{0}({1}x{2})", Lang.Get("CommRegionFullScreen"),
                                                                  fullScreenBounds.Width, fullScreenBounds.Height));

            //预设区域
            foreach (string region in RecordEnv.PresetRegions)
            {
                Size size = RecordEnv.GetPresetRegionSize(region);

                //选项必须小于等于屏幕分辨率
                if (size.Width > 0 && size.Height > 0 && size.Width <= fullScreenBounds.Width && size.Height <= fullScreenBounds.Height)
                {
                    cboPresetSize.Items.Add(region);

                    if (!presetSizes.ContainsKey(region))
                        presetSizes.Add(region, size);
                }
            }

            //默认为自定义
            if (cboPresetSize.Items.Count > 0)
                cboPresetSize.SelectedIndex = 0;
        }

        /// <summary>
        /// The region's width and height must lie within the spinners' Minimum and Maximum, since
        /// NumericUpDown rejects values outside that range. Each assignment fires the ValueChanged
        /// handler, which builds an equal rectangle and so causes no further change.
        /// </summary>
        void UpdateSizeValue()
        {
            numWidth.Value = SelectedRegion.Width;
            numHeight.Value = SelectedRegion.Height;
        }

        /// <summary>
        /// Picks the drop-down entry that matches the region: keep the current preset if its size
        /// still matches, else full screen, else the first preset of equal size, else custom.
        /// </summary>
        void UpdateSelectedPresetSize()
        {
            //combobox某些情况下初始化尚未完成，此时存在items个数比索引值小，导致设置selectedIndex报超索引异常
            if (cboPresetSize.Items.Count == 0)
                return;


            if (cboPresetSize.SelectedItem != null)
            {
                string preset = cboPresetSize.SelectedItem.ToString();

                if (presetSizes.ContainsKey(preset))
                {
                    //原选中项大小相同
                    if (presetSizes[preset] == SelectedRegion.Size)
                        return;
                }
            }

            //全屏
            if (SelectedRegion == Screen.FromHandle(this.Handle).Bounds)
            {
                cboPresetSize.SelectedIndex = cboPresetSize.Items.Count > 0 ? FULL_SCREEN_INDEX : 0;

                return;
            }

            //与预设大小比较
            for (int i = 0; i < RecordEnv.PresetRegions.Length; i++)
            {
                string preset = RecordEnv.PresetRegions[i];
                if (presetSizes.ContainsKey(preset))
                {
                    if (presetSizes[preset] == SelectedRegion.Size)
                    {
                        int index = cboPresetSize.Items.IndexOf(preset);
                        if (index >= 0 && index < cboPresetSize.Items.Count)
                        {
                            cboPresetSize.SelectedIndex = index;
                        }

                        return;
                    }
                }
            }

            //自定义
            cboPresetSize.SelectedIndex = CUSTOM_ITEM_INDEX;
        }
        #endregion


        #region user action, ui events
       
        private void btnSetOk_Click(object sender, EventArgs e)
        {
            OkButtonClicked(this, EventArgs.Empty);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //隐藏
            CloseButtonClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// Choosing full screen replaces the whole rectangle; choosing a preset resizes around the
        /// current centre; choosing custom leaves the region as it is.
        /// </summary>
        private void cboPresetSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cboPresetSize.SelectedIndex;
            if (index < 0 || index >= cboPresetSize.Items.Count)
                return;

            //全屏大小
            Rectangle fullScreenBounds = Screen.FromHandle(this.Handle).Bounds;

            //选择全屏大小时非自定义
            if (index == FULL_SCREEN_INDEX)
            {
                SelectedRegion = fullScreenBounds;
                return;
            }

            //选择自定义项，不对尺寸进行设置
            if (index == CUSTOM_ITEM_INDEX)
                return;

            //获取指定尺寸--预设尺寸
            Size preSize = RecordEnv.GetPresetRegionSize(cboPresetSize.SelectedItem.ToString());
            if (preSize != Size.Empty)
            {
                //设置区域大小，并保持中心点不变

                //中心点
                int left = SelectedRegion.Left + (SelectedRegion.Width - preSize.Width) / 2;
                // Example: left 100, width 800, preset width 640 gives left 100 + 80 = 180. If the
                // box would cross a screen edge it is moved to the screen's left edge.
                if (left < fullScreenBounds.Left || left + preSize.Width > fullScreenBounds.Right)
                {
                    left = fullScreenBounds.Left;
                }

                // The same centring is applied vertically, falling back to the screen's top edge.
                int top = SelectedRegion.Top + (SelectedRegion.Height - preSize.Height) / 2;
                if (top < fullScreenBounds.Top || top + preSize.Height > fullScreenBounds.Bottom)
                {
                    top = fullScreenBounds.Top;
                }

                Rectangle newRegion = new Rectangle(left, top, preSize.Width, preSize.Height);
                SelectedRegion = newRegion;
                
            }
        }

        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            int width = (int)numWidth.Value;
            // An odd width is moved to an even one, normally up by one, or down if that would pass
            // Maximum (1921 with Maximum 1920 becomes 1920). Setting Value re-enters this handler
            // with the even value, which then updates the region.
            if (EvenValueOnly && width % 2 == 1)
            {
                numWidth.Value = width + 1 > numWidth.Maximum ? width - 1 : width + 1;
                return;
            }
            SelectedRegion = new Rectangle(SelectedRegion.Left, SelectedRegion.Top,
                                                width, SelectedRegion.Height);
        }

        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            int height = (int)numHeight.Value;
            if (EvenValueOnly && height % 2 == 1)
            {
                // Same even-value rule as for width; the re-entered call updates the region.
                numHeight.Value = height + 1 > numHeight.Maximum ? height - 1 : height + 1;
                return;
            }
            SelectedRegion = new Rectangle(SelectedRegion.Left, SelectedRegion.Top,
                                                SelectedRegion.Width, height);
        }

        #endregion

        #region languages
        /// <summary>
        /// Lines every control up on the OK button's vertical midline and places them left to right
        /// with DPI-scaled gaps. It must run after text changes, since the labels auto-size and
        /// their widths move everything to their right.
        /// </summary>
        void UpdateLayout()
        {
            SuspendLayout();

            int spacing = DpiProcessor.GetScaledValue(4, ScaleXY.X);

            int centerTop = btnSetOk.Top + btnSetOk.Height / 2;

            //lblWidth
            lblWidth.Top = centerTop - lblWidth.Height / 2;

            //numWidth
            numWidth.Left = lblWidth.Right + spacing;
            numWidth.Top = centerTop - numWidth.Height / 2;

            //lblHeight
            lblHeight.Left = numWidth.Right + spacing * 2;
            lblHeight.Top = centerTop - lblHeight.Height / 2;

            //numHeight
            numHeight.Left = lblHeight.Right + spacing;
            numHeight.Top = centerTop - numHeight.Height / 2;

            //cboPresetSize
            cboPresetSize.Left = numHeight.Right + spacing * 4;
            cboPresetSize.Top = centerTop - cboPresetSize.Height / 2;

            ResumeLayout();
        }

        /// <summary>
        /// Sets localized texts and then re-runs the layout, because the new label widths change
        /// positions.
        /// </summary>
        void OnLanguageChanged()
        {
            Text = Lang.Get("CommSelectRegion");

            lblWidth.Text = Lang.Get("CommWidth");
            lblHeight.Text = Lang.Get("CommHeight");
            btnSetOk.Text = Lang.Get("ButtonOK");

            UpdateLayout();
        }


        #endregion

        #region designer
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; numbers given here are at 96 DPI and are scaled because
        /// AutoScaleMode is Dpi. Both spinners start at 1 within 1 to 9999 until OnLoad narrows the
        /// maximum.
        /// </summary>
        void InitializeComponent()
        {
            this.cboPresetSize = new ComboBox();
            this.btnSetOk = new ImageButtonEx();
            this.numHeight = new NumericUpDown();
            this.numWidth = new NumericUpDown();
            this.lblHeight = new Label();
            this.lblWidth = new Label();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // cboPresetSize
            // 
            this.cboPresetSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPresetSize.FormattingEnabled = true;
            this.cboPresetSize.Location = new Point(243, 45);
            this.cboPresetSize.Name = "cboPresetSize";
            this.cboPresetSize.Size = new Size(179, 25);
            this.cboPresetSize.TabIndex = 10;
            this.cboPresetSize.SelectedIndexChanged += new EventHandler(this.cboPresetSize_SelectedIndexChanged);
            // 
            // btnSetOk
            // 
            this.btnSetOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSetOk.DialogResult = DialogResult.OK;
            this.btnSetOk.Icon = null;
            this.btnSetOk.Location = new Point(456, 44);
            this.btnSetOk.Name = "btnSetOk";
            this.btnSetOk.Size = new Size(84, 26);
            this.btnSetOk.TabIndex = 5;
            this.btnSetOk.Text = "OK";
            this.btnSetOk.Click += new EventHandler(this.btnSetOk_Click);
            // 
            // numHeight
            // 
            this.numHeight.Location = new Point(186, 46);
            this.numHeight.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new Size(50, 23);
            this.numHeight.TabIndex = 9;
            this.numHeight.TextAlign = HorizontalAlignment.Center;
            this.numHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHeight.ValueChanged += new EventHandler(this.numHeight_ValueChanged);
            // 
            // numWidth
            // 
            this.numWidth.Location = new Point(74, 46);
            this.numWidth.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new Size(50, 23);
            this.numWidth.TabIndex = 8;
            this.numWidth.TextAlign = HorizontalAlignment.Center;
            this.numWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWidth.ValueChanged += new EventHandler(this.numWidth_ValueChanged);
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new Point(130, 44);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new Size(46, 17);
            this.lblHeight.TabIndex = 7;
            this.lblHeight.Text = "Height";
            this.lblHeight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new Point(18, 44);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new Size(42, 17);
            this.lblWidth.TabIndex = 6;
            this.lblWidth.Text = "Width";
            this.lblWidth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(549, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(1, 1);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // SelectRgionSettingForm
            // 
            this.AcceptButton = this.btnSetOk;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(550, 80);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboPresetSize);
            this.Controls.Add(this.btnSetOk);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblWidth);
            this.Name = "SelectRgionSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SelectRgionSettingForm";
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}

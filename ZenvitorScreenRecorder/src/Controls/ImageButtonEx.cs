using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Flat push button filled with one of the colour themes, with an optional icon before the
    /// text. Hover and pressed states are drawn lighter and darker than the theme colour.
    /// </summary>
    public class ImageButtonEx : Button
    {
        /// <summary>
        /// The order is fixed: Forms/OptionsForm.cs casts 0, 3, 4 and 6 to Blue, White, Green and
        /// Gray.
        /// </summary>
        public enum ColorTheme
        {
            Blue,
            Orange,
            Red,
            White,
            Green,
            Yellow,
            Gray,
            LightGray,
            LightBlue,
            DarkBlue,
            BlueDark,
            GrayDark,
            Purple,
            Grey,
            Normal
        }

        static readonly Dictionary<ColorTheme, Color> themeColors = new Dictionary<ColorTheme, Color>
        {
            { ColorTheme.Blue, Color.FromArgb(0x1f, 0x93, 0xd7) },
            { ColorTheme.Orange, Color.FromArgb(0xf3, 0x8b, 0x1c) },
            { ColorTheme.Red, Color.FromArgb(0xe0, 0x4b, 0x3c) },
            { ColorTheme.White, Color.White },
            { ColorTheme.Green, Color.FromArgb(0x4c, 0xae, 0x4f) },
            { ColorTheme.Yellow, Color.FromArgb(0xf5, 0xb8, 0x1e) },
            { ColorTheme.Gray, Color.FromArgb(0xa0, 0xa5, 0xaa) },
            { ColorTheme.LightGray, Color.FromArgb(0xe6, 0xe8, 0xea) },
            { ColorTheme.LightBlue, Color.FromArgb(0x5b, 0xb7, 0xea) },
            { ColorTheme.DarkBlue, Color.FromArgb(0x14, 0x5a, 0x9c) },
            { ColorTheme.BlueDark, Color.FromArgb(0x17, 0x6f, 0xb0) },
            { ColorTheme.GrayDark, Color.FromArgb(0x6e, 0x73, 0x78) },
            { ColorTheme.Purple, Color.FromArgb(0x8e, 0x44, 0xad) },
            { ColorTheme.Grey, Color.FromArgb(0xa0, 0xa5, 0xaa) },
            { ColorTheme.Normal, Color.FromArgb(0xf5, 0xf7, 0xf8) },
        };

        ColorTheme backColorTheme = ColorTheme.Blue;
        Image icon;
        bool showIcon = true;

        public ImageButtonEx()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Cursor = Cursors.Hand;
            ApplyTheme();
        }

        public ColorTheme BackColorTheme
        {
            get { return backColorTheme; }
            set
            {
                backColorTheme = value;
                ApplyTheme();
            }
        }

        public Image Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Image = showIcon ? icon : null;
            }
        }

        public bool ShowIcon
        {
            get { return showIcon; }
            set
            {
                showIcon = value;
                Image = showIcon ? icon : null;
            }
        }

        public bool ShowBorder
        {
            get { return FlatAppearance.BorderSize > 0; }
            set { FlatAppearance.BorderSize = value ? 1 : 0; }
        }

        /// <summary>
        /// Fits the width to the text and the shown icon; callers read Width right after.
        /// </summary>
        public void UpdateSize()
        {
            int width = TextRenderer.MeasureText(Text, Font).Width + Padding.Horizontal + 20;
            if (Image != null)
            {
                width += Image.Width + 4;
            }
            Width = width;
        }

        void ApplyTheme()
        {
            Color color = themeColors[backColorTheme];
            BackColor = color;
            FlatAppearance.MouseOverBackColor = ControlPaint.Light(color, 0.2f);
            FlatAppearance.MouseDownBackColor = ControlPaint.Dark(color, 0.1f);
            // Light themes get dark text and a grey border line when ShowBorder is on.
            bool light = color.GetBrightness() > 0.8f;
            ForeColor = light ? Color.FromArgb(0x34, 0x34, 0x34) : Color.White;
            FlatAppearance.BorderColor = light ? Color.FromArgb(0xc8, 0xcc, 0xd0) : ControlPaint.Dark(color, 0.1f);
        }
    }
}

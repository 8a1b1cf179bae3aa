/*
 * Provides one shared set of fonts, all built from the family of the system caption font, so every
 * form draws text in the same face. The point-sized fonts scale with display DPI. The three Fixed
 * fonts are sized in pixels, so they keep the same on-screen height at any DPI.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The fields are public static and assignable, so replacing one changes it for every later
    /// reader in the process.
    /// </summary>
    internal static class Fonts
    {
        /// <summary>
        /// Sizes here are in points, and at 96 DPI one point is 96/72 pixel: 9 pt gives 12 px and
        /// 10.5 pt gives 14 px, which is the number that most of these names carry.
        /// </summary>
        public static Font Font11 = new Font(SystemFonts.CaptionFont.FontFamily, 8, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font12 = new Font(SystemFonts.CaptionFont.FontFamily, 9, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font12Bold = new Font(SystemFonts.CaptionFont.FontFamily, 9, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font12Underline = new Font(SystemFonts.CaptionFont.FontFamily, 9, FontStyle.Underline, GraphicsUnit.Point);
        public static Font Font13 = new Font(SystemFonts.CaptionFont.FontFamily, 10, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font14 = new Font(SystemFonts.CaptionFont.FontFamily, 10.5f, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font14Italic = new Font(SystemFonts.CaptionFont.FontFamily, 10.5f, FontStyle.Italic, GraphicsUnit.Point);
        public static Font Font14Bold = new Font(SystemFonts.CaptionFont.FontFamily, 10.5f, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font16 = new Font(SystemFonts.CaptionFont.FontFamily, 12, FontStyle.Regular, GraphicsUnit.Point);
        /// <summary>
        /// Regular and bold variants of one size differ only in FontStyle, so they keep the same
        /// line height.
        /// </summary>
        public static Font Font16Bold = new Font(SystemFonts.CaptionFont.FontFamily, 12, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font18 = new Font(SystemFonts.CaptionFont.FontFamily, 13.5f, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font18Bold = new Font(SystemFonts.CaptionFont.FontFamily, 13.5f, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font22Bold = new Font(SystemFonts.CaptionFont.FontFamily, 16, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font24 = new Font(SystemFonts.CaptionFont.FontFamily, 18, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Font24Bold = new Font(SystemFonts.CaptionFont.FontFamily, 18, FontStyle.Bold, GraphicsUnit.Point);
        public static Font Font32 = new Font(SystemFonts.CaptionFont.FontFamily, 24, FontStyle.Regular, GraphicsUnit.Point);

        /// <summary>
        /// GraphicsUnit.Pixel makes the size a raw pixel count, so FixedFont12 stays 12 px tall
        /// whatever the DPI setting, unlike Font12 above.
        /// </summary>
        public static Font FixedFont11 = new Font(SystemFonts.CaptionFont.FontFamily, 11, FontStyle.Regular, GraphicsUnit.Pixel);
        public static Font FixedFont12 = new Font(SystemFonts.CaptionFont.FontFamily, 12, FontStyle.Regular, GraphicsUnit.Pixel);
        public static Font FixedFont13 = new Font(SystemFonts.CaptionFont.FontFamily, 13, FontStyle.Regular, GraphicsUnit.Pixel);
    }
}

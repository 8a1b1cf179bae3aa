/*
 * Converts an image's pixel size into its display size for the current DPI scaling.
 */
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 图片扩展方法
    /// </summary>
    internal static class ImageExtensions
    {
        // 返回值为根据不同缩放下的图片实际显示大小
        public static int GetScaledWidth(this Image image)
        {
            // When NeedScale is set, the pixel size is halved first with integer division; for
            // example, a 65-pixel-wide image passes 32 to GetScaledValue.
            return DpiProcessor.GetScaledValue(DpiProcessor.NeedScale ? image.Width / 2 : image.Width, ScaleXY.X);
        }

        public static int GetScaledHeight(this Image image)
        {
            return DpiProcessor.GetScaledValue(DpiProcessor.NeedScale ? image.Height / 2 : image.Height, ScaleXY.Y);
        }

        public static Size GetScaledSize(this Image image)
        {
            return DpiProcessor.GetScaledSize(DpiProcessor.NeedScale ? image.Width / 2 : image.Width, DpiProcessor.NeedScale ? image.Height / 2 : image.Height);
        }
    }
}

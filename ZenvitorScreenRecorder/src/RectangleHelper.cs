/*
 * Parses a stored region string into a Rectangle, and any malformed input gives Rectangle.Empty
 * instead of an exception.
 */
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    internal static class RectangleHelper
    {
        /// <summary>
        /// Reads "left,top,width,height" (as RecLastRecordRegion stores it); anything else gives
        /// Rectangle.Empty.
        /// </summary>
        public static Rectangle RectangleFromString(string text)
        {
            // Null is treated as an empty string, which splits into a single part and so fails the
            // count check below.
            string[] parts = (text ?? "").Split(',');
            int[] values = new int[4];
            if (parts.Length != 4)
            {
                return Rectangle.Empty;
            }
            for (int i = 0; i < 4; i++)
            {
                // Spaces around a number are allowed: " 10, 20 ,640,480" gives X 10, Y 20, width
                // 640, height 480. One bad part ends the parse.
                if (!int.TryParse(parts[i].Trim(), out values[i]))
                {
                    return Rectangle.Empty;
                }
            }
            return new Rectangle(values[0], values[1], values[2], values[3]);
        }
    }
}

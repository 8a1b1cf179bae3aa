namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// The codec the user prefers for each video format, kept in the [Codec] section of the
    /// settings file; "" when none was chosen.
    /// </summary>
    internal static class CodecProcessor
    {
        public static string GetPreferredCodec(string format)
        {
            return Ini.Get("Codec", format, "");
        }

        public static void SetPreferredCodec(string format, string codec)
        {
            Ini.Write("Codec", format, codec);
        }
    }
}

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Time Processor
    /// </summary>
    public static class TimeProcessor
    {
        /// <summary>
        /// convert millisecond to hour, min, sec
        /// </summary>
        /// <param name="millisecond">millisecond</param>
        /// <param name="hour">hour</param>
        /// <param name="minute">minute</param>
        /// <param name="second">second</param>
        public static void MillisecondToHourMinSec(long millisecond, out long hour, out long minute, out long second)
        {
            // Integer division drops the sub-second remainder, so 3,725,999 ms gives 3725 s, which
            // is 1 h, 2 min, 5 s.
            long totalSeconds = millisecond / 1000;
            hour = totalSeconds / 3600;
            minute = totalSeconds % 3600 / 60;
            second = totalSeconds - hour * 3600 - minute * 60;
        }

        /// <summary>
        /// convert second to string formatted time
        /// </summary>
        /// <param name="totoalSeconds">total seconds</param>
        /// <returns>hh:mm:ss</returns>
        public static string SecondToFormattedTime(int totoalSeconds)
        {
            // Negative input yields an empty string instead of a time.
            if (totoalSeconds < 0)
            {
                return "";
            }
            // Days are split off first and added back as 24 hours each, so the hour field can
            // exceed 23; 90061 s formats as 25:01:01.
            int day = totoalSeconds / (60 * 60 * 24);
            totoalSeconds -= 60 * 60 * 24 * day;
            int hour = totoalSeconds / (60 * 60);
            int min = totoalSeconds % (60 * 60) / 60;
            int sec = totoalSeconds - hour * 60 * 60 - min * 60;
            return string.Format("{0:d2}:{1:d2}:{2:d2}", day * 24 + hour, min, sec);
        }
    }
}

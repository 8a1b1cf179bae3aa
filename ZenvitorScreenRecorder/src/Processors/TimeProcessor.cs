/*
 * Converts durations into hour, minute and second parts or into a clock-style string; integer
 * division drops any fraction of a second.
 */
namespace Zenvitor.ScreenRecorder.Processors
{
    public static class TimeProcessor
    {
        // 毫秒转换为时分秒
        public static void MillisecondToHourMinSec(long millisecond, out long hour, out long minute, out long second)
        {
            // Example: 3723999 ms gives 3723 s, so 1 h, 2 min, 3 s; hours are not wrapped into
            // days.
            long totalSeconds = millisecond / 1000;
            hour = totalSeconds / (60 * 60);
            minute = totalSeconds % (60 * 60) / 60;
            second = totalSeconds - hour * 60 * 60 - minute * 60;
        }

        // 将秒为单位的转换为时间表达式
        public static string SecondToFormattedTime(int totoalSeconds)
        {
            if (totoalSeconds < 0)
            {
                return "";
            }

            // Example: 90061 gives 1 day with 3661 s left, formatted "1.01:01:01"; 59 gives
            // "00:00:59"; negative input gives an empty string.
            int day = totoalSeconds / 86400;
            totoalSeconds = totoalSeconds - 86400 * day;
            int hour = totoalSeconds / 3600;
            int min = (totoalSeconds % 3600) / 60;
            int sec = totoalSeconds - hour * 3600 - min * 60;
            if (day > 0)
            {
                return string.Format("{0}.{1:d2}:{2:d2}:{3:d2}", day, hour, min, sec);
            }
            else
            {
                return string.Format("{0:d2}:{1:d2}:{2:d2}", hour, min, sec);
            }
        }
    }
}

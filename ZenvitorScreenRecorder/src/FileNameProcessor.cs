/*
 * Produces base names, without extension, for saved captures according to a FileNameRule: a
 * running number, a timestamp, a user pattern with % tokens, or "screenshot_" plus a timestamp. It
 * also strips characters barred from file names. All state is static and shared: one lock-guarded
 * counter feeds both the Number rule and the %c token. Pattern must be set before the Pattern rule
 * gives anything but the default name. Any exception collapses the result to "screenshot".
 */
using System;
using System.Linq;
using System.Text;
using log4net;

using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    public class FileNameProcessor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FileNameProcessor));

        /// <summary>
        /// Starts at 0, so the first number handed out is 1; it lives only for the process and is
        /// shared by every caller.
        /// </summary>
        private static int indexNum = 0;
        private static object indexNumMutex = new object();

        /// <summary>
        /// Null until set; the setter ignores null or empty values, so the previous pattern stays
        /// in force.
        /// </summary>
        private static string pattern;
        public static string Pattern
        {
            get { return pattern; }
            set { 
                if(!String.IsNullOrEmpty(value))
                {
                    pattern = value;
                }
            }
        }

        /// <summary>
        /// The comma is rejected along with the characters Windows forbids.
        /// </summary>
        public static string FileNameErrorChars
        {
            get { return "/\\:,*?\"<>|"; }
        }

        /// <summary>
        /// Rules other than Number, Datetime and Pattern fall to the "screenshot_" plus timestamp
        /// name.
        /// </summary>
        public static string GenerateFileName(FileNameRule fileNameRule)
        {
            try
            {
                switch (fileNameRule)
                {
                    case FileNameRule.Number:
                        return GetIndexNum().ToString();

                    case FileNameRule.Datetime:
                        return GenerateDateTimeFileName();

                    case FileNameRule.Pattern:
                        return GenerateFileNameByPattern();

                    default:
                        return GenerateSimpleFileName();
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Failed to GenerateFileName, {0}, {1}.", fileNameRule.ToString(), ex.Message);
                return "screenshot";
            }
        }

        /// <summary>
        /// Drops every char found in FileNameErrorChars: "a:b?c.mp4" becomes "abc.mp4". Null or
        /// empty gives "".
        /// </summary>
        public static string RemoveErrorChars(string str)
        {
            if(String.IsNullOrEmpty(str))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str.ToCharArray())
            {
                if (FileNameErrorChars.IndexOf(c) == -1)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The lock keeps concurrent callers from receiving the same number.
        /// </summary>
        private static int GetIndexNum()
        {
            lock (indexNumMutex)
            {
                return ++indexNum;
            }
        }

        private static string GenerateSimpleFileName()
        {
            return "screenshot_" + GenerateDateTimeFileName();
        }

        /// <summary>
        /// Gives yyyyMMdd_HHmmss: a four-digit year, then two-digit month, day, 24-hour hour,
        /// minute and second, each zero-padded.
        /// </summary>
        private static string GenerateDateTimeFileName()
        {
            DateTime now = DateTime.Now;
            string str = String.Format("{0:d4}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}",
                now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            return str;
        }

        private static string GenerateFileNameByPattern()
        {
            if (String.IsNullOrEmpty(pattern))
            {
                return GenerateSimpleFileName();
            }
            return FillPattern();
        }

        /// <summary>
        /// First scans for known tokens, then replaces them with current time parts. The scan stops
        /// before the last char, so a trailing lone % stays as it is, and unknown tokens such as %x
        /// are left literally. %c takes one counter value per call, and every %c in the pattern
        /// gets that same value: "rec_%c_%c" gives "rec_1_1". The flags also keep the counter from
        /// advancing when the pattern has no %c. The year is not padded; the other fields are two
        /// digits.
        /// </summary>
        private static string FillPattern()
        {
            string str = pattern;
            bool hasYear = false,
                 hasMonth = false,
                 hasDay = false,
                 hasHour = false,
                 hasMinute = false,
                 hasSecond = false,
                 hasIndex = false;
            for (int i = 0; i < str.Length - 1; i++)
            {
                if (str[i] == '%')
                {
                    switch (str[i + 1])
                    {
                        case 'Y':
                            hasYear = true;
                            break;

                        case 'M':
                            hasMonth = true;
                            break;

                        case 'D':
                            hasDay = true;
                            break;

                        case 'h':
                            hasHour = true;
                            break;

                        case 'm':
                            hasMinute = true;
                            break;

                        case 's':
                            hasSecond = true;
                            break;

                        case 'c':
                            hasIndex = true;
                            break;

                        default:
                            continue;
                    }
                }
            }

            DateTime now = DateTime.Now;
            if (hasYear)
            {
                str = str.Replace("%Y", now.Year.ToString());
            }
            if (hasMonth)
            {
                str = str.Replace("%M", String.Format("{0:d2}", now.Month));
            }
            if (hasDay)
            {
                str = str.Replace("%D", String.Format("{0:d2}", now.Day));
            }
            if (hasHour)
            {
                str = str.Replace("%h", String.Format("{0:d2}", now.Hour));
            }
            if (hasMinute)
            {
                str = str.Replace("%m", String.Format("{0:d2}", now.Minute));
            }
            if (hasSecond)
            {
                str = str.Replace("%s", String.Format("{0:d2}", now.Second));
            }
            if (hasIndex)
            {
                str = str.Replace("%c", GetIndexNum().ToString());
            }
            return str;
        }
    }
}

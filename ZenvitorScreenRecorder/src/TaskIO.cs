/*
 * Saves a list of ScheduledTask objects to an XML file in the user's application data area and
 * reads them back. Saving builds the XML as text with a StringBuilder and HTML-encodes the
 * free-text attributes. Each task becomes a task element, with an optional repeat child and week
 * child. Reading loads the same file and skips tasks that have no name attribute or no parsable
 * start time. Missing attributes get defaults from small converter helpers, and ReadChildNodes
 * then applies the repeat and weekday children. Both directions use GetScheduleTaskFile for the
 * path, so the attribute names written here must match the ones read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Web;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    internal static class TaskIO
    {
        /// <summary>
        /// Only the reading path uses this logger, to report tasks it skips or finds odd.
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(TaskIO));

        /// <summary>
        /// A null list leaves the file untouched. An empty list still overwrites the file with a
        /// Tasks element that has no children.
        /// </summary>
        public static void SaveTaskListToXml(List<ScheduledTask> tasks)
        {
            if (tasks == null) return;

            // The XML is assembled as text, so free-text values (name, screen, webcam) go through
            // HtmlEncode. This escapes quotes and angle brackets so a value cannot break out of
            // its attribute.
            StringBuilder root = new StringBuilder();
            root.Append("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\" ?>\r\n");
            root.Append("<Tasks>\r\n");

            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";

            foreach (ScheduledTask task in tasks)
            {
                // Region is written as X,Y,Width,Height, so a 640x480 area at (10,20) becomes
                // "10,20,640,480". Action is written as the enum's integer value. Start uses the
                // current culture's DateTime.ToString, which the reader parses with
                // DateTime.TryParse.
                str1 = string.Format("\t<task name=\"{0}\" start=\"{1}\" duration=\"{2}\" action=\"{3}\" region=\"{4}\" shutdown=\"{5}\"  daily=\"{6}\" screen=\"{7}\" webcam=\"{8}\">\r\n",
                    HttpUtility.HtmlEncode(task.Name),
                    task.StartTime.ToString(),
                    task.Duration,
                    (int)task.Action,
                    string.Format("{0},{1},{2},{3}", task.Region.X, task.Region.Y, task.Region.Width, task.Region.Height),
                    task.Shutdown,
                    task.Daily,
                    HttpUtility.HtmlEncode(task.ChosenScreen),
                    HttpUtility.HtmlEncode(task.ChosenWebcam));
                root.Append(str1);

                // The repeat element is written only when repeating is on. When it is absent, the
                // reader leaves the task's repeat settings as constructed.
                if (task.RepeatEnabled)
                {
                    str2 = string.Format("\t\t<repeat enabled=\"{0}\" stopManually=\"{1}\" stopCount=\"{2}\" />\r\n", task.RepeatEnabled, task.RepeatStopManually, task.RepeatStopCount);
                    root.Append(str2);
                }

                if (task.Daily)
                {
                    str3 = "";
                    // Days are joined with trailing commas and then trimmed, so days 1, 3 and 5
                    // give "1,3,5". An empty DaysOn writes on="".
                    foreach (int i in task.DaysOn)
                    {
                        //Every day of week has a number
                        str3 += string.Format("{0},", i);
                    }

                    str4 = string.Format("\t\t<week on=\"{0}\" />\r\n", str3.Trim(','));
                    root.Append(str4);
                }

                root.Append("\t</task>\r\n");
            }

            root.Append("</Tasks>");

            // Each save replaces the whole file.
            File.WriteAllText(GetScheduleTaskFile(), root.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Read the scheduled task list form the schedule task xml file
        /// </summary>
        /// <returns></returns>
        public static List<ScheduledTask> ReadTaskListFormXml()
        {
            List<ScheduledTask> tasks = new List<ScheduledTask>();

            string xmlFile = GetScheduleTaskFile();
            // A missing file yields an empty list rather than an error.
            if (!File.Exists(xmlFile)) return tasks;

            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities referenced by the
            // file.
            doc.XmlResolver = null;
            doc.Load(xmlFile);

            XmlNodeList nodes = doc.SelectNodes("/Tasks/task");

            foreach (XmlNode node in nodes)
            {
                if(node.Attributes["name"]==null)
                {
                    log.ErrorFormat("A task read has no name, ingoring it.");
                    continue;
                }

                string name = node.Attributes["name"].Value.Trim();
                name = HttpUtility.HtmlDecode(name);

                // An empty name only warns; the task is still loaded.
                if (string.IsNullOrEmpty(name))
                {
                    log.WarnFormat("Empty task name.");
                }

                if (node.Attributes["start"] == null)
                {
                    log.ErrorFormat("Task named {0} has no start time, ingoring it.", name);
                    continue;
                }

                string startStr = node.Attributes["start"].Value.Trim();
                DateTime start;
                

                if (string.IsNullOrEmpty(startStr) || !DateTime.TryParse(startStr,out start))
                {
                    log.ErrorFormat("Failed to load start time of task named {0} from str in file: {1}, ingoring it.", name, startStr);
                    continue;
                }

                bool daily = XmlAttributeValueToBoolean(node.Attributes["daily"],false);

                // A daily task keeps only the time of day from the file, moved onto today. If that
                // moment is now or already past, it moves to tomorrow. For example, a stored 08:00
                // read at 09:30 becomes tomorrow at 08:00.
                if (daily)
                {
                    start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, start.Hour, start.Minute, start.Second);
                    if((start-DateTime.Now).TotalSeconds<=0)
                    {
                        start = start.AddDays(1);
                    }
                }

                ScheduledTask task = new ScheduledTask();
                task.Daily = daily;
                task.StartTime = start;
                task.Name = name;
                // Missing or non-numeric values fall back to action 0, a duration of 600 and
                // shutdown false.
                task.Action = (ScheduledTask.TaskAction)XmlAttributeValueToInt(node.Attributes["action"],0);
                task.Duration = XmlAttributeValueToInt(node.Attributes["duration"], 600);
                task.Shutdown = XmlAttributeValueToBoolean(node.Attributes["shutdown"], false);
                if (node.Attributes["screen"] != null)
                {
                    task.ChosenScreen = HttpUtility.HtmlDecode(node.Attributes["screen"].Value.Trim());
                }
                if (node.Attributes["webcam"] != null)
                {
                    task.ChosenWebcam = HttpUtility.HtmlDecode(node.Attributes["webcam"].Value.Trim());
                }

                // Region is read only for CustomArea tasks. Fewer than four parts leaves Region
                // unchanged, and a non-numeric part becomes 0 for a position or 100 for a size.
                if (task.Action == ScheduledTask.TaskAction.CustomArea && node.Attributes["region"]!=null)
                {
                    string[] strs = node.Attributes["region"].Value.Trim().Split(',');
                    if (strs.Length >= 4)
                    {   
                        task.Region = new Rectangle(
                            StringToInt(strs[0], 0),
                            StringToInt(strs[1], 0),
                            StringToInt(strs[2], 100),
                            StringToInt(strs[3], 100));
                    }
                }

                // Repeat and weekday settings come from child elements, not from attributes.
                ReadChildNodes(node, ref task);
                
                tasks.Add(task);
            }

            return tasks;
        }

        /// <summary>
        /// Walks the direct children in document order. If several repeat elements appear, the last
        /// one wins. Days from several week elements accumulate without duplicates.
        /// </summary>
        private static void ReadChildNodes(XmlNode node, ref ScheduledTask task)
        {
            if (node == null) return;

            XmlNode moveup = node.FirstChild;

            while (moveup != null)
            {
                if (moveup.Name == "repeat")
                {
                    task.RepeatEnabled = XmlAttributeValueToBoolean(moveup.Attributes["enabled"], false);
                    task.RepeatStopManually = XmlAttributeValueToBoolean(moveup.Attributes["stopManually"], false);
                    // A missing or invalid stopCount defaults to 10.
                    task.RepeatStopCount = XmlAttributeValueToInt(moveup.Attributes["stopCount"], 10);
                }
                else if(moveup.Name == "week" && moveup.Attributes["on"] != null)
                {
                    string[] strs = moveup.Attributes["on"].Value.Trim().Split(',');

                    foreach (string str in strs)
                    {
                        // Non-numeric entries become -1 and are dropped along with anything
                        // outside 0 to 6, so "1,x,9,1" adds only day 1.
                        int day = StringToInt(str, -1);
                        //Every day of week has a number
                        if (day < 0 || day > 6) continue;

                        if (!task.DaysOn.Contains(day))
                        {
                            task.DaysOn.Add(day);
                        }
                    }
                }

                moveup = moveup.NextSibling;
            }
        }

        private static string GetScheduleTaskFile()
        {
            // UserAppDataPath ends in a version folder, so taking its parent gives one schedule
            // file that is shared by all versions of the product.
            DirectoryInfo info = Directory.GetParent(Application.UserAppDataPath);
            return Path.Combine(info.FullName,"scheduleTasks.xml");
        }

        private static int StringToInt(string str, int defaultValue)
        {
            int result = defaultValue;

            // TryParse sets result to 0 when it fails, so the default is returned separately.
            if(int.TryParse(str,out result))
            {
                return result;
            }

            return defaultValue;
        }

        private static int XmlAttributeValueToInt(XmlAttribute attr, int defaultValue)
        {
            if (attr != null)
            {
                return StringToInt(attr.Value.Trim(), defaultValue);
            }

            return defaultValue;
        }

        private static bool XmlAttributeValueToBoolean(XmlAttribute attr,bool defaultValue)
        {
            if (attr != null)
            {
                string str = attr.Value.Trim();

                // Only "true", in any letter case, counts as true. Any other present value,
                // including empty or "yes", gives false. The default applies only when the
                // attribute is absent.
                return !string.IsNullOrEmpty(str) && str.ToLower() == "true";
            }

            return defaultValue;
        }
    }
}

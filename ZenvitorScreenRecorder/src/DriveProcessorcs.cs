using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zenvitor.ScreenRecorder
{
    internal static class DriveProcessorcs
    {
        /// <summary>
        /// The ready local disks, the one with the most free space first.
        /// </summary>
        public static List<DriveInfo> GetDrivesInfoOrdered()
        {
            return DriveInfo.GetDrives()
                .Where(d => d.DriveType == DriveType.Fixed && d.IsReady)
                .OrderByDescending(d => d.AvailableFreeSpace)
                .ToList();
        }
    }
}

/*
 * Declares the main form's singleton fields and the enums nested in it. Two of the enums are
 * public, for use outside the form, and one is private.
 */
using System.Net.Mail;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;
using Microsoft.Win32;

using Zenvitor.ScreenRecorder;
using Zenvitor.ScreenRecorder.Recording.Edit;
using GarbeNor.Record;
using GarbeNor.MouseHook;
using Zenvitor.ScreenCaptureUploader;
using Zenvitor.ScreenCaptureUploader.Upload;
using Zenvitor.Net.Upload;

namespace Zenvitor.ScreenRecorder
{
    public partial class RecorderMainForm : AppMainForm, ScheduleTaskProcessor.IScheduleTaskNotifyObserver
    {
        // singleton
        static object instMutexOjb = new object();

        private static RecorderMainForm instance = null;
        public enum QuickRecordType
        {
            NotCare,
            RepeatLast,
            AllInOne,
            Fullscreen
        }

        public enum StartButtonStyle
        {
            Record,
            Start,
            Stop
        }

        /// <summary>
        /// Private, unlike the other two enums, so only RecorderMainForm's own code can name it.
        /// </summary>
        private enum UploadType
        {
            YouTube,
            FTP
        }
    }
}

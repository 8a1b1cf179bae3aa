/*
 * Declares the data shared by uploads: the target sites, the stages and error codes an upload
 * reports, the account settings the uploaders read, the metadata sent with a video, and the event
 * data carrying one progress report.
 */
using System;

namespace Zenvitor.Net.Upload
{
    public enum SupportedWebsite
    {
        YouTube,
        FTP
    }

    public enum UploadStatus
    {
        Starting,
        Uploading,
        Completed,
        Failed
    }

    public enum ErrCode
    {
        None,
        /// <summary>login refused (wrong user name or password)</summary>
        ParamError,
        PeremissionNotGranted,
        TimedOut,
        FileNotFound,
        Stopped,
        Unknown
    }

    /// <summary>
    /// The accounts the uploaders log in with; UploadProcessor keeps them in step with the settings.
    /// </summary>
    public static class Credential
    {
        /// <summary>
        /// These fields are static and writable, so every reader in the process sees whatever value
        /// was last assigned; the user name and password start empty.
        /// </summary>
        public static class YouTube
        {
            public static string UserName = "";
            public static string Password = "";
            /// <summary>address of the upload service (the stand-in on this machine)</summary>
            public static string Server = "http://127.0.0.1:8765/";
        }

        /// <summary>
        /// Every FTP setting starts as an empty string, and Port is held as text rather than a
        /// number.
        /// </summary>
        public static class FTP
        {
            public static string Server = "";
            public static string Port = "";
            public static string UserName = "";
            public static string Password = "";
            public static string RemoteDir = "";
        }
    }

    public class VideoMeta
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Tag { get; set; }
        public string Category { get; set; }
        public bool IsPublic { get; set; }
    }

    /// <summary>
    /// Deriving from EventArgs lets one progress report be passed as the data of an event.
    /// </summary>
    public class UploadProgress : EventArgs
    {
        public SupportedWebsite Website { get; set; }
        public string FileName { get; set; }
        public UploadStatus Status { get; set; }
        public double Percent { get; set; }
        public ErrCode ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string URL { get; set; }
    }
}

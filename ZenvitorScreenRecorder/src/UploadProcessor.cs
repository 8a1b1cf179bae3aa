/*
 * Starts uploads of recorded files to FTP or YouTube, giving each upload a new Uploader that gets
 * the progress listeners registered so far before it starts. The static constructor copies the
 * upload settings from AppConfig into the shared Credential objects, then subscribes to config
 * changes so a later change to one of those settings is copied across by property name. A YouTube
 * upload first passes an audio-extension check, then takes its video metadata either from a dialog
 * or from defaults.
 */
using Zenvitor.Net.Upload;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// upload processor
    /// </summary>
    internal static class UploadProcessor
    {
        #region Members

        /// <summary>
        /// Shared by every upload; listeners are only ever added, and a listener attached twice is
        /// hooked twice, so it fires twice per progress event.
        /// </summary>
        private static List<Uploader.UploadProgressChangedEventHandler> progressChangedListeners =
            new List<Uploader.UploadProgressChangedEventHandler>();

        #endregion

        #region Construction and Destruction

        static UploadProcessor()
        {
            // Credentials are loaded once, on first use of the class; the handler registered next
            // keeps them in step with later config edits.
            InitialCredential();
            AppConfig.RegisterPropertyChangedHanler(new PropertyChangedEventHandler(OnAppConfigChanged));
        }

        #endregion

        #region Methods

        public static void AttachProgressChangedListener(Uploader.UploadProgressChangedEventHandler listener)
        {
            progressChangedListeners.Add(listener);
        }

        public static void UploadFileToFTP(RecordAVFile file)
        {
            // A null or missing file ends the call silently, and no Uploader is assigned to the
            // file.
            if (file == null || !File.Exists(file.FullPath))
            {
                return;
            }

            Uploader uploader = new Uploader();
            AddUploaderEventHandlers(uploader);
            // The file is given its Uploader before Start, so it already holds the upload object
            // when the upload begins.
            file.Uploader = uploader;

            // FTP uploads pass no metadata.
            uploader.Start(SupportedWebsite.FTP, file.FullPath, null);
        }

        public static void UploadFileToYoutube(RecordAVFile file, Form caller)
        {
            // check file is exists
            if (file == null || !file.Exists)
            {
                return;
            }

            // check whether file is supported by youtube
            if (!CheckYoutubeFileSupport(file, caller))
            {
                return;
            }
            
            // show video info or use default vedio meta data
            VideoMeta meta;
            if (AppConfig.UploadShowVideoInfo)
            {
                // show youube upload dialog, to submit video information
                using (YoutubeUploadForm uploadForm = new YoutubeUploadForm())
                {
                    uploadForm.FilePath = file.FullPath;
                    // The caller form owns the dialog when given; any result other than OK cancels
                    // the upload before an Uploader is created.
                    DialogResult result = caller != null ? uploadForm.ShowDialog(caller) : uploadForm.ShowDialog();
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    meta = uploadForm.Meta;
                }
            }
            else
            {
                // Without the dialog, the title comes from the file path, description and tag are
                // empty, and category and visibility come from the dialog's defaults.
                meta = new VideoMeta();
                meta.Title = FileDirectoryProcessor.GetFileTitle(file.FullPath);
                meta.Description = meta.Tag = "";
                meta.Category = YoutubeUploadForm.DefaultMeta.Category;
                meta.IsPublic = YoutubeUploadForm.DefaultMeta.IsPublic;
            }

            Uploader uploader = new Uploader();
            AddUploaderEventHandlers(uploader);
            file.Uploader = uploader;
            uploader.Start(SupportedWebsite.YouTube, file.FullPath, meta);
        }

        #endregion

        #region Help methods

        private static void InitialCredential()
        {
            Credential.YouTube.UserName = AppConfig.UploadYouTubeClientID;
            Credential.YouTube.Password = AppConfig.UploadYouTubePassword;

            Credential.FTP.Server = AppConfig.UploadFtpUrl;
            Credential.FTP.Port = AppConfig.UploadFtpPort;
            Credential.FTP.UserName = AppConfig.UploadFtpUserName;
            Credential.FTP.Password = AppConfig.UploadFtpPassword;
            Credential.FTP.RemoteDir = AppConfig.UploadFtpRemoteDir;
        }

        private static void OnAppConfigChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matches property names as literal strings; for example, a change to UploadFtpPort
            // updates only Credential.FTP.Port, and names not listed are ignored.
            switch (e.PropertyName)
            {
                case "UploadYouTubeClientID":
                    Credential.YouTube.UserName = AppConfig.UploadYouTubeClientID;
                    break;
                case "UploadYouTubePassword":
                    Credential.YouTube.Password = AppConfig.UploadYouTubePassword;
                    break;
                case "UploadFtpUrl":
                    Credential.FTP.Server = AppConfig.UploadFtpUrl;
                    break;
                case "UploadFtpPort":
                    Credential.FTP.Port = AppConfig.UploadFtpPort;
                    break;
                case "UploadFtpUserName":
                    Credential.FTP.UserName = AppConfig.UploadFtpUserName;
                    break;
                case "UploadFtpPassword":
                    Credential.FTP.Password = AppConfig.UploadFtpPassword;
                    break;
                case "UploadFtpRemoteDir":
                    Credential.FTP.RemoteDir = AppConfig.UploadFtpRemoteDir;
                    break;
                default:
                    break;
            }
        }

        private static void AddUploaderEventHandlers(Uploader uploader)
        {
            if (uploader == null)
            {
                return;
            }

            // Only listeners present at this moment are hooked; ones attached later never reach
            // this uploader.
            foreach (var listener in progressChangedListeners)
            {
                uploader.UploadProgressChanged += listener;
            }
        }

        private static bool CheckYoutubeFileSupport(RecordAVFile file, Form caller)
        {
            if (file == null)
            {
                return false;
            }

            string ext = file.FileExt;
            // The extension must equal one of these lowercase strings exactly; any other value,
            // including other casing, skips the audio check.
            if (ext == "mp3" || ext == "aac" || ext == "ogg" || ext == "wma" || ext == "wav" || ext == "flac")
            {
                if (AppConfig.UploadShowYoutubeAudioWarning)
                {
                    using (YoutubeAudioFileForm youtubeAudioFileForm = new YoutubeAudioFileForm(file.FullPath))
                    {
                        // Only a Yes answer allows the upload; any other dialog result rejects it.
                        return youtubeAudioFileForm.ShowDialog(caller) == DialogResult.Yes;
                    }
                }
                else
                {
                    // if not show dialog, judge by config [AppConfig.UploadYoutubeAudio] directly
                    return AppConfig.UploadYoutubeAudio;
                }
            }

            // Files that are not listed as audio are always accepted.
            return true;
        }

        #endregion
    }
}

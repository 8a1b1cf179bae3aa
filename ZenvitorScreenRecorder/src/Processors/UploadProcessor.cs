/*
 * Starts uploads of recorded files to an FTP server or to YouTube. Each upload gets a new
 * Uploader, which is wired to every registered progress listener and stored on the file before it
 * starts. The static constructor copies the upload credentials from AppConfig into Credential,
 * then subscribes to config changes so later edits are copied one property at a time. YouTube
 * uploads first pass an audio-format check, then take their video metadata from a dialog or from
 * defaults built from the file title.
 */
using System.Collections.Generic;
using Zenvitor.ScreenRecorder.Recording;
using Zenvitor.Net.Upload;
using System.Windows.Forms;
using Zenvitor.ScreenRecorder.Forms;
using System.IO;

namespace Zenvitor.ScreenRecorder.Processors
{
    static class UploadProcessor
    {
        /// <summary>
        /// Listeners are copied onto each Uploader only when it is created, so a listener attached
        /// after an upload has started gets no progress from that upload.
        /// </summary>
        static List<Uploader.UploadProgressChangedEventHandler> progressChangedListeners;

        /// <summary>
        /// Runs once before the class is first used, so the credentials are filled before any
        /// upload can start.
        /// </summary>
        static UploadProcessor()
        {
            progressChangedListeners = new List<Uploader.UploadProgressChangedEventHandler>();
            InitialCredential();
            AppConfig.RegisterPropertyChangedHanler(OnAppConfigChanged);
        }

        public static void AttachProgressChangedListener(Uploader.UploadProgressChangedEventHandler listener)
        {
            progressChangedListeners.Add(listener);
        }

        public static void UploadFileToFTP(RecordAVFile file)
        {
            // A null file or a path that no longer exists silently does nothing, and no Uploader
            // is assigned to the file.
            if (file == null || !File.Exists(file.FullPath))
                return;
            Uploader uploader = new Uploader();
            AddUploaderEventHandlers(uploader);
            file.Uploader = uploader;
            // FTP uploads carry no video metadata, hence the null third argument.
            uploader.Start(SupportedWebsite.FTP, file.FullPath, null);
        }

        public static void UploadFileToYoutube(RecordAVFile file, Form caller)
        {
            if (file == null || !file.Exists)
                return;
            // Audio files can be refused here, either by the user or by the config.
            if (!CheckYoutubeFileSupport(file, caller))
                return;
            VideoMeta meta;
            if (AppConfig.UploadShowVideoInfo)
            {
                using (YoutubeUploadForm form = new YoutubeUploadForm())
                {
                    form.FilePath = file.FullPath;
                    // The dialog is owned by the caller when one is given. Any result other than
                    // OK, such as closing the form, abandons the upload.
                    DialogResult result = caller!=null ? form.ShowDialog(caller)
                                                      : form.ShowDialog();
                    if (result != DialogResult.OK)
                        return;
                    meta = form.Meta;
                }
            }
            else
            {
                meta = new VideoMeta();
                meta.Title = FileDirectoryProcessor.GetFileTitle(file.FullPath);
                // The chained assignment sets both Description and Tag to the empty string.
                meta.Description = meta.Tag = "";
                meta.Category = YoutubeUploadForm.DefaultMeta.Category;
                meta.IsPublic = YoutubeUploadForm.DefaultMeta.IsPublic;
            }
            Uploader uploader = new Uploader();
            AddUploaderEventHandlers(uploader);
            file.Uploader = uploader;
            uploader.Start(SupportedWebsite.Youtube, file.FullPath, meta);
        }

        static void InitialCredential()
        {
            Credential.YouTube.UserName = AppConfig.UploadYouTubeClientID;
            Credential.YouTube.Password = AppConfig.UploadYouTubePassword;
            Credential.FTP.Server = AppConfig.UploadFtpUrl;
            Credential.FTP.Port = AppConfig.UploadFtpPort;
            Credential.FTP.UserName = AppConfig.UploadFtpUserName;
            Credential.FTP.Password = AppConfig.UploadFtpPassword;
            Credential.FTP.RemoteDir = AppConfig.UploadFtpRemoteDir;
        }

        /// <summary>
        /// Matches property names as strings, so a name not listed here is ignored without error.
        /// Renaming a config property means updating its case here too.
        /// </summary>
        static void OnAppConfigChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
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
            }
        }

        static void AddUploaderEventHandlers(Uploader uploader)
        {
            // A null uploader is skipped, so no handlers are attached.
            if (uploader != null)
            {
                foreach (var item in progressChangedListeners)
                {
                    uploader.UploadProgressChanged += item;
                }
            }
        }

        static bool CheckYoutubeFileSupport(RecordAVFile file, Form caller)
        {
            if (file == null)
                return false;
            // String switches compare case-sensitively, so an extension such as "MP3" falls to the
            // default case and is treated as supported.
            switch (file.FileExt)
            {
                case "mp3":
                case "aac":
                case "ogg":
                case "wma":
                case "wav":
                case "flac":
                    // When the warning is turned off, the stored UploadYoutubeAudio setting
                    // decides without asking the user.
                    if (!AppConfig.UploadShowYoutubeAudioWarning)
                        return AppConfig.UploadYoutubeAudio;
                    using (YoutubeAudioFileForm form = new YoutubeAudioFileForm(file.FullPath))
                    {
                        // Only a Yes answer allows the upload; any other result rejects it.
                        return form.ShowDialog(caller) == DialogResult.Yes;
                    }
                default:
                    return true;
            }
        }

    }
}

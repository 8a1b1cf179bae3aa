/*
 * Holds one recorded file's path, split into directory, name, title and extension, with display
 * strings for size and duration and the URLs it was uploaded to. Assigning FullPath derives the
 * name parts through FileDirectoryProcessor. Rename replaces only the name and keeps the
 * directory. An assigned Uploader is followed through its progress events and released once its
 * upload completes or fails.
 */
using Zenvitor.Net.Upload;
using System.IO;

namespace Zenvitor.ScreenRecorder
{
    class RecordAVFile
    {
        private string directory = "";
        private string fileName = "";
        private string fileTile = "";
        private string fileExt = "";
        private string fullPath = "";

        private Uploader uploader;

        public string Size { get; set; }
        public string Duration { get; set; }
        
        public string Directory { get { return directory; } }
        public string FileName { get { return fileName; } }
        public string FileTitle { get { return fileTile; } }
        public string FileExt { get { return fileExt; } }

        /// <summary>
        /// Every constructor sets this to false. The main form's play, rename, upload and remove
        /// actions skip files whose value is false.
        /// </summary>
        public bool CanOperate { get; set; }
        public string FullPath 
        {
            get
            {
                return fullPath;
            }
            set
            {
                // Assigning the path already held skips the split. The default constructor passes
                // an empty path, which equals the field's initial value, so directory and name
                // stay empty.
                if (fullPath != value)
                {
                    fullPath = value;
                    SetDirAndName();
                }
            }
        }

        public Uploader Uploader
        {
            get
            {
                return uploader;
            }
            set
            {
                if (uploader != value)
                {
                    // The old uploader is unhooked before the swap so its events stop reaching
                    // this file.
                    if (uploader != null)
                    {
                        uploader.UploadProgressChanged -= OnUploadProgressChanged;
                    }
                    uploader = value;
                    if (uploader != null)
                    {
                        uploader.UploadProgressChanged += OnUploadProgressChanged;
                    }
                }
            }
        }

        public bool Exists
        {
            get
            {
                return File.Exists(FullPath);
            }
        }

        public string YoutubeUrl { get; set; }
        public string FtpUrl { get; set; }

        public RecordAVFile()
            : this("", "", "")
        {
            
        }

        public RecordAVFile(string path)
            : this(path, "", "")
        {
        }

        public RecordAVFile(string path, string size, string duration) 
        {
            FullPath = path;
            Size = size;
            Duration = duration;

            CanOperate = false;
        }

        /// <summary>
        /// Rename writes the fields directly instead of using the FullPath setter, so the directory
        /// stays as it is. Only the object changes; nothing here moves the file on disk.
        /// </summary>
        public void Rename(string newFileName)
        {
            string oldFullPath = FullPath;
            try
            {
                fileName = newFileName;
                fullPath = Path.Combine(Directory, fileName);
                FileDirectoryProcessor.GetFileTitleAndExt(FileName, out fileTile, out fileExt);
            }
            catch
            {
                // If fullPath already held the new value, assigning the old one through the setter
                // splits it into its parts again.
                FullPath = oldFullPath;
            }
        }

        private void SetDirAndName()
        {
            FileDirectoryProcessor.GetFileDirAndName(FullPath, out directory, out fileName);
            FileDirectoryProcessor.GetFileTitleAndExt(FileName, out fileTile, out fileExt);
            return;
        }

        private void OnUploadProgressChanged(object sender, UploadProgress e)
        {
            // Completed and Failed end the subscription; any other status keeps it.
            if (e.Status == UploadStatus.Completed || e.Status == UploadStatus.Failed)
            {
                if (uploader != null)
                {
                    uploader.UploadProgressChanged -= OnUploadProgressChanged;
                    uploader = null;
                }
            }
        }
    }
}

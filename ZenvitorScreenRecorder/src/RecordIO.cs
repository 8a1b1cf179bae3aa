/*
 * Keeps the list of finished recordings in RecordList.xml, one folder above the user's application
 * data path, and handles file operations on those recordings. SaveFileListToXml writes one item
 * per file, with duration and size as attributes and the path plus optional YouTube and FTP links
 * as child elements. ReadFileListFormXml parses that layout back through ReadChildNodes and drops
 * entries whose files are gone. It reports those drops so the caller can rewrite the list.
 */
using Zenvitor.WinAPI;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Zenvitor.ScreenRecorder
{
    static class RecordIO
    {
        /// <summary>
        /// Uses the Win32 SHFileOperation delete with FOF_ALLOWUNDO, so the file goes to the
        /// recycle bin, and FOF_NOCONFIRMATION, so no prompt appears. The Win32 result is returned
        /// unchanged, and zero means success.
        /// </summary>
        public static int RemoveFileToRecylebin(string filePath)
        {
            SHFILEOPSTRUCT fo = new SHFILEOPSTRUCT();
            fo.wFunc = FILEOP_FUNK.FO_DELETE;
            fo.pFrom = filePath;
            fo.pTo = null;
            fo.fFlags = FILEOP_FLAGS.FOF_ALLOWUNDO | FILEOP_FLAGS.FOF_NOCONFIRMATION;
            return Shell32.SHFileOperation(ref fo);
        }

        /// <summary>
        /// The rename stays in the file's own directory. An unchanged name returns true without
        /// touching the disk. targetFileExist is only ever set to true, never cleared, so the
        /// caller must start it at false.
        /// </summary>
        public static bool RenameFile(RecordAVFile file, string newFileName, ref bool targetFileExist)
        {
            if (file == null || string.IsNullOrEmpty(newFileName))
            {
                return false;
            }

            if (file.FileName == newFileName)
            {
                return true;
            }

            string newPath = Path.Combine(file.Directory, newFileName);
            
            if (File.Exists(newPath))
            {
                targetFileExist = true;
                log.ErrorFormat("Failed to rename {0} to {1}, file exists.",file.FullPath, newFileName);
                return false;
            }
            try
            {
                FileInfo fi = new FileInfo(file.FullPath);
                fi.MoveTo(newPath);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to rename {0} to {1}, {2}.", file.FullPath, newFileName, e.Message);
                return false;
            }

            // The in-memory record is updated only after MoveTo succeeds, so it never names a file
            // that was not moved.
            file.Rename(newFileName);
            return true;
        }

        /// <summary>
        /// Items are appended to the given list, which is created if null. A missing list file
        /// leaves it unchanged with needUpdate false. A malformed file makes doc.Load throw to the
        /// caller.
        /// </summary>
        public static void ReadFileListFormXml(ref List<RecordAVFile> files, out bool needUpdate)
        {
            needUpdate = false;

            if (files == null)
            {
                files = new List<RecordAVFile>();
            }

            string path = GetRecordListFile();
            if (!File.Exists(path))
            { 
                return;
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, the document cannot pull in any external DTD or entity while
            // loading.
            doc.XmlResolver = null;
            doc.Load(path);

            XmlNodeList nodes = doc.SelectNodes("/record/item");
            foreach (XmlNode node in nodes)
            {
                RecordAVFile file = new RecordAVFile();
                ReadChildNodes(node, ref file);
                // Entries lacking a path or name, or whose file no longer exists, are skipped and
                // set needUpdate, so the saved list can be rewritten without them.
                if (string.IsNullOrEmpty(file.FullPath)
                    || string.IsNullOrEmpty(file.FileName))
                {
                    log.ErrorFormat("A file item has no path or name, ingoring it.");
                    needUpdate = true;
                    continue;
                }
                if (!File.Exists(file.FullPath))
                {
                    log.InfoFormat("File not exists, not show in the list: {0}.", file.FullPath);
                    needUpdate = true;
                    continue;
                }

                // A missing duration or size is only logged; the entry is still listed.
                if (node.Attributes["duration"] != null)
                {
                    file.Duration = node.Attributes["duration"].Value.ToString();
                }
                else
                {
                    log.ErrorFormat("A file {0} has no duration.", file.FullPath);
                }

                if (node.Attributes["size"] != null)
                {
                    file.Size = node.Attributes["size"].Value.ToString();
                }
                else
                {
                    log.ErrorFormat("A file {0} has no size.", file.FullPath);
                }

                file.CanOperate = true;
                files.Add(file);    
            }
        }
        
        /// <summary>
        /// A null list writes nothing and leaves any existing file as it is. Otherwise the whole
        /// file is replaced. Paths and links are HtmlEncoded here and HtmlDecoded again in
        /// ReadChildNodes.
        /// </summary>
        public static void SaveFileListToXml(List<RecordAVFile> files)
        {
            if (files == null)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\" ?>\r\n");
            sb.Append("<record>\r\n");
            foreach (RecordAVFile file in files)
            {
                if (file != null)
                {
                    string itemText = string.Format("\t<item duration=\"{0}\" size=\"{1}\">\r\n", file.Duration, file.Size);
                    sb.Append(itemText);

                    string fileText = string.Format("\t\t<file>{0}</file>\r\n", System.Web.HttpUtility.HtmlEncode(file.FullPath));
                    sb.Append(fileText);

                    if (!string.IsNullOrEmpty(file.YoutubeUrl))
                    {
                        string youtubeUrl = string.Format("\t\t<youtube>{0}</youtube>\r\n", 
                            System.Web.HttpUtility.HtmlEncode(file.YoutubeUrl));
                        sb.Append(youtubeUrl);
                    }

                    if (!string.IsNullOrEmpty(file.FtpUrl))
                    {
                        string ftpUrl = string.Format("\t\t<ftp>{0}</ftp>\r\n",
                            System.Web.HttpUtility.HtmlEncode(file.FtpUrl));
                        sb.Append(ftpUrl);
                    }

                    sb.Append("\t</item>\r\n");
                }
            }
            sb.Append("</record>");
            File.WriteAllText(GetRecordListFile(), sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Application.UserAppDataPath ends in a product-version folder, so taking its parent gives
        /// a list file that is shared across versions.
        /// </summary>
        private static string GetRecordListFile()
        {
            return System.IO.Path.Combine(
                new System.IO.DirectoryInfo(Application.UserAppDataPath).Parent.FullName,
                "RecordList.xml");
        }
        
        /// <summary>
        /// Walks only the direct children of one item. Unknown element names are ignored, and a
        /// repeated element overwrites the value read earlier.
        /// </summary>
        private static void ReadChildNodes(XmlNode node, ref RecordAVFile file)
        {
            if (node == null)
            {
                return;
            }

            XmlNode childNode = node.FirstChild;
            while (childNode != null)
            {
                if (childNode.Name == "file")
                {
                    file.FullPath = System.Web.HttpUtility.HtmlDecode(childNode.InnerText);
                }
                else if (childNode.Name == "youtube")
                {
                    file.YoutubeUrl = System.Web.HttpUtility.HtmlDecode(childNode.InnerText);
                }
                else if (childNode.Name == "ftp")
                {
                    file.FtpUrl = System.Web.HttpUtility.HtmlDecode(childNode.InnerText);
                }
                childNode = childNode.NextSibling;
            }
        }

        private static ILog log = LogManager.GetLogger(typeof(RecordIO));
    }
}

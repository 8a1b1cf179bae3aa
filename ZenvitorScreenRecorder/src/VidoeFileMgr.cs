/*
 * Wraps RecordIO and FileManager for the recording list so that failures are logged instead of
 * thrown. LoadFileInfo reads the saved list and rewrites it when stale entries were dropped.
 * SaveFileInfo, DeleteFiles and PlayFile each catch and log their own errors.
 */
using GarbeNor;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zenvitor.ScreenRecorder
{
    static class VidoeFileMgr
    {
        /// <summary>
        /// Any exception while reading, or while rewriting a stale list, empties the result, so
        /// callers get either the full list or an empty one, never a partial one.
        /// </summary>
        public static List<RecordAVFile> LoadFileInfo()
        {
            List<RecordAVFile> files = new List<RecordAVFile>();

            try
            {
                bool needUpdate;
                RecordIO.ReadFileListFormXml(ref files, out needUpdate);
                if (needUpdate)
                {
                    SaveFileInfo(files);
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to read video file from file, {0}.", e.Message);
                files.Clear();
            }

            return files;
        }
        
        public static void SaveFileInfo(List<RecordAVFile> fileList)
        {
            try
            {
                RecordIO.SaveFileListToXml(fileList);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to save file list, {0}.", e.Message);
            }
        }

        /// <summary>
        /// Paths that no longer exist are skipped. Each deletion has its own try, so one failure is
        /// logged and the rest still run.
        /// </summary>
        public static void DeleteFiles(List<string> filePaths)
        {
            if (filePaths == null || filePaths.Count == 0)
            {
                return;
            }

            foreach (string path in filePaths)
            {
                if (File.Exists(path))
                {
                    try
                    {
                        FileManager.RemoveFileToRecycleBin(path);
                    }
                    catch (Exception e)
                    {
                        log.ErrorFormat("Failed to delete file, {0}, {1}.", path, e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the recording's full path to FileManager.OpenURL; a null file does nothing and
        /// errors are only logged.
        /// </summary>
        public static void PlayFile(RecordAVFile file)
        {
            if (file == null)
            {
                return;
            }

            try
            {
                FileManager.OpenURL(file.FullPath);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to play file, {0}, {1}.", file.FullPath, e.Message);
            }
        }

        private static ILog log = LogManager.GetLogger(typeof(VidoeFileMgr));
    }
}

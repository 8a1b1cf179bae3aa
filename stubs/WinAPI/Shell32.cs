// Stand-in for the Windows shell32.dll SHFileOperation wrapper (Zenvitor.WinAPI.Shell32): a delete
// that may be undone moves the file to the freedesktop.org trash; otherwise the file is deleted.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace Zenvitor.WinAPI
{
    public enum FILEOP_FUNK : uint
    {
        FO_MOVE = 0x0001,
        FO_COPY = 0x0002,
        FO_DELETE = 0x0003,
        FO_RENAME = 0x0004
    }

    [Flags]
    public enum FILEOP_FLAGS : ushort
    {
        FOF_NOCONFIRMATION = 0x0010,
        FOF_ALLOWUNDO = 0x0040
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SHFILEOPSTRUCT
    {
        public IntPtr hwnd;
        public FILEOP_FUNK wFunc;
        public string pFrom;
        public string pTo;
        public FILEOP_FLAGS fFlags;
    }

    public static class Shell32
    {
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_INVALID_FUNCTION = 1;

        // Returns 0 on success, else an error code, as SHFileOperation does.
        public static int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp)
        {
            // Windows also moves, copies and renames files. This stub carries out only FO_DELETE
            // and answers every other function with ERROR_INVALID_FUNCTION.
            if (lpFileOp.wFunc != FILEOP_FUNK.FO_DELETE)
            {
                return ERROR_INVALID_FUNCTION;
            }
            foreach (string path in (lpFileOp.pFrom ?? "").Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Windows deletes folders too, but here a folder path fails as not found. hwnd and
                // FOF_NOCONFIRMATION are ignored, so no confirmation is ever shown.
                if (!File.Exists(path))
                {
                    return ERROR_FILE_NOT_FOUND;
                }
                try
                {
                    if ((lpFileOp.fFlags & FILEOP_FLAGS.FOF_ALLOWUNDO) != 0)
                    {
                        MoveToTrash(Path.GetFullPath(path));
                    }
                    else
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception ex)
                {
                    return Marshal.GetHRForException(ex) & 0xFFFF;
                }
            }
            return 0;
        }

        private static void MoveToTrash(string path)
        {
            string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(dataHome))
            {
                dataHome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            }
            string files = Path.Combine(dataHome, "Trash", "files");
            string info = Path.Combine(dataHome, "Trash", "info");
            Directory.CreateDirectory(files);
            Directory.CreateDirectory(info);

            string name = Path.GetFileName(path);
            for (int i = 2; File.Exists(Path.Combine(files, name)) || File.Exists(Path.Combine(info, name + ".trashinfo")); i++)
            {
                name = Path.GetFileNameWithoutExtension(path) + "." + i + Path.GetExtension(path);
            }
            File.WriteAllText(Path.Combine(info, name + ".trashinfo"), string.Format("[Trash Info]\nPath={0}\nDeletionDate={1}\n",
                Uri.EscapeUriString(path), DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)));
            File.Move(path, Path.Combine(files, name));
        }
    }
}

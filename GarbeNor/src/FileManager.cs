/*
 * Opens links, files and folders with the system's default handler, or selects a file in Explorer;
 * these calls swallow every exception, so a failed launch goes unreported. All launches except the
 * Explorer one pass through Start. The recycle-bin delete lets exceptions reach the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class FileManager
	{

		//使用系统打开链接
		public static void OpenURL(string url)
		{
			try {
				Start(url);
			} catch (Exception ex) {
			}
		}
		//使用关联程序打开文件
		public static void OpenFile(string FullName)
		{
			try {
				Start(FullName);
			} catch (Exception ex) {
			}
		}
		//打开文件夹
		public static void OpenFolder(string path)
		{
			try {
				// A missing folder is created first so there is something to open.
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				Start(path);
			} catch (Exception ex) {
			}
		}
		// Mono cannot shell-execute a target: off Windows the desktop's opener gets it as its argument.
		private static void Start(string target)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", "\"" + target.Replace('\\', '/') + "\"");
			else
				Process.Start(target);
		}
		//浏览并选择本地文件
		public static void BrowseAndSeletedFile(string file)
		{
			try {
				file = file.StartsWith(@"\\") ? @"\\" + file.Substring(2).Replace(@"\\", @"\") : file.Replace(@"\\", @"\");// Doubled "\\" become "\"; a network path keeps its leading "\\".

				string cmd = "explorer /select," + "\"" + file + "\"";
				if (File.Exists(file)) {
					try {
						Interaction.Shell(cmd, AppWinStyle.NormalFocus);
					} catch (Exception ex) {
					}
				} else {
					// An absent file opens its parent folder instead; for a root path GetParent
					// returns null and the resulting exception is swallowed.
					OpenFolder(Directory.GetParent(file).FullName);
				}
			} catch (Exception ex) {
			}
		}

		//删除文件到回收站
		public static void RemoveFileToRecycleBin(string file)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(file, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
		}

	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GarbeNor
{
	/// <summary>
	/// Reads and writes "[Section]" / "Key=Value" INI files in managed code (what the Windows
	/// profile functions do). Section and key names match without regard to case; a missing file,
	/// section or key gives the default, and writing creates whatever is missing.
	/// </summary>
	public class INI
	{
		private static readonly object sync = new object();

		public static string GetINI(string section, string key, string defaultValue, string path)
		{
			lock (sync)
			{
				if (!File.Exists(path))
					return defaultValue;
				string[] lines = File.ReadAllLines(path, Encoding.UTF8);
				int index = FindKey(lines, section, key, out _);
				if (index < 0)
					return defaultValue;
				string line = lines[index];
				return line.Substring(line.IndexOf('=') + 1).Trim();
			}
		}

		public static void WriteINI(string section, string key, string value, string path)
		{
			lock (sync)
			{
				var lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0]);
				int sectionEnd;
				int index = FindKey(lines.ToArray(), section, key, out sectionEnd);
				string entry = key + "=" + value;
				if (index >= 0)
					lines[index] = entry;
				else if (sectionEnd >= 0)
					lines.Insert(sectionEnd, entry);
				else
				{
					lines.Add("[" + section + "]");
					lines.Add(entry);
				}
				string dir = Path.GetDirectoryName(Path.GetFullPath(path));
				Directory.CreateDirectory(dir);
				File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
			}
		}

		// Index of the key's line, or -1; sectionEnd is where a new key of the section goes (-1 if
		// the section is absent).
		private static int FindKey(string[] lines, string section, string key, out int sectionEnd)
		{
			sectionEnd = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					if (inSection)
						return -1;
					inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					if (inSection)
						sectionEnd = i + 1;
					continue;
				}
				if (!inSection || line.Length == 0 || line.StartsWith(";"))
					continue;
				sectionEnd = i + 1;
				int eq = line.IndexOf('=');
				if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Reads and writes values of an INI file. Section and key names are matched without regard
	/// to case, as Windows does; a value that is not found gives the default. The path may be
	/// written the Windows way, with backslashes.
	/// </summary>
	public class IniReader
	{
		private readonly string path;

		public IniReader(string path)
		{
			this.path = path.Replace('\\', Path.DirectorySeparatorChar);
		}

		public string ReadValue(string section, string key, string defaultValue)
		{
			string current = null;
			foreach (string raw in ReadLines())
			{
				string line = raw.Trim();
				string name = SectionName(line);
				if (name != null)
					current = name;
				else if (Is(current, section) && Is(KeyName(line), key))
					return line.Substring(line.IndexOf('=') + 1).Trim();
			}
			return defaultValue;
		}

		/// <summary>
		/// Replaces the key's value (the key keeps its name as written), or adds the key (and its
		/// section) when it is missing. The file is created when it does not exist.
		/// </summary>
		public void WriteValue(string section, string key, string value)
		{
			List<string> lines = new List<string>(ReadLines());
			int sectionEnd = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				string name = SectionName(line);
				if (name != null)
				{
					if (inSection)
						break;
					inSection = Is(name, section);
					if (inSection)
						sectionEnd = i + 1;
				}
				else if (inSection)
				{
					if (Is(KeyName(line), key))
					{
						lines[i] = KeyName(line) + "=" + value;
						File.WriteAllLines(path, lines.ToArray());
						return;
					}
					if (line.Length > 0)
						sectionEnd = i + 1;
				}
			}
			if (sectionEnd == -1)
			{
				lines.Add("[" + section + "]");
				sectionEnd = lines.Count;
			}
			lines.Insert(sectionEnd, key + "=" + value);
			File.WriteAllLines(path, lines.ToArray());
		}

		/// <summary>
		/// The name in a trimmed "[section]" line; null for any other line.
		/// </summary>
		private static string SectionName(string line)
		{
			return line.StartsWith("[") && line.EndsWith("]") ? line.Substring(1, line.Length - 2).Trim() : null;
		}

		/// <summary>
		/// The key of a "key=value" line; null for a line without one.
		/// </summary>
		private static string KeyName(string line)
		{
			return line.IndexOf('=') > 0 ? line.Substring(0, line.IndexOf('=')).Trim() : null;
		}

		private static bool Is(string name, string wanted)
		{
			return name != null && name.Equals(wanted, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The file's lines, none when it does not exist. The file is opened without asking first
		/// whether it exists, so that Mono's MONO_IOMAP can map a Windows path.
		/// </summary>
		private string[] ReadLines()
		{
			try
			{
				return File.ReadAllLines(path);
			}
			catch (FileNotFoundException)
			{
				return new string[0];
			}
			catch (DirectoryNotFoundException)
			{
				return new string[0];
			}
		}
	}
}

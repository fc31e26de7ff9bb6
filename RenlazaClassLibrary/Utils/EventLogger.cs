using System;
using System.IO;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Appends timestamped lines to a log file in a folder: one file a day unless a file name is
	/// given. Throws when the line can't be written. A folder may be written the Windows way,
	/// with backslashes.
	/// </summary>
	public class EventLogger
	{
		private static readonly object writing = new object();
		private readonly string directory;
		private readonly string fileName;

		public EventLogger(string directory) : this(directory, null)
		{
		}

		public EventLogger(string directory, string fileName)
		{
			this.directory = directory.Replace('\\', Path.DirectorySeparatorChar);
			this.fileName = fileName;
		}

		public void logEvent(string message, string action)
		{
			string name = fileName ?? "AFS_" + DateTime.Now.ToString("yyyyMMdd");
			lock (writing)
			{
				Directory.CreateDirectory(directory);
				File.AppendAllText(Path.Combine(directory, name + ".log"),
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + action + " | " + message + Environment.NewLine);
			}
		}
	}
}

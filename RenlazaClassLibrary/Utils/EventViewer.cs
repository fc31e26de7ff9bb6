using System;
using System.Diagnostics;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Writes to the system's Application event log. A log that can't be written (no right to
	/// create the source, no event log) is passed over: it must not stop the caller.
	/// </summary>
	public class EventViewer
	{
		public static void writeInformation(string source, string message)
		{
			try
			{
				if (!EventLog.SourceExists(source))
					EventLog.CreateEventSource(source, "Application");
				EventLog.WriteEntry(source, message, EventLogEntryType.Information);
			}
			catch (Exception)
			{
			}
		}
	}
}

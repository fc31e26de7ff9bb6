using System.Diagnostics;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Writes to the system's Application event log.
	/// </summary>
	public class EventViewer
	{
		public static void writeInformation(string source, string message)
		{
			if (!EventLog.SourceExists(source))
				EventLog.CreateEventSource(source, "Application");
			EventLog.WriteEntry(source, message, EventLogEntryType.Information);
		}
	}
}
